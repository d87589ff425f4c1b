/*
 * Turns one form's examination record into an indented XML message of type 103 and returns it as a
 * string. PaketOlustur refreshes the shared header through SolriRaMsvs.HeaderDoldur, copies the
 * institution name and code into static fields, and writes the same envelope as the lab-result
 * message. It then fills recordData in a fixed order: the follow-up number, the epicrisis and
 * diagnosis entries from SysMuayeneKayitDoldur, the prescriptions from msvsReceteDoldur, and the
 * reports held in the examination record. Each section is a nested run of start and end calls, so
 * every WriteStartElement must keep its matching WriteEndElement for the output to stay well
 * formed.
 */
using Fenromex.Helper;
using SolriRa.Entity;
using System;
using System.IO;
using System.Linq;
using System.Xml;

namespace SolriRa.Library.Paketler
{
    public class MuayeneKayit
    {
        /// <summary>
        /// Overwritten from the header on every PaketOlustur call and shared by all callers, so it
        /// reflects only the latest call.
        /// </summary>
        public static string KURUM_ADI = "";
        public static string KURUM_KODU = "";
        public static string PaketOlustur(string SYSTakipNo, int FormID)
        {
            // Must run first: the envelope's institution fields and SenderKod, and the prescribing
            // physician's id further down, all come from the header it fills.
            SolriRaMsvs.HeaderDoldur();
            MuayeneKayit.KURUM_ADI = SolriRa.Entity.Header.KurumAd;
            MuayeneKayit.KURUM_KODU = SolriRa.Entity.Header.KurumKod;

            // Only the name is checked, so an empty institution code still yields a message, with
            // an empty code attribute.
            if (KURUM_ADI == null || KURUM_ADI == "")
            {
                throw new UyariException("Paketler içerisindeki değişkenlerin doldurulması gerekiyor.");
            }

            StringWriter strWriter = new StringWriter();
            XmlTextWriter writer = new XmlTextWriter(strWriter);

            writer.Formatting = Formatting.Indented;

            writer.WriteStartDocument();

            writer.WriteStartElement("SYSMessage");
            // A new GUID is made on each call, so repeated packages for one form get distinct
            // message ids.
            writer.WriteStartElement("messageGuid"); writer.WriteAttributeString("value", Guid.NewGuid().ToString()); writer.WriteEndElement();

            writer.WriteStartElement("messageType");
            writer.WriteAttributeString("value", "Muayene Bilgisi Kayıt");
            writer.WriteAttributeString("code", "103");
            writer.WriteAttributeString("codeSystemGuid", "0a9ba485-e7e0-4abb-9c86-0a14fd364bb8");
            writer.WriteAttributeString("version", "1");
            writer.WriteEndElement();

            writer.WriteStartElement("documentGenerationTime");
            // Uses local time to the minute in twelve-digit year, month, day, hour, minute form,
            // the same format used by the prescription and report dates below.
            writer.WriteAttributeString("value", DateTime.Now.ToString("yyyyMMddHHmm"));
            writer.WriteEndElement();

            writer.WriteStartElement("firmaKodu");
            writer.WriteAttributeString("value", SolriRa.Entity.Header.SenderKod);
            writer.WriteEndElement();

            writer.WriteStartElement("author");
            writer.WriteStartElement("healthcareProvider");
            writer.WriteAttributeString("value", KURUM_ADI);
            writer.WriteAttributeString("code", KURUM_KODU);
            writer.WriteAttributeString("codeSystemGuid", "c3eade04-4f91-5dab-e043-14031b0ac9f9");
            writer.WriteAttributeString("version", "1");
            writer.WriteEndElement();
            writer.WriteEndElement();

            writer.WriteStartElement("recordData");
            writer.WriteStartElement("HASTA_TAKIP_BILGISI");

            writer.WriteStartElement("SYSTakipNo"); writer.WriteAttributeString("value", SYSTakipNo); writer.WriteEndElement();

            writer.WriteEndElement();


            // Fetched once and used both for MUAYENE_BILGILERI and later for the report section.
            // Its epicrisis, diagnosis and report lists are enumerated without a null check, so
            // they must be non-null collections.
            MuayeneKayitBilgisi msvsMuayeneKayit = SolriRaMsvs.SysMuayeneKayitDoldur(FormID);

            writer.WriteStartElement("MUAYENE_BILGILERI");

            // All epicrisis entries are written before any diagnosis, so the output is grouped by
            // kind rather than interleaved. If both lists are empty, an empty MUAYENE_BILGILERI is
            // still sent.
            foreach (EpikrizBilgisi epiItem in msvsMuayeneKayit.epikrizBilgileri)
            {
                writer.WriteStartElement("EPIKRIZ_BILGISI");
                writer.WriteStartElement("EPIKRIZ_BILGISI_BASLIK");
                writer.WriteAttributeString("value", epiItem.EpikrizBilgisiBaslik); writer.WriteEndElement();
                writer.WriteStartElement("EPIKRIZ_BILGISI_ACIKLAMA");
                writer.WriteAttributeString("value", epiItem.EpikrizBilgisiAciklama); writer.WriteEndElement();
                writer.WriteEndElement();
            }
            foreach (TaniBilgisi tani in msvsMuayeneKayit.taniBilgileri)
            {
                writer.WriteStartElement("TANI_BILGISI");
                // The ICD-10 name goes in value and the code goes in code, the same value/code
                // pairing used by the other coded elements.
                writer.WriteStartElement("ICD10");
                writer.WriteAttributeString("value", tani.ICD10_ADI);
                writer.WriteAttributeString("code", tani.ICD10);
                writer.WriteAttributeString("codeSystemGuid", "c3eaabad-8c4c-56ee-e043-14031b0a5530");
                writer.WriteAttributeString("version", "1");
                writer.WriteEndElement();
                writer.WriteEndElement();
            }

            writer.WriteEndElement();

            // A separate fetch from the examination record. It runs after MUAYENE_BILGILERI is
            // closed, so prescriptions always follow the examination section.
            SolriRa.Entity.Recete rct = SolriRaMsvs.msvsReceteDoldur(FormID);

            // The prescription block is left out entirely when the form has no prescriptions
            // (rct is null then), rather than sent empty.
            if (rct != null && rct.ReceteBilgiler.Count() > 0)
            {
                writer.WriteStartElement("HASTA_RECETE_BILGILERI");

                foreach (SolriRa.Entity.ReceteBilgileri item in rct.ReceteBilgiler)
                {
                    writer.WriteStartElement("RECETE_BILGISI");
                    writer.WriteStartElement("RECETE_TARIHI");
                    writer.WriteAttributeString("value", item.ReceteTarihi.ToString("yyyyMMddHHmm"));
                    writer.WriteEndElement();

                    writer.WriteStartElement("RECETE_NUMARASI");
                    // The prescription number is taken from the row's SgkTakipNo.
                    writer.WriteAttributeString("value", item.SgkTakipNo);
                    writer.WriteEndElement();

                    writer.WriteStartElement("RECETE_TURU");
                    writer.WriteAttributeString("value", item.ReceteTuru.Value);
                    writer.WriteAttributeString("code", item.ReceteTuru.Code);
                    writer.WriteAttributeString("codeSystemGuid", "c2fbe9bb-f6b3-4cb5-8670-47890ed7ed4b");
                    writer.WriteAttributeString("version", "1");
                    writer.WriteEndElement();

                    writer.WriteStartElement("HEKIM_KIMLIK_NUMARASI");
                    // Every prescription carries the same physician id, because it comes from the
                    // header filled at the top and not from the prescription row.
                    writer.WriteAttributeString("value", SolriRa.Entity.Header.HekimKimlikNo);
                    writer.WriteEndElement();

                    foreach (SolriRa.Entity.Ilac ilaclar in item.IlacBilgileri)
                    {
                        writer.WriteStartElement("ILAC_BILGISI");

                        // The barcode and the drug name are the code and value halves of the same
                        // Ilaclar entry.
                        writer.WriteStartElement("ILAC_BARKODU");
                        writer.WriteAttributeString("value", ilaclar.Ilaclar.Code);
                        writer.WriteEndElement();
                        writer.WriteStartElement("ILAC_ADI");
                        writer.WriteAttributeString("value", ilaclar.Ilaclar.Value);
                        writer.WriteEndElement();

                        writer.WriteStartElement("KUTU_ADETI");
                        writer.WriteAttributeString("value", ilaclar.IlacAdeti);
                        writer.WriteEndElement();

                        writer.WriteStartElement("ILAC_KULLANIM_SEKLI");
                        writer.WriteAttributeString("value", ilaclar.IlacKullanimSekli.Value);
                        writer.WriteAttributeString("code", ilaclar.IlacKullanimSekli.Code);
                        writer.WriteAttributeString("codeSystemGuid", "32d57611-4928-46da-afac-624aaaa388d8");
                        writer.WriteAttributeString("version", "1");
                        writer.WriteEndElement();

                        writer.WriteStartElement("ILAC_KULLANIM_SAYISI");
                        // The usage count is always sent with an empty value, as is the drug note
                        // further down.
                        writer.WriteAttributeString("value", "");
                        writer.WriteEndElement();

                        writer.WriteStartElement("ILAC_KULLANIM_DOZU");
                        writer.WriteAttributeString("value", ilaclar.Dos);
                        writer.WriteEndElement();

                        writer.WriteStartElement("ILAC_KULLANIM_PERIYODU");
                        // The period amount comes from xg and its unit from PeryodBirimi below, so
                        // both halves describe one KullanimPeryodu.
                        writer.WriteAttributeString("value", ilaclar.KullanimPeryodu.xg);
                        writer.WriteEndElement();

                        writer.WriteStartElement("ILAC_KULLANIM_PERIYODU_BIRIMI");
                        writer.WriteAttributeString("value", ilaclar.KullanimPeryodu.PeryodBirimi.Value);
                        writer.WriteAttributeString("code", ilaclar.KullanimPeryodu.PeryodBirimi.Code);
                        writer.WriteAttributeString("codeSystemGuid", "64408499-b82a-4e64-805e-e821aa0c64c9");
                        writer.WriteAttributeString("version", "1");
                        writer.WriteEndElement();

                        writer.WriteStartElement("ILAC_ACIKLAMA");
                        writer.WriteAttributeString("value", "");
                        writer.WriteEndElement();



                        writer.WriteEndElement();
                    }
                    writer.WriteEndElement();

                }

                writer.WriteEndElement();
            }

            // The report section appears only when the examination record has at least one report;
            // otherwise recordData ends after the prescriptions, or after the examination section
            // if those were absent as well.
            if (msvsMuayeneKayit.raporBilgileri.Count() > 0)
            {
                writer.WriteStartElement("HASTA_RAPOR_BILGILERI");

                foreach (RaporBilgisi raporItem in msvsMuayeneKayit.raporBilgileri)
                {
                    writer.WriteStartElement("RAPOR_BILGISI");
                    writer.WriteStartElement("RAPOR_TARIHI");
                    // All three report times share the twelve-digit minute format. The start and
                    // end dates are written as given, with no check that the end follows the
                    // start.
                    writer.WriteAttributeString("value", raporItem.RAPOR_TARIHI.ToString("yyyyMMddHHmm"));
                    writer.WriteEndElement();

                    writer.WriteStartElement("RAPOR_NUMARASI");
                    writer.WriteAttributeString("value", raporItem.RAPOR_NUMARASI);
                    writer.WriteEndElement();

                    writer.WriteStartElement("RAPOR_TURU");
                    writer.WriteAttributeString("value", raporItem.RAPOR_TURU_ADI);
                    writer.WriteAttributeString("code", raporItem.RAPOR_TURU);
                    writer.WriteAttributeString("codeSystemGuid", "3fb672ac-0675-44ef-9f91-86856dc79370");
                    writer.WriteAttributeString("version", "1");
                    writer.WriteEndElement();

                    writer.WriteStartElement("RAPOR_BASLANGIC_TARIHI");
                    writer.WriteAttributeString("value", raporItem.RAPOR_BASLANGIC_TARIHI.ToString("yyyyMMddHHmm"));
                    writer.WriteEndElement();

                    writer.WriteStartElement("RAPOR_BITIS_TARIHI");
                    writer.WriteAttributeString("value", raporItem.RAPOR_BITIS_TARIHI.ToString("yyyyMMddHHmm"));
                    writer.WriteEndElement();

                    writer.WriteStartElement("RAPOR_TAKIP_NUMARASI");
                    writer.WriteAttributeString("value", raporItem.RAPOR_TAKIP_NUMARASI);
                    writer.WriteEndElement();

                    // Writes one RAPOR_HEKIM_BILGISI per doctor on the report, each holding only
                    // that doctor's identity number; a report without doctors gets none.
                    foreach (RaporDoktorBilgisi item in raporItem.doktorBilgileri)
                    {
                        writer.WriteStartElement("RAPOR_HEKIM_BILGISI");
                        writer.WriteStartElement("HEKIM_KIMLIK_NUMARASI");
                        writer.WriteAttributeString("value", item.DoktorTcNo);
                        writer.WriteEndElement();
                        writer.WriteEndElement();
                    }
                    writer.WriteEndElement();
                }

                writer.WriteEndElement();
            }

            // Closes recordData, then SYSMessage. The optional sections above have already closed
            // their own elements, so these two calls finish the document whichever sections were
            // written.
            writer.WriteEndElement();
            writer.WriteEndElement();

            // Close ends the document and writes out pending output. The StringWriter keeps its
            // text afterward, so the returned string is the complete message.
            writer.Close();
            writer.Flush();

            return strWriter.ToString();
        }
    }
}
