using System;

namespace JALBETIA.Comun
{
    public static class Errores
    {
        /// <summary>
        /// Texto del error para la bitácora: método que falló, mensaje y pila.
        /// </summary>
        public static string Metodo(Exception ex)
        {
            return string.Format("Método: {0}{1}Mensaje: {2}{1}{3}", ex.TargetSite, Environment.NewLine, ex.Message, ex.StackTrace);
        }
    }
}
