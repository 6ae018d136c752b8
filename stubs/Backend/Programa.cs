// Stand-in for the back-end WCF server (not the real server). A console program: it seeds the store from
// datos.json and hosts one ServiceHost per contract of Comunicacion on http://127.0.0.1:8090/<Name> with
// BasicHttpBinding. Each contract is implemented by a class emitted at start-up: every method packs its
// arguments and calls Operaciones.Despachar(name, args, return type). Runs until killed.
// Usage: mono bin/Backend.exe [base address, default http://127.0.0.1:8090/]
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.Threading;
using System.Xml.Linq;

namespace JALBETIA.Backend
{
    /// <summary>
    /// Main loads the store and raises every size quota of one shared binding to int.MaxValue, with
    /// a depth of 128. For each of the ten contracts it emits a class, opens a host with one
    /// endpoint, one service instance, concurrent calls and exception details in faults, and then
    /// sleeps. Implementar stores each contract method in Operaciones.Metodos under "name/parameter
    /// count", which is the key Despachar looks up. TryAdd keeps the first method when two
    /// contracts share a key. The emitted body boxes value-type arguments and passes the return
    /// type, or object for void, to Despachar. It then unboxes or casts the result. BeforeSendReply
    /// rebuilds each reply that is not empty and not a fault, and copies the original headers and
    /// properties onto the new message.
    /// </summary>
    public static class Programa
    {
        static readonly (string nombre, Type contrato)[] Servicios = {
            ("Login", typeof(Comunicacion.WCF_Login.ILogin)),
            ("Mantenimiento", typeof(Comunicacion.WCF_Mantenimiento.IMantenimiento)),
            ("Cotizacion", typeof(Comunicacion.WCF_Cotizacion.ICotizacion)),
            ("CatalogosCotiza", typeof(Comunicacion.WCF_CatalogosCotiza.ICatalogos)),
            ("Cliente", typeof(Comunicacion.WCF_Cliente.ICliente)),
            ("Descarga", typeof(Comunicacion.WCF_Descarga.IDescarga)),
            ("Consultas", typeof(Comunicacion.WCF_Consultas.IConsultas)),
            ("Reportes", typeof(Comunicacion.WCF_Reportes.IReportes)),
            ("UsuariosAdmin", typeof(Comunicacion.WCF_UsuariosAdmin.IUsuariosAdmin)),
            ("CatalogoDatos", typeof(Comunicacion.WCF_CatalogoDatos.ICatalogos)),
        };

        public static int Main(string[] args)
        {
            var baseUrl = args.Length > 0 ? args[0].TrimEnd('/') + "/" : "http://127.0.0.1:8090/";
            Almacen.Cargar(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "datos.json"));
            var modulo = AppDomain.CurrentDomain.DefineDynamicAssembly(new AssemblyName("BackendServicios"), AssemblyBuilderAccess.Run)
                .DefineDynamicModule("BackendServicios");
            var binding = new BasicHttpBinding { MaxReceivedMessageSize = int.MaxValue, MaxBufferSize = int.MaxValue, MaxBufferPoolSize = int.MaxValue };
            binding.ReaderQuotas.MaxStringContentLength = int.MaxValue;
            binding.ReaderQuotas.MaxArrayLength = int.MaxValue;
            binding.ReaderQuotas.MaxDepth = 128;
            binding.ReaderQuotas.MaxNameTableCharCount = int.MaxValue;
            binding.ReaderQuotas.MaxBytesPerRead = int.MaxValue;
            foreach (var (nombre, contrato) in Servicios)
            {
                var host = new ServiceHost(Implementar(modulo, nombre, contrato));
                host.AddServiceEndpoint(contrato, binding, baseUrl + nombre).Behaviors.Add(new ArreglosVacios());
                var comportamiento = host.Description.Behaviors.Find<ServiceBehaviorAttribute>();
                comportamiento.InstanceContextMode = InstanceContextMode.Single;
                comportamiento.ConcurrencyMode = ConcurrencyMode.Multiple;
                comportamiento.IncludeExceptionDetailInFaults = true;
                host.Open();
            }
            Console.WriteLine("Backend listo en " + baseUrl);
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }

        /// <summary>DataContractSerializer writes an empty extension-data array as an empty element, which the
        /// web's JSON writer turns into {}. Before a reply leaves, every empty untyped extension element
        /// (an empty array: empty strings carry i:type) gets z:Size="0", so the web reads it as [].</summary>
        class ArreglosVacios : IEndpointBehavior, IDispatchMessageInspector
        {
            static readonly XNamespace Xsi = "http://www.w3.org/2001/XMLSchema-instance";
            static readonly XNamespace Ser = "http://schemas.microsoft.com/2003/10/Serialization/";
            public void ApplyDispatchBehavior(ServiceEndpoint e, EndpointDispatcher d) => d.DispatchRuntime.MessageInspectors.Add(this);
            public void AddBindingParameters(ServiceEndpoint e, BindingParameterCollection p) { }
            public void ApplyClientBehavior(ServiceEndpoint e, ClientRuntime c) { }
            public void Validate(ServiceEndpoint e) { }
            public object AfterReceiveRequest(ref Message m, IClientChannel c, InstanceContext i) => null;
            public void BeforeSendReply(ref Message respuesta, object estado)
            {
                if (respuesta == null || respuesta.IsFault || respuesta.IsEmpty) return;
                XElement cuerpo;
                using (var lector = respuesta.GetReaderAtBodyContents()) cuerpo = XElement.Load(lector);
                foreach (var e in cuerpo.Descendants().Where(x => x.Name.NamespaceName == "" && x.IsEmpty &&
                    x.Attribute(Xsi + "type") == null && x.Attribute(Xsi + "nil") == null && x.Attribute(Ser + "Size") == null))
                    e.Add(new XAttribute(Ser + "Size", 0));
                var nueva = Message.CreateMessage(respuesta.Version, respuesta.Headers.Action, cuerpo.CreateReader());
                nueva.Headers.CopyHeadersFrom(respuesta);
                nueva.Properties.CopyProperties(respuesta.Properties);
                respuesta = nueva;
            }
        }

        /// <summary>Emits "public class Servicio{nombre} : contrato" whose methods all call Operaciones.Despachar.</summary>
        static Type Implementar(ModuleBuilder modulo, string nombre, Type contrato)
        {
            var tipo = modulo.DefineType("JALBETIA.Backend.Servicio" + nombre, TypeAttributes.Public | TypeAttributes.Class, typeof(object), new[] { contrato });
            tipo.DefineDefaultConstructor(MethodAttributes.Public);
            var despachar = typeof(Operaciones).GetMethod(nameof(Operaciones.Despachar));
            var obtenerTipo = typeof(Type).GetMethod(nameof(Type.GetTypeFromHandle));
            foreach (var m in contrato.GetMethods())
            {
                var parametros = m.GetParameters();
                Operaciones.Metodos.TryAdd(m.Name + "/" + parametros.Length, m);
                var metodo = tipo.DefineMethod(m.Name, MethodAttributes.Public | MethodAttributes.Virtual | MethodAttributes.HideBySig | MethodAttributes.NewSlot | MethodAttributes.Final,
                    m.ReturnType, parametros.Select(p => p.ParameterType).ToArray());
                for (int i = 0; i < parametros.Length; i++) metodo.DefineParameter(i + 1, ParameterAttributes.None, parametros[i].Name);
                var il = metodo.GetILGenerator();
                il.Emit(OpCodes.Ldstr, m.Name);
                il.Emit(OpCodes.Ldc_I4, parametros.Length);
                il.Emit(OpCodes.Newarr, typeof(object));
                for (int i = 0; i < parametros.Length; i++)
                {
                    il.Emit(OpCodes.Dup);
                    il.Emit(OpCodes.Ldc_I4, i);
                    il.Emit(OpCodes.Ldarg, i + 1);
                    if (parametros[i].ParameterType.IsValueType) il.Emit(OpCodes.Box, parametros[i].ParameterType);
                    il.Emit(OpCodes.Stelem_Ref);
                }
                il.Emit(OpCodes.Ldtoken, m.ReturnType == typeof(void) ? typeof(object) : m.ReturnType);
                il.Emit(OpCodes.Call, obtenerTipo);
                il.Emit(OpCodes.Call, despachar);
                if (m.ReturnType == typeof(void)) il.Emit(OpCodes.Pop);
                else if (m.ReturnType.IsValueType) il.Emit(OpCodes.Unbox_Any, m.ReturnType);
                else il.Emit(OpCodes.Castclass, m.ReturnType);
                il.Emit(OpCodes.Ret);
                tipo.DefineMethodOverride(metodo, m);
            }
            return tipo.CreateType();
        }
    }
}
