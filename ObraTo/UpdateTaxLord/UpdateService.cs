using System.ComponentModel;
using System.Configuration;
using System.Web.Services;
using System.Web.Services.Protocols;

namespace ObraTo.UpdateTaxLord
{
    /// <summary>
    /// Web-reference proxy of the update service. Its address is the appSettings key
    /// "UpdateService.Url" of ObraTo.exe.config.
    /// </summary>
    [DesignerCategory("code")]
    [WebServiceBinding(Name = "UpdateServiceSoap", Namespace = "http://tempuri.org/")]
    public class UpdateService : SoapHttpClientProtocol
    {
        private static readonly string ConfiguredUrl;

        /// <summary>
        /// Reads the address before any base constructor runs: under Mono, System.Web.Services
        /// answers appSettings from a web configuration once it has started.
        /// </summary>
        static UpdateService()
        {
            ConfiguredUrl = ConfigurationManager.AppSettings["UpdateService.Url"];
        }

        public UpdateService()
        {
            this.Url = ConfiguredUrl;
        }

        /// <summary>
        /// 最新版本: answers "version|download URL".
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/ObraTo", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string ObraTo(string version)
        {
            object[] results = this.Invoke("ObraTo", new object[] { version });
            return (string)results[0];
        }
    }
}
