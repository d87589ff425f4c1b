/*
 * Builds the exit-record XML package for one form and returns it as a string; nothing is sent or
 * stored here. The SYSMessage carries a fresh message GUID, a fixed message type, the build time,
 * the sender code and the institution, then a recordData block with the given SYSTakipNo and the
 * patient's exit time and exit kind. The exit data comes from the data layer: the examination
 * record for FormID is loaded first, and the exit record is derived from it.
 */
using System;
using System.Xml;
using SolriRa.Entity;
using SolriRa.DbLayer;
using Fenromex.Helper;
using System.IO;

namespace SolriRa.Library.Paketler
{
    public class CikisKayit
    {
        #region Değişkenler
        /// <summary>
        /// The institution name and code written into author/healthcareProvider. PaketOlustur here
        /// does not assign them, so the package carries whatever was last stored in them, which is
        /// an empty string by default.
        /// </summary>
        public static string KURUM_ADI = "";
        public static string KURUM_KODU = "";
        #endregion

        /// <summary>
        /// ÇıkışKayıt paketi
        /// </summary>
        /// <param name="SYSTakipNo"></param>
        /// <param name="FormID"></param>
        /// <returns></returns>
        public static String PaketOlustur(String SYSTakipNo, Int32 FormID)
        {
            StringWriter w = new StringWriter();
            XmlTextWriter writer = new XmlTextWriter(w);

            writer.Formatting = Formatting.Indented;

            writer.WriteStartDocument();

            writer.WriteStartElement("SYSMessage");
            writer.WriteStartElement("messageGuid");
            // Each call draws a new GUID, so two packages built for the same form get different
            // messageGuid values.
            writer.WriteAttributeString("value", Guid.NewGuid().ToString());
            writer.WriteEndElement();

            writer.WriteStartElement("messageType");
            writer.WriteAttributeString("value", "Çıkış Bilgisi Kayıt");
            writer.WriteAttributeString("code", "103");
            writer.WriteAttributeString("codeSystemGuid", "0a9ba485-e7e0-4abb-9c86-0a14fd364bb8");
            writer.WriteAttributeString("version", "1");
            writer.WriteEndElement();

            writer.WriteStartElement("documentGenerationTime");
            // Local build time as 12 digits (year, month, day, hour, minute), with the seconds
            // dropped; every time value in these packages uses the same pattern.
            writer.WriteAttributeString("value", DateTime.Now.ToString("yyyyMMddHHmm"));
            writer.WriteEndElement(); //documentGenerationTime

            writer.WriteStartElement("firmaKodu");
            // Read from Header as it currently stands; this method does not call HeaderDoldur
            // first.
            writer.WriteAttributeString("value", Header.SenderKod);
            writer.WriteEndElement(); //firmaKodu

            writer.WriteStartElement("author");
            writer.WriteStartElement("healthcareProvider");
            writer.WriteAttributeString("value", KURUM_ADI);
            writer.WriteAttributeString("code", KURUM_KODU);
            writer.WriteAttributeString("codeSystemGuid", "c3eade04-4f91-5dab-e043-14031b0ac9f9");
            writer.WriteAttributeString("version", "1");
            writer.WriteEndElement(); //healthcareProvider
            writer.WriteEndElement(); //author

            writer.WriteStartElement("recordData");

            writer.WriteStartElement("HASTA_TAKIP_BILGISI");
            writer.WriteStartElement("SYSTakipNo");
            writer.WriteAttributeString("value", SYSTakipNo);
            writer.WriteEndElement();
            writer.WriteEndElement();

            // The examination record is loaded first because msvsHastaCikisDoldur takes it as its
            // second argument.
            Muayene muayene = SolriRaMsvs.msvsMuayeneDoldur(FormID);
            HastaCikis hCikis = SolriRaMsvs.msvsHastaCikisDoldur(FormID, muayene);
            writer.WriteStartElement("HASTA_CIKIS_BILGILERI");

            writer.WriteStartElement("CIKIS_ZAMANI");
            writer.WriteAttributeString("value", hCikis.CikisZamani.ToString("yyyyMMddHHmm"));
            writer.WriteEndElement();

            writer.WriteStartElement("CIKIS_SEKLI");
            writer.WriteAttributeString("value", hCikis.CikisSekli.Value);
            writer.WriteAttributeString("code", hCikis.CikisSekli.Code);
            writer.WriteAttributeString("codeSystemGuid", "e8fba324-ae10-49a9-9178-e2c5ad0b57e9");
            writer.WriteAttributeString("version", "1");
            writer.WriteEndElement();

            writer.WriteEndElement(); //HASTA_CIKIS_BILGILERI
            writer.WriteEndElement(); //recordDatas

            writer.WriteEndElement(); //SYSMessage

            // StringWriter keeps its text after the writer closes it, so ToString below still
            // returns the whole document.
            writer.Close();
            writer.Flush();

            return w.ToString();
        }
    }
}
