/*
 * A SOAP client with one operation that sends a user code, sifre and an identity number, and
 * returns the answer as a TCKimlikNoKisiBilgi; its address is read from the application settings
 * when it is built.
 */
namespace NordeZa.TcKimlikWebService {
    using System.Web.Services;
    using System.Web.Services.Protocols;

    /// <summary>
    /// SOAP client of the identity service (sbkpsws); only the operation TcKimlik calls. Its address
    /// comes from the NordeZa_TcKimlikWebService_Service setting.
    /// </summary>
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ServiceSoap", Namespace="http://localhost/sbkpsws")]
    public partial class Service : SoapHttpClientProtocol {

        public Service() {
            this.Url = global::NordeZa.Properties.Settings.Default.NordeZa_TcKimlikWebService_Service;
        }

        [SoapDocumentMethodAttribute("http://localhost/sbkpsws/TCKimlikNoSorgula", RequestNamespace="http://localhost/sbkpsws", ResponseNamespace="http://localhost/sbkpsws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public TCKimlikNoKisiBilgi TCKimlikNoSorgula(int kullaniciKodu, string sifre, long tcKimlikNo) {
            // The three arguments travel as literal elements of the wrapper in the service
            // namespace. As a long, tcKimlikNo holds values above int's 2,147,483,647. Invoke's
            // first result is the return value.
            object[] results = this.Invoke("TCKimlikNoSorgula", new object[] { kullaniciKodu, sifre, tcKimlikNo });
            return ((TCKimlikNoKisiBilgi)(results[0]));
        }
    }
}
