/*
 * Signs a text payload as XML with the fixed library file aetpkss1.dll and returns the signature
 * as a Base64 string. On any failure it shows the message in a MessageBox and returns an empty
 * string, so callers test for "" rather than catching exceptions.
 */
using EBG.EdocLib;
using EBG.EdocLib.Model;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Text;

namespace IxdeRio
{
    public static class FenromexEImza
    {

        public static string ReceteXmlImzala(string data,string sifre)
        {
            try
            {

                byte[] byData;

                // The UTF-8 bytes of the text are what gets signed.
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

                // The library name is fixed here, unlike EImzaServis.XmlImzala, which picks it
                // from a card type.
                SignatureCompResponse response = signature.Sign(request, sifre, "aetpkss1.dll");
               

                if (response.SignedData == null)
                {
                    // Every signing failure first shows the raw code and message; an incorrect PIN
                    // then shows a second box in Turkish.
                    MessageBox.Show("ErrorCode:" + response.ErrorCode + "/ ErrorMessage: " + response.ErrorMessage);

                    if (response.ErrorMessage == "PIN_INCORRECT")
                    {
                        MessageBox.Show("E İMZA ŞİFRENİZİ HATALI GİRDİNİZ");
                    }
                    return "";
                }



                string imzalidata = Convert.ToBase64String(response.SignedData);

                return imzalidata;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return "";
            }
        }




    }
}
