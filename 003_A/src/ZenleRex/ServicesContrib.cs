using System.Web.Services;
using System.Web.Services.Protocols;

namespace ZenleRex.SVCNAB2BImpotNet
{
    /// <summary>
    /// Client of the Quebec transmission web service, written from its caller (NetfileWizard.MS): it sends a
    /// return, first filing or a later one, and gives back the service's reply page with the
    /// confirmation number and the result code. C is the service address; the caller sets it from
    /// a hidden string, so in this build the request fails and the wizard shows its failure text.
    /// </summary>
    [WebServiceBinding(Name = "ServicesContribSoap")]
    public class ServicesContrib : SoapHttpClientProtocol
    {
        /// <summary>The service address.</summary>
        public string C
        {
            get { return Url; }
            set { Url = value; }
        }

        /// <summary>A later filing of the return (or any filing of an amended one); extra: the optional value of the filer.</summary>
        [SoapDocumentMethod]
        public string TransmettreDeclarationCorrobGP(string noId, string dateNaissance, string langue, string typeDeclaration, string declaration, int version, bool test, ref string noConfirmation, ref string codeRetour, string extra)
        {
            object[] results = Invoke("TransmettreDeclarationCorrobGP", new object[] { noId, dateNaissance, langue, typeDeclaration, declaration, version, test, noConfirmation, codeRetour, extra });
            noConfirmation = (string)results[1];
            codeRetour = (string)results[2];
            return (string)results[0];
        }

        /// <summary>The first filing, with the filer's names and code.</summary>
        [SoapDocumentMethod]
        public string TransmettrePremDeclarationCorrobGP(string noId, string nom, string prenom, string dateNaissance, string code, string langue, string typeDeclaration, string declaration, int version, bool test, ref string noConfirmation, ref string codeRetour)
        {
            object[] results = Invoke("TransmettrePremDeclarationCorrobGP", new object[] { noId, nom, prenom, dateNaissance, code, langue, typeDeclaration, declaration, version, test, noConfirmation, codeRetour });
            noConfirmation = (string)results[1];
            codeRetour = (string)results[2];
            return (string)results[0];
        }
    }
}
