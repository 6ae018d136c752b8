using System.Collections.Generic;

namespace JALBETIA.ModeloWeb.Request
{
    /// <summary>
    /// Datos de la cotización elegida en pantalla para obtener sus resultados.
    /// </summary>
    public class oReqCotizacionEmision
    {
        public int IdCotizacionDatos { get; set; }
        public int IdCotizacionDatosVida { get; set; }
    }
}

namespace JALBETIA.ModeloWeb.Response
{
    /// <summary>
    /// Respuesta de los handlers de carga y descarga de archivos.
    /// </summary>
    public class oResBasico
    {
        public string ReponseCode { get; set; }
        public string Mensaje { get; set; }
    }
}

namespace JALBETIA.ModeloWeb.Sesion
{
    /// <summary>
    /// Cotización o póliza en curso guardada en Session["objCotizacion"].
    /// </summary>
    public class oSesionCotizacion
    {
        public long IdCotizacion { get; set; }
        public int IdPoliza { get; set; }
        public string NumeroPoliza { get; set; }
        public bool EsDanios { get; set; }
    }
}
