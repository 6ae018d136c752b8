using JALBETIA.Comunicacion;
using JALBETIA.Comunicacion.WCF_CatalogoDatos;
using log4net;
using Newtonsoft.Json.Linq;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Web.Hosting;

namespace JALBETIA.Web.Servicios.Catalogos
{
    [ServiceContract]
    public interface ICatalogos
    {
        /// <summary>
        /// Descripción: Lista el catálogo solicitado
        /// Propósito: Lista el catálogo solicitado
        /// Requiere: 
        ///     - [Token de verificación. Número (int)]
        ///     - [Identificador del catálogo. Número (int)]    
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoGenericoOfoResGeneralyOv15nO6 ListarCatalogos(oReqListar objRequest);

        /// <summary>
        /// Descripción: Obtiene un registro del catálogo solicitado
        /// Propósito: Obtiene un registro del catálogo solicitado
        /// Requiere: 
        ///     - [Token de verificación. Número (int)]
        ///     - [Identificador del catálogo. Número (int)]
        ///     - [Identificador del registro. Número (int)]    
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResCatalogoObjeto ObtieneCatalogo(oReqCatalogo objRequest);

        /// <summary>
        /// Descripción: Actualiza un registro del catálogo solicitado
        /// Propósito: Actualiza un registro del catálogo solicitado
        /// Requiere: 
        ///     - [Token de verificación. Número (int)]
        ///     - [Identificador del catálogo. Número (int)]        
        /// Opcionales:
        ///     - [Identificador del registro. Número (int)]    
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico ActualizaCatalogo(oReqCatalogo objRequest);

        /// <summary>
        /// Descripción: Elimina un registro del catálogo solicitado
        /// Propósito: Elimina un registro del catálogo solicitado
        /// Requiere: 
        ///     - [Token de verificación. Número (int)]
        ///     - [Identificador del catálogo. Número (int)]    
        ///     - [Identificador del registro. Número (int)]    
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico EliminaCatalogo(oReqCatalogo objRequest);

        /// <summary>
        /// Descripción: Lista los catalogos genericos habilitados
        /// Propósito: Lista los catalogos genericos habilitados
        /// Requiere: 
        ///     - [Token de verificación. Número (int)]
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoBasico ListarCatalogosGenericos();

        /// <summary>
        /// Descripción: Lista las empresas a las que el usuario tiene permisos. 
        /// Propósito: Lista las empresas para la aplicación
        /// Requiere: 
        ///     - [Token de verificación. Número (int)]
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoBasico CatListarEmpresasPorUsuario(oReqGeneral objRequest);

        /// <summary>
        /// Descripción: Lista los emisores a las que el usuario tiene permisos segun la empresa. 
        /// Propósito: Lista los emisores para la aplicación segun la empresa seleccionada
        /// Requiere: 
        ///     - [Token de verificación. Número (int)]
        ///     - [Id empresa. Número (int)]
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoBasico CatListarEmisoresPorEmpresa(oReqGeneral objRequest);

        /// <summary>
        /// Descripción: Lista los programas a las que el usuario tiene permisos segun el emisor. 
        /// Propósito: Lista los programas para la aplicación segun el emisor seleccionado
        /// Requiere: 
        ///     - [Token de verificación. Número (int)]
        ///     - [Id emisor. Número (int)]
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoBasico CatListarProgramasPorEmisor(oReqGeneral objRequest);

        /// <summary>
        /// Descripción: Lista las marcas a las que el usuario tiene permisos segun el programa. 
        /// Propósito: Lista las marcas para la aplicación segun el programa seleccionado
        /// Requiere: 
        ///     - [Token de verificación. Número (int)]
        ///     - [Id programas. Número (int)]
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoBasico CatListarMarcasPorPrograma(oReqGeneral objRequest);

        /// <summary>
        /// Descripción: Lista los distribuidores a las que el usuario tiene permisos segun la marca que le corresponda. 
        /// Propósito: Lista los distribuidores para la aplicación segun la marca seleccionada
        /// Requiere: 
        ///     - [Token de verificación. Número (int)]
        ///     - [Id marca. Número (int)]
        ///     - [Id Usuario. Número (int)]
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoBasico CatListarDistribuidoresPorMarca(oReqGeneral objRequest);

        /// <summary>
        /// Descripción: Lista las aseguradoras segun el programa seleccionado 
        /// Propósito: Lista las aseguradoras para la aplicación segun el programa seleccionado
        /// Requiere: 
        ///     - [Token de verificación. Número (int)]
        ///     - [Id programas. Número (int)]
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoBasico CatListarAseguradorasPorPrograma(oReqGeneral objRequest);

        /// <summary>
        /// Descripción: Lista las promociones segun los parámetros que se le envian. 
        /// Propósito: Lista las promociones para la aplicación según los parámetros que se le envían.
        /// Requiere: 
        ///     - [Token de verificación. Número (int)]
        ///     - [Id aseguradora. Número (int)]
        ///     - [Id marca. Número (int)] Opcional
        ///     - [Id distribuidor. Número (int)] Opcional
        ///     - [Id paquete. Número (int)] Opcional
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoBasico CatListarPromociones(oReqGeneral objRequest);

        /// <summary>
        /// Descripción: Lista las vehículo estados.
        /// Propósito: Lista los vehículo estados
        /// Requiere: 
        ///     - [Token de verificación. Número (int)]
        ///     - [Id programas. Número (int)]
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoBasico CatListarVehiculoEstado(oReqGeneral objRequest);

        /// <summary>
        /// Descripción: Lista las marcas.
        /// Propósito: Lista las marcas
        /// Requiere: 
        ///     - [Token de verificación. Número (int)]
        ///     - [programa. Número (int)]
        ///     - [estado]      
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoBasico CatListarMarca(oReqGeneral objRequest);

        /// <summary>
        /// Descripción: Lista las submarcas.
        /// Propósito: Lista las submarcas
        /// Requiere: 
        ///     - [Token de verificación. Número (int)]
        ///     - [Id marca. Número (int)]
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoBasico CatListarSubmarca(oReqGeneral objRequest);

        /// <summary>
        /// Descripción: Lista el modelo.
        /// Propósito: Lista los modelos
        /// Requiere: 
        ///     - [Token de verificación. Número (int)]
        ///     - [programa. Número (int)]
        ///     - [estado]  
        ///     - [idmarca]      
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoBasico CatListarModelo(oReqGeneral objRequest);

        /// <summary>
        /// Descripción: Lista las años de modelo.
        /// Propósito: Lista las modelos de los vehículos
        /// Requiere: 
        ///     - [Token de verificación. Número (int)]
        ///     - [programa. Número (int)]
        ///     - [estado]       
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoBasico CatListarAnio(oReqGeneral objRequest);

        /// <summary>
        /// Descripción: Lista el tipo de seguro
        /// Propósito: Lista el tipo de seguro de los vehículos
        /// Requiere: 
        ///     - [Token de verificación. Número (int)]        
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoBasico CatListarTipoSeguro();

        /// <summary>
        /// Descripción: Lista lo subramos
        /// Propósito: Lista los subramos para la poliza
        /// Requiere: 
        ///     - [Token de verificación. Número (int)]
        ///     - [Id programas. Número (int)]        
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoBasico CatListarSubramo(oReqGeneral objRequest);

        /// <summary>
        /// Descripción: Lista el uso
        /// Propósito: Lista el uso de la poliza
        /// Requiere: 
        ///     - [Token de verificación. Número (int)]
        ///     - [Id programas. Número (int)]   
        ///     - [Id Usuario. Número (int)]     
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoBasico CatListarUso(oReqGeneral objRequest);

        /// <summary>
        /// Descripción: Lista la configuracion del vehiculo
        /// Propósito: Lista la configuracion del vehiculo del reporte de siniestros
        /// Requiere: 
        ///     - [Token de verificación. Número (int)]
        ///     - [Id programas. Número (int)]          
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoBasico CatListarVehiculoConfiguracion(oReqGeneral objRequest);

        /// <summary>
        /// Descripción: Lista el empresa emisor programa
        /// Propósito: Lista el empresa emisor programa de la poliza
        /// Requiere: 
        ///     - [Token de verificación. Número (int)]        
        ///     - [Id programas. Número (int)]        
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoTexto CatListarEmpresaEmisorPrograma(oReqUsuario objRequest);

        /// <summary>
        /// Descripción: Lista los subramos disponibles
        /// Propósito: Lista los subramos disponibles para capturar en la exportacion
        /// Requiere: 
        ///     - [Token de verificación. Número (int)]        
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoBasico ListarSubramo();

        /// <summary>
        /// Descripción: Lista el uso por subramo
        /// Propósito: Lista los usos disponibles para el subramo seleccionado
        /// Requiere: 
        ///     - [Token de verificación. Número (int)]  
        ///     - [Identificador de subramo. Número (int)]       
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoBasico ListarUsoPorSubramo(oReqUsoPorSubramo objRequest);
    }
}
