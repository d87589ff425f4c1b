// Stand-in for EBG.EdocLib, the smart-card e-signature library that 002 (XmlImzalama) and 005
// (EImzaServis, FenromexEImza) call; written for this project from those callers. There is no card:
// the "card" is an RSA key made for the process, its PIN comes from the EBG_PIN environment
// variable (1234 when unset). Sign puts the data files into one XML document and signs it with an
// enveloped XML signature; a wrong PIN gives no SignedData and the error PIN_INCORRECT.
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Security.Cryptography.Xml;
using System.Text;
using System.Xml;
using EBG.EdocLib.Model;

namespace EBG.EdocLib
{
    public class Signature
    {
        private static readonly RSA CardKey = RSA.Create();

        public Signature(string applicationName, string applicationPassword, int signatureType)
        {
        }

        public SignatureCompResponse Sign(SignaturePrepRequest request, string pin, string pkcs11Library)
        {
            string cardPin = Environment.GetEnvironmentVariable("EBG_PIN") ?? "1234";
            if (pin != cardPin)
                return new SignatureCompResponse { ErrorCode = "1", ErrorMessage = "PIN_INCORRECT" };

            var document = new XmlDocument { PreserveWhitespace = true };
            XmlElement root = document.CreateElement("SignedDoc");
            root.SetAttribute("Id", request.SignatureId);
            document.AppendChild(root);
            int i = 0;
            foreach (DataFile file in request.DFileList ?? new List<DataFile>())
            {
                XmlElement dataFile = document.CreateElement("DataFile");
                dataFile.SetAttribute("Id", "D" + i++);
                dataFile.SetAttribute("FileName", file.FileName);
                dataFile.SetAttribute("MimeType", file.MimeType);
                dataFile.InnerText = Convert.ToBase64String(file.Data ?? new byte[0]);
                root.AppendChild(dataFile);
            }

            var signedXml = new SignedXml(document) { SigningKey = CardKey };
            var reference = new Reference("");
            reference.AddTransform(new XmlDsigEnvelopedSignatureTransform());
            signedXml.AddReference(reference);
            var keyInfo = new KeyInfo();
            keyInfo.AddClause(new RSAKeyValue(CardKey));
            signedXml.KeyInfo = keyInfo;
            signedXml.ComputeSignature();
            root.AppendChild(document.ImportNode(signedXml.GetXml(), true));

            return new SignatureCompResponse { SignedData = Encoding.UTF8.GetBytes(document.OuterXml) };
        }
    }
}

namespace EBG.EdocLib.Model
{
    public class DataFile
    {
        public byte[] Data { get; set; }
        public string MimeType { get; set; }
        public string FileName { get; set; }
    }

    public class SignaturePrepRequest
    {
        public string SignatureId { get; set; }
        public List<DataFile> DFileList { get; set; }
    }

    public class SignatureCompResponse
    {
        public byte[] SignedData { get; set; }
        public string ErrorCode { get; set; }
        public string ErrorMessage { get; set; }
    }
}
