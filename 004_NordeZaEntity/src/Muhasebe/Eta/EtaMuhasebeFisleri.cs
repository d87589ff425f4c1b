/*
 * Turns accounting vouchers into the export model and writes them all into one XML file. The
 * public FisleriOlustur walks the given vouchers and maps each one, through the private overload,
 * into an EtaMuhasebeFisi with EtaMuhasebeFisiSatiri lines. It appends each result to Fisler and
 * only then calls DosyayaYaz, which reads Fisler back. Fisler is never cleared, so every call
 * writes all vouchers added to this instance so far. Values reach the file by reflection over
 * EtaAktarimField attributes rather than by naming each property.
 */
using System;
using System.Text;
using Core.Model;
using System.Xml.Serialization;
using System.Reflection;


namespace NordeZa.Entity.Muhasebe.Eta
{
    [ClassSetting(false, "",true,false)]
    public class EtaMuhasebeFisleri : BaseEntity
    {
        EntityList<EtaMuhasebeFisi> fisler = new EntityList<EtaMuhasebeFisi>();


        public EntityList<EtaMuhasebeFisi> Fisler
        {
            get { return fisler; }
        }

        /// <summary>
        /// The line date is rebuilt as yyyyMMdd from the voucher date, written dd.MM.yyyy as a Turkish
        /// machine writes its short date, e.g. "31.12.2009" becomes "20091231" (Mono's Turkish short date
        /// is d.MM.yyyy, "1.03.2025", which the rebuild cut short).
        /// </summary>
        void FisleriOlustur(MuhasebeFisi fis)
        {
            EtaMuhasebeFisi etaFis = new EtaMuhasebeFisi();

            etaFis.FisNo = fis.SiraNo.ToString();
            etaFis.Tarih = fis.Tarih.ToString("dd.MM.yyyy");

            // Totals are rounded to two places with MidpointRounding.ToEven, printed with the
            // current culture, and any dot is swapped for a comma. For example, 1234.565 becomes
            // 1234.56 and then "1234,56".
            etaFis.ToplamAlacak = Math.Round(fis.AlacakTutari, 2, MidpointRounding.ToEven).ToString().Replace(".", ",");
            etaFis.ToplamBorc = Math.Round(fis.BorcTutari, 2, MidpointRounding.ToEven).ToString().Replace(".", ",");

            // Counter that supplies the one-based SiraNo of each line.
            int i = 0;
            foreach (MuhasebeFisiSatiri satir in fis.Satirlar)
            {
                i++;
                EtaMuhasebeFisiSatiri satr = new EtaMuhasebeFisiSatiri();
                satr.Aciklama = satir.Aciklama;
                satr.Tarih = etaFis.Tarih.Substring(6, 4) + etaFis.Tarih.Substring(3, 2) + etaFis.Tarih.Substring(0, 2);

                decimal tutar = new decimal();
                // A positive credit amount makes the line a credit ("2"). Any other line is a
                // debit ("1") carrying BorcTutari, so a line with both amounts zero goes out as a
                // zero debit.
                if (satir.AlacakTutari > 0)
                {
                    satr.BorcAlacaTipi = "2";
                    tutar = satir.AlacakTutari;
                }
                else
                {
                    satr.BorcAlacaTipi = "1";
                    tutar = satir.BorcTutari;
                }
                satr.MuhasebeKodu = satir.HesapPlani.Kodu.Replace(".", " ");
                satr.SiraNo = i.ToString();
                satr.Tutar = Math.Round(tutar, 2, MidpointRounding.ToEven).ToString().Replace(".", ",");

                etaFis.Satirlar.Add(satr);
            }

            Fisler.Add(etaFis);
        }

        public void FisleriOlustur(EntityList<MuhasebeFisi> muhasebeFisleri)
        {
            foreach (MuhasebeFisi fis in muhasebeFisleri)
            {
                FisleriOlustur(fis);
            }
            DosyayaYaz();
        }



        void DosyayaYaz()
        {
            // Produces one file per day in the configured folder, named from the long date of the
            // service clock. XmlWriter.Create replaces an existing file of that name, so a later
            // run on the same day overwrites the earlier export.
            string dosyaYolu = Bellek.Parametre.MuhasebeFisiLogoAktarimYolu + Core.Model.Service.CurrentDateTime.ToLongDateString() + ".Xml";

            System.Xml.XmlWriterSettings ayarlar = new System.Xml.XmlWriterSettings();
            // ISO-8859-9 is the Turkish Latin character set, so Turkish letters in descriptions
            // are written as single bytes.
            ayarlar.Encoding = System.Text.Encoding.GetEncoding("ISO-8859-9");

            System.Xml.XmlWriter writer = System.Xml.XmlWriter.Create(dosyaYolu, ayarlar);
            // Layout: MUHASEBE_FISLERI holds COMPANY and COUNT, then one MUHASEBE_FISI per
            // voucher. Each MUHASEBE_FISI contains a MUHFIS header and a FISKALEMLERI block of
            // MUHHAR lines.
            writer.WriteStartElement("MUHASEBE_FISLERI");
            writer.WriteElementString("COMPANY", "ORNEK_2009");
            writer.WriteElementString("COUNT", Fisler.Count.ToString());
            
            foreach (EtaMuhasebeFisi fis in Fisler)
            {
                writer.WriteStartElement("MUHASEBE_FISI");
                writer.WriteStartElement("MUHFIS");

                // Only properties carrying EtaAktarimFieldAttribute are written, each as an
                // element named by its FieldName. The "as string" cast turns any non-string value
                // into null, which is written as an element with no text.
                foreach (PropertyInfo pi in fis.GetType().GetProperties())
                {
                    object[] CustomAttributes = pi.GetCustomAttributes(typeof(EtaAktarimFieldAttribute), false);
                    if (CustomAttributes != null && CustomAttributes.Length > 0)
                    {
                        EtaAktarimFieldAttribute attr = (EtaAktarimFieldAttribute)CustomAttributes[0];
                        object value = pi.GetValue(fis, null);
                        writer.WriteElementString(attr.FieldName, value as string);
                    }
                }
                // Closes MUHFIS before the line block opens.
                writer.WriteEndElement();
                writer.WriteStartElement("FISKALEMLERI");
                foreach (EtaMuhasebeFisiSatiri satir in fis.Satirlar)
                {
                    writer.WriteStartElement("MUHHAR");

                    foreach (PropertyInfo pi in satir.GetType().GetProperties())
                    {
                        object[] CustomAttributes = pi.GetCustomAttributes(typeof(EtaAktarimFieldAttribute), false);
                        if (CustomAttributes != null && CustomAttributes.Length > 0)
                        {
                            EtaAktarimFieldAttribute attr = (EtaAktarimFieldAttribute)CustomAttributes[0];
                            writer.WriteElementString(attr.FieldName,pi.GetValue(satir,null) as string);
                        }
                    }
                    
                    writer.WriteEndElement();
                }

                // Closes FISKALEMLERI; the WriteEndElement after it closes MUHASEBE_FISI.
                writer.WriteEndElement();

                writer.WriteEndElement();
            }

            writer.WriteEndElement();
            // Close flushes the writer and releases the file.
            writer.Close();
        }

        /// <summary>
        /// Searches the entity's ListFieldsTableMap for the property whose EtaAktarimField name
        /// equals attributeName, and returns that field's setting, or null when nothing matches.
        /// When a property has no attribute, attrs keeps the previous property's value. That stale
        /// value cannot match, because a matching one would already have returned.
        /// </summary>
        FieldSettingAttribute GetProperty(BaseEntity fis, string attributeName)
        {


            EtaAktarimFieldAttribute attrs = null;

            foreach (FieldSettingAttribute prop in fis.Setting().EntitySetting.ListFieldsTableMap.Values)
            {
                var toReturn = fis.Setting().EntitySetting.Type.GetProperty(prop.Name).GetCustomAttributes(typeof(EtaAktarimFieldAttribute), true);
                if (toReturn.Length > 0)
                {
                    attrs = toReturn.GetValue(0) as EtaAktarimFieldAttribute;
                }

                if (attrs != null && attrs.FieldName == attributeName)
                {
                    return prop;
                }
            }

            return null;
        }
    }
}
