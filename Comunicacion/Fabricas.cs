// Fábricas de clientes de los servicios WCF del servidor: cada GetClient() abre un canal del
// contrato con BasicHttpBinding hacia la dirección que web.config da en appSettings.
using System.Configuration;
using System.ServiceModel;

namespace JALBETIA.Comunicacion
{
    /// <summary>Importada con using static por las páginas de cotización; no tiene miembros.</summary>
    public static class Login { }

    internal static class Canal
    {
        // Una fábrica por llamada: los clientes no se cierran, y una fábrica guardada conservaría cada
        // canal que abrió; así el canal y su fábrica se liberan cuando el llamador suelta el cliente.
        internal static T Crear<T>(string llave)
        {
            var binding = new BasicHttpBinding
            {
                MaxReceivedMessageSize = int.MaxValue,
                MaxBufferSize = int.MaxValue
            };
            binding.ReaderQuotas.MaxStringContentLength = int.MaxValue;
            binding.ReaderQuotas.MaxArrayLength = int.MaxValue;
            return new ChannelFactory<T>(binding, new EndpointAddress(ConfigurationManager.AppSettings[llave])).CreateChannel();
        }
    }
}

namespace JALBETIA.Comunicacion.Usuarios
{
    public static class Login
    {
        public static WCF_Login.ILogin GetClient() => Canal.Crear<WCF_Login.ILogin>("urlWcfLogin");
    }
}

namespace JALBETIA.Comunicacion.Mantenimiento
{
    public static class Mantenimiento
    {
        public static WCF_Mantenimiento.IMantenimiento GetClient() => Canal.Crear<WCF_Mantenimiento.IMantenimiento>("urlWcfMantenimiento");
    }
}

namespace JALBETIA.Comunicacion.Cotizacion
{
    public static class Cotizacion
    {
        public static WCF_Cotizacion.ICotizacion GetClient() => Canal.Crear<WCF_Cotizacion.ICotizacion>("urlWcfCotizacion");
    }

    public static class Catalogos
    {
        public static WCF_CatalogosCotiza.ICatalogos GetClient() => Canal.Crear<WCF_CatalogosCotiza.ICatalogos>("urlWcfCatalogosCotiza");
    }

    public static class Cliente
    {
        public static WCF_Cliente.ICliente GetClient() => Canal.Crear<WCF_Cliente.ICliente>("urlWcfCliente");
    }
}

namespace JALBETIA.Comunicacion.CargaDescarga
{
    public static class Descarga
    {
        public static WCF_Descarga.IDescarga GetClient() => Canal.Crear<WCF_Descarga.IDescarga>("urlWcfDescarga");
    }
}

namespace JALBETIA.Comunicacion.Consultas
{
    public static class Consultas
    {
        public static WCF_Consultas.IConsultas GetClient() => Canal.Crear<WCF_Consultas.IConsultas>("urlWcfConsultas");
    }

    public static class Reportes
    {
        public static WCF_Reportes.IReportes GetClient() => Canal.Crear<WCF_Reportes.IReportes>("urlWcfReportes");
    }
}

namespace JALBETIA.Comunicacion.Administracion
{
    public static class UsuariosAdmin
    {
        public static WCF_UsuariosAdmin.IUsuariosAdmin GetClient() => Canal.Crear<WCF_UsuariosAdmin.IUsuariosAdmin>("urlWcfUsuariosAdmin");
    }
}

namespace JALBETIA.Comunicacion.Catalogos
{
    public static class Catalogos
    {
        public static WCF_CatalogoDatos.ICatalogos GetClient() => Canal.Crear<WCF_CatalogoDatos.ICatalogos>("urlWcfCatalogoDatos");
    }
}
