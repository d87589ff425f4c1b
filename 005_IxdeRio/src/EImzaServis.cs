/*
 * Signs a text payload, treated as XML, with an electronic-signature card and reports the outcome
 * in an XmlImzalaResponce instead of throwing. XmlImzala encodes the text as UTF-8 and wraps it as
 * the single data file of a signature request. It turns the card type name into a library file
 * name and calls Signature.Sign with the PIN. On success the signed bytes come back Base64 encoded
 * in ImzaliData with Sonuc set to true; otherwise HataMesaji carries the signer's or the
 * exception's message.
 */
using EBG.EdocLib;
using EBG.EdocLib.Model;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Text;


namespace IxdeRio
{

    public class XmlImzalaResponce
    {
        public string ImzaliData;
        public Boolean Sonuc;
        public string HataMesaji;
        /// <summary>
        /// Sonuc starts false, so every path that does not reach the success branch, a caught
        /// exception included, reports failure.
        /// </summary>
        public XmlImzalaResponce()
        {
            Sonuc = false;
        }
    }

    public static class EImzaServis
    {
        

        public static XmlImzalaResponce XmlImzala(string data, string sifre, string eImzaCartType)
        {
            XmlImzalaResponce rs = new XmlImzalaResponce();
            try
            {
                byte[] byData;

                byData = System.Text.Encoding.UTF8.GetBytes(data);

                 
                EBG.EdocLib.Signature signature = new EBG.EdocLib.Signature("Test", "Test", 2);
                SignaturePrepRequest request = new SignaturePrepRequest();
                request.SignatureId = "S0";

                List<DataFile> dFileList;
                DataFile dFile;
                dFileList = new List<DataFile>();
                //Imzalanacak veri XML ise 1. parametre "text/xml" - TEXT ise "text/text"
                dFile = new DataFile();
                dFile.Data = byData;
                dFile.MimeType = "text/xml";
                dFile.FileName = "erecete.xml";
                dFileList.Add(dFile);
                request.DFileList = dFileList;

                // An empty card type and E_TUGRA_SAFESIGN both map to aetpkss1.dll. A name that
                // matches none of these branches goes to Sign unchanged, so a caller may also give
                // a library file name directly.
                if (Fenromex.Helper.StringHelper.IsEmpty(eImzaCartType) || eImzaCartType == "E_TUGRA_SAFESIGN")
                {
                    eImzaCartType = "aetpkss1.dll";
                }
                else if (eImzaCartType == "E_TUGRA_NETID")
                {
                    eImzaCartType = "iidp11.dll";
                }
                else if (eImzaCartType == "EGUVEN_ALAADDIN")
                {
                    eImzaCartType = "etpkcs11.dll";
                }
                else if (eImzaCartType == "EGUVEN_SAFESIGN")
                {
                    eImzaCartType = "aetpkss1.dll";
                }
                else if (eImzaCartType == "TRUKTRUST_AKIS")
                {
                    eImzaCartType = "akisp11.dll";
                }
                else if (eImzaCartType == "TUBITAK_AKIS")
                {
                    eImzaCartType = "akisp11.dll";
                }
                else if (eImzaCartType == "TURKTRUST_SIEMENS")
                {
                    eImzaCartType = "siecap11.dll";
                }

                SignatureCompResponse response = signature.Sign(request, sifre, eImzaCartType);

                if (response.SignedData == null)
                {

                    rs.HataMesaji = response.ErrorMessage;

                    // Only this error code gets a Turkish message for the user; any other code is
                    // returned as the signer sent it.
                    if (response.ErrorMessage == "PIN_INCORRECT")
                    {
                        rs.HataMesaji = "E İmza Şifrenizi Hatalı Girdiniz.Tekrar Giriş Yapmalısınız";
                    }
                   
                    
                }
                else
                {
                    // Example: signed bytes 0x01 0x02 0x03 give "AQID".
                    string imzalidata = Convert.ToBase64String(response.SignedData);
                    rs.ImzaliData = imzalidata;
                    rs.Sonuc = true;
                }
            }
            catch (Exception ex)
            {
                rs.HataMesaji = ex.Message;
            }

            return rs;

        }
    }
}
