namespace JALBETIA.Diccionario.General.Application.Usuarios
{
    /// <summary>
    /// Tipo de archivo que recibe HdlArchivos.
    /// </summary>
    public enum EnumTipoCargaArchivo
    {
        Empresa,
        Condiciones
    }
}
