// Reemplazo del modo de compatibilidad ASP.NET (aspNetCompatibilityEnabled) que el WCF de Mono
// no implementa: sin él, una operación no ve HttpContext.Current ni la sesión de las páginas.
// (1) FabricaSvc atiende *.svc con la fábrica interna de Mono y pide el estado de sesión;
// (2) ContextoHttp pone en cada operación el HttpContext de la petición mientras se ejecuta, y
// responde 400 a una petición que no se pudo leer.
using System;
using System.Reflection;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Configuration;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.Web;
using System.Web.SessionState;

namespace AspNetCompat
{
    public class FabricaSvc : IHttpHandlerFactory
    {
        static readonly Type _tipoInterno = typeof(ServiceHost).Assembly.GetType("System.ServiceModel.Channels.SvcHttpHandlerFactory", true);
        readonly IHttpHandlerFactory _interna = (IHttpHandlerFactory)Activator.CreateInstance(_tipoInterno, true);

        public IHttpHandler GetHandler(HttpContext context, string requestType, string url, string pathTranslated)
        {
            return new ManejadorConSesion(_interna.GetHandler(context, requestType, url, pathTranslated));
        }

        public void ReleaseHandler(IHttpHandler handler)
        {
            _interna.ReleaseHandler(((ManejadorConSesion)handler).Interno);
        }
    }

    class ManejadorConSesion : IHttpHandler, IRequiresSessionState
    {
        public readonly IHttpHandler Interno;

        public ManejadorConSesion(IHttpHandler interno) { Interno = interno; }

        public bool IsReusable => false;

        public void ProcessRequest(HttpContext context)
        {
            // El WCF de Mono termina el proceso con un POST sin cuerpo (lo que envían los clientes
            // a las operaciones sin parámetros): se le entrega un objeto JSON vacío.
            if (context.Request.HttpMethod == "POST" && context.Request.ContentLength == 0)
            {
                var filtro = context.Request.Filter; // Mono exige leer el filtro antes de reemplazarlo.
                context.Request.Filter = new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes("{}"));
            }
            Interno.ProcessRequest(context);
        }
    }

    public class ContextoHttpElemento : BehaviorExtensionElement
    {
        public override Type BehaviorType => typeof(ContextoHttp);

        protected override object CreateBehavior() => new ContextoHttp();
    }

    public class ContextoHttp : IEndpointBehavior, ICallContextInitializer, IErrorHandler
    {
        public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters) { }

        public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime) { }

        public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher)
        {
            foreach (var operacion in endpointDispatcher.DispatchRuntime.Operations)
                operacion.CallContextInitializers.Add(this);
            endpointDispatcher.ChannelDispatcher.ErrorHandlers.Add(this);
        }

        public void Validate(ServiceEndpoint endpoint) { }

        public bool HandleError(Exception error) => false;

        public void ProvideFault(Exception error, MessageVersion version, ref Message fault)
        {
            // Sin contexto de operación el error es de la petición misma (un cuerpo JSON de otro tipo):
            // el WCF de Mono termina el proceso al escribir su falla SOAP, así que se responde 400 sin ella,
            // como .NET. Las excepciones de una operación conservan su falla (HTTP 500), y una operación
            // que el contrato no tiene, el 404 del host.
            if (OperationContext.Current != null || error is EndpointNotFoundException)
                return;
            fault = Message.CreateMessage(version, null);
            fault.Properties[HttpResponseMessageProperty.Name] = new HttpResponseMessageProperty { StatusCode = System.Net.HttpStatusCode.BadRequest, SuppressEntityBody = true };
        }

        public object BeforeInvoke(InstanceContext instanceContext, IClientChannel channel, Message message)
        {
            // En Mono el contexto de la petición guarda en su campo privado "context" un objeto
            // cuya propiedad Source es el HttpContext de ASP.NET.
            object peticion = OperationContext.Current.RequestContext;
            FieldInfo campo = null;
            for (var tipo = peticion?.GetType(); tipo != null && campo == null; tipo = tipo.BaseType)
                campo = tipo.GetField("context", BindingFlags.Instance | BindingFlags.NonPublic);
            var info = campo?.GetValue(peticion);
            HttpContext.Current = info?.GetType().GetProperty("Source")?.GetValue(info) as HttpContext;
            return null;
        }

        public void AfterInvoke(object correlationState)
        {
            HttpContext.Current = null;
        }
    }
}
