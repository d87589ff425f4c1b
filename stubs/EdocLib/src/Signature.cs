// Stand-in for EBG.EdocLib.Signature (see stubs/EdocLib/README.md): the smart card is a key of this
// machine, present when EDOCLIB_CARD_PIN holds its PIN. Sign checks the PIN and returns an
// enveloping XML signature (XML-DSig, RSA-SHA1) of the request's data files; no driver is loaded.
using System;
using System.Security.Cryptography;
using System.Security.Cryptography.Xml;
using System.Text;
using System.Xml;
using EBG.EdocLib.Model;

namespace EBG.EdocLib
{
    public class Signature
    {
        public Signature(string userName, string password, int mode)
        {
        }

        public SignatureCompResponse Sign(SignaturePrepRequest request, string pin, string driver)
        {
            SignatureCompResponse response = new SignatureCompResponse();
            string cardPin = Environment.GetEnvironmentVariable("EDOCLIB_CARD_PIN");
            if (string.IsNullOrEmpty(cardPin))
            {
                response.ErrorCode = 1;
                response.ErrorMessage = "TOKEN_NOT_PRESENT";
                return response;
            }
            if (pin != cardPin)
            {
                response.ErrorCode = 2;
                response.ErrorMessage = "PIN_INCORRECT";
                return response;
            }

            RSACryptoServiceProvider key = new RSACryptoServiceProvider(2048, new CspParameters { KeyContainerName = "EBG.EdocLib.Card" });
            XmlDocument doc = new XmlDocument();
            SignedXml signed = new SignedXml(doc) { SigningKey = key };
            for (int i = 0; i < request.DFileList.Count; i++)
            {
                DataFile file = request.DFileList[i];
                XmlElement content = doc.CreateElement("DataFile");
                content.SetAttribute("FileName", file.FileName);
                content.SetAttribute("MimeType", file.MimeType);
                content.InnerText = Convert.ToBase64String(file.Data);
                signed.AddObject(new DataObject("D" + i, file.MimeType, null, content));
                signed.AddReference(new Reference("#D" + i));
            }
            signed.KeyInfo = new KeyInfo();
            signed.KeyInfo.AddClause(new RSAKeyValue(key));
            signed.Signature.Id = request.SignatureId;
            signed.ComputeSignature();
            response.SignedData = Encoding.UTF8.GetBytes(signed.GetXml().OuterXml);
            return response;
        }
    }
}
