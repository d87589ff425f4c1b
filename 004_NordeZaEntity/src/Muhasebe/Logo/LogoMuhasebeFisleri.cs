/*
 * Converts accounting vouchers to and from the XML layout that Logo imports and exports.
 * FisleriOlustur maps each MuhasebeFisi and its lines into LogoMuhasebeFisi objects kept in
 * Fisler. DosyayaYaz then writes all of Fisler to one file, naming each element by its property's
 * LogoAktarimField. LogodanFisAl goes the other way: it reads each given file into
 * LogoMuhasebeFisi objects, using GetProperty to find the property each element feeds. It then
 * builds and saves one MuhasebeFisi per voucher and returns a result entry for each voucher plus a
 * summary. Amounts travel as dot-decimal strings on the Logo side.
 */
using System;
using System.Text;
using Core.Model;
using System.Reflection;
using System.Xml;
using Core.Model.Exceptions;

namespace NordeZa.Entity.Muhasebe.Logo
{
    [ClassSettingAttribute(false,"",true,false)]
    public class LogoMuhasebeFisleri:BaseEntity
    {
        /// <summary>
        /// Filled by FisleriOlustur and read by DosyayaYaz. Nothing here empties it, so vouchers
        /// from earlier calls on the same instance are written again.
        /// </summary>
        private EntityList<LogoMuhasebeFisi> fisler = new EntityList<LogoMuhasebeFisi>();
               
        [LogoAktarimField("GL_VOUCHERS")]
        public EntityList<LogoMuhasebeFisi> Fisler { get { return fisler; } }

        /// <summary>
        /// Maps one voucher and its lines onto a LogoMuhasebeFisi and appends it to Fisler. Amounts
        /// are rounded to two places with banker's rounding, and a comma printed by the current
        /// culture becomes a dot. For example, 1234.565 rounds to 1234.56, prints as 1234,56 under
        /// a comma culture and ends up as 1234.56.
        /// </summary>
        private void FisleriOlustur(MuhasebeFisi fis)
        {
            LogoMuhasebeFisi lmf = new LogoMuhasebeFisi();
            lmf.Aciklama = fis.Aciklama;
            lmf.FisNo = fis.SiraNo.ToString();
            lmf.OlusturanId = 1;
            // The creation time fields come from the voucher's own date, while OlusturmaTarihi is
            // today's date from the service clock.
            lmf.OlusturmaDakikasi = fis.Tarih.Minute;
            lmf.OlusturmaSaati = fis.Tarih.Hour;
            lmf.OlusturmaSaniyesi = fis.Tarih.Second;
            lmf.OlusturmaTarihi = Service.CurrentDateTime.ToShortDateString();
            lmf.Tarih = fis.Tarih.ToShortDateString();
            lmf.TıpId = 4;
            lmf.ToplamAlacak = Math.Round(fis.AlacakTutari, 2, MidpointRounding.ToEven).ToString().Replace(',', '.');
            lmf.ToplamBorc = Math.Round(fis.BorcTutari, 2, MidpointRounding.ToEven).ToString().Replace(',', '.');
            lmf.ToplamSatirSayisi = fis.Satirlar.Count;
            // Line numbers start at 1 and follow the order of fis.Satirlar.
            int sira = 0;
            foreach (MuhasebeFisiSatiri mfs in fis.Satirlar)
            {
                sira++;
                LogoMuhasebeFisiSatiri lmfs = new LogoMuhasebeFisiSatiri();
                lmfs.Aciklama = mfs.Aciklama;
                lmfs.AlacakTutari = Math.Round(mfs.AlacakTutari, 2, MidpointRounding.ToEven).ToString().Replace(',', '.');
                // A line whose account has no parent account stops the whole run. The exception
                // leaves this method before the voucher reaches Fisler and, through the public
                // overload, before any file is written.
                if (mfs.HesapPlani.AnaHesap.IsNull)
                {
                    throw new NullException(mfs.HesapPlani.Adi + " İsimli Hesabın Ana Hesabı Bulunamadı.",this);
                }
                // Spaces in account codes become dots, so 120 01 005 gives 120.01.005.
                lmfs.AnaMuhasebeKodu = mfs.HesapPlani.AnaHesap.Kodu.Replace(" ",".");
                lmfs.Ay = fis.Tarih.Month;
                decimal tutar = new decimal();
                // A line with a positive credit is typed 1 and its Tutar is the credit. Any other
                // line, including one with both amounts zero, is typed 0 and carries the debit.
                // For example, credit 150 and debit 0 give type 1 and Tutar 150.
                if (mfs.AlacakTutari > 0)
                {
                    lmfs.BorcAlacaTipi = 1;
                    tutar = mfs.AlacakTutari;
                }
                else
                {
                    lmfs.BorcAlacaTipi = 0;
                    tutar = mfs.BorcTutari;
                }
                lmfs.BorcTutari = Math.Round(mfs.BorcTutari, 2, MidpointRounding.ToEven).ToString().Replace(',', '.');
                lmfs.Miktar = 0;
                lmfs.MuhasebeKodu = mfs.HesapPlani.Kodu.Replace(" ",".");
                lmfs.ParaCarpani = 1;
                lmfs.SiraNo = sira;
                lmfs.Tutar = Math.Round(tutar, 2, MidpointRounding.ToEven).ToString().Replace(',', '.');
                lmfs.Yil = fis.Tarih.Year;
                lmf.Satirlar.Add(lmfs);
            }
            Fisler.Add(lmf);
        }

        /// <summary>
        /// Builds all vouchers first and writes the file only after every one has mapped without an
        /// exception.
        /// </summary>
        public void FisleriOlustur(EntityList<MuhasebeFisi> muhasebeFisleri)
        {
            foreach (MuhasebeFisi fis in muhasebeFisleri)
            {
                FisleriOlustur(fis);
            }
            DosyayaYaz();
        }

        /// <summary>
        /// Writes Fisler as a GL_VOUCHERS document. The file name is the configured path plus the
        /// long date string, so every run on the same day targets the same file, which
        /// XmlWriter.Create replaces.
        /// </summary>
        private void DosyayaYaz()
        {
            string dosya = Bellek.Parametre.MuhasebeFisiLogoAktarimYolu + Service.CurrentDateTime.ToLongDateString() + ".Xml";

            XmlWriterSettings xws = new XmlWriterSettings();
            // Output uses the Turkish ISO-8859-9 code page rather than UTF-8.
            xws.Encoding = System.Text.Encoding.GetEncoding("iso-8859-9");
            // One element a line, as in Logo's own files.
            xws.Indent = true;
            XmlWriter xwriter
            = XmlWriter.Create(dosya, xws);
            xwriter.WriteStartElement("GL_VOUCHERS");
            foreach (LogoMuhasebeFisi lmf in Fisler)
            {
                xwriter.WriteStartElement("GL_VOUCHER");
                // Every voucher is marked as an insert.
                xwriter.WriteAttributeString("DBOP", "INS");

                // Only properties carrying LogoAktarimField become elements, named by the
                // attribute. A null value is written as an empty element.
                foreach (PropertyInfo pi in lmf.GetType().GetProperties())
                {
                    object[] ozellikler = (pi.GetCustomAttributes(typeof(LogoAktarimFieldAttribute), false));
                    if (ozellikler != null && ozellikler.Length != 0)
                    {
                        LogoAktarimFieldAttribute logoFieldAttribute = (LogoAktarimFieldAttribute)ozellikler[0];
                        //Metod Hangi Property İçin Sorgulanmış İsə Onun Değerini Elde Ediyoruz.                
                        object deger = pi.GetValue(lmf, null);
                        xwriter.WriteElementString(logoFieldAttribute.LogoFieldName, deger != null ? deger.ToString() : "");
                    }
                }

                // Lines go inside TRANSACTIONS, after the voucher's own fields.
                xwriter.WriteStartElement("TRANSACTIONS");
                foreach (LogoMuhasebeFisiSatiri lmfs in lmf.Satirlar)
                {
                    xwriter.WriteStartElement("TRANSACTION");
                    foreach (PropertyInfo pi in lmfs.GetType().GetProperties())
                    {
                        object[] ozellikler = (pi.GetCustomAttributes(typeof(LogoAktarimFieldAttribute), false));
                        if (ozellikler != null && ozellikler.Length != 0)
                        {
                            LogoAktarimFieldAttribute logoFieldAttribute = (LogoAktarimFieldAttribute)ozellikler[0];
                            //Metod Hangi Property İçin Sorgulanmış İsə Onun Değerini Elde Ediyoruz.                
                            object satirDegeri = pi.GetValue(lmfs, null);
                            string satirMetni = satirDegeri != null ? satirDegeri.ToString() : "";
                            // A DEBIT or CREDIT whose text is exactly 0 is left out of the line,
                            // so a line normally shows only the side it uses.
                            if (!(logoFieldAttribute.LogoFieldName == "DEBIT" && satirMetni == "0") &&
                                !(logoFieldAttribute.LogoFieldName == "CREDIT" && satirMetni == "0"))
                                xwriter.WriteElementString(logoFieldAttribute.LogoFieldName, satirMetni);
                        }
                    }
                    xwriter.WriteEndElement();
                }
                // Closes TRANSACTIONS; the next call closes GL_VOUCHER.
                xwriter.WriteEndElement();
                xwriter.WriteEndElement();
            }
            xwriter.WriteEndElement();
            // Close flushes the writer and releases the file.
            xwriter.Close();
        }


        /// <summary>The comma-decimal numbers the amounts are turned into before they are parsed.</summary>
        static readonly IFormatProvider TurkceSayi = System.Globalization.CultureInfo.GetCultureInfo("tr-TR");

        /// <summary>
        /// Imports the vouchers from each file in turn and saves them. The counters run across all
        /// files, while the parsed voucher list is rebuilt for each file. The returned list has one
        /// entry per voucher attempted, then an Özet entry, for example Aktarılan:3 Hatalı :1 when
        /// one of three vouchers failed.
        /// </summary>
        public EntityList<SonucBilgi> LogodanFisAl(string[] dosyaYollari)
        {
            EntityList<SonucBilgi> muhasebelestirmeSonuclari = new EntityList<SonucBilgi>();
            int hataliSayisi = 0;
            int toplamAktarilan = 0;
            foreach (string dosyaYolu in dosyaYollari)
            {

            XmlTextReader xreader = new XmlTextReader(dosyaYolu);
            // With no resolver, no external resource that the file refers to is fetched while
            // reading.
            xreader.XmlResolver = null;

            EntityList<LogoMuhasebeFisi> fisler = new EntityList<LogoMuhasebeFisi>();
            LogoMuhasebeFisi lmf = null;
            LogoMuhasebeFisiSatiri lmfs = null;
            BaseEntity baseEntity = null;
            // The two outer loops step over the declaration and the whitespace before the root; the
            // innermost one reads every node to the end of the file, so the end elements of
            // TRANSACTION, TRANSACTIONS and GL_VOUCHER (one level more than there are loops) pass by
            // without ending it and each following voucher is read too.
            while (xreader.Read() && xreader.NodeType != XmlNodeType.EndElement)
            {
                while (xreader.Read() && xreader.NodeType != XmlNodeType.EndElement)
                {
                    while (xreader.Read())
                    {
                        // Self-closing elements have no text to read and are skipped.
                        if(xreader.IsEmptyElement)
                            continue;
                        if (xreader.NodeType == XmlNodeType.Element)
                        {

                            // A GL_VOUCHER element starts a new voucher and makes it the target
                            // for the fields that follow.
                            if (xreader.Name == "GL_VOUCHER" && xreader.NodeType != XmlNodeType.EndElement)
                            {
                                lmf = Service.CreateEntity<LogoMuhasebeFisi>(false);
                                fisler.Add(lmf);
                                baseEntity = lmf;
                            }
                            else
                            {
                                // A SIGN element starts a new line under the current voucher. The
                                // fields after it fill that line until the next GL_VOUCHER.
                                if (xreader.Name == "SIGN" && xreader.NodeType != XmlNodeType.EndElement)
                                {
                                    lmfs = Service.CreateEntity<LogoMuhasebeFisiSatiri>(false);
                                    lmf.Satirlar.Add(lmfs);
                                    baseEntity = lmfs;
                                }
                                if (baseEntity != null)
                                {
                                    // Elements with no matching property are ignored.
                                    FieldSettingAttribute fieldSettingAttribute = GetProperty(baseEntity, xreader.Name);
                                    if (fieldSettingAttribute != null)
                                    {
                                        // ReadString takes the element's text content.
                                        string deger = xreader.ReadString();
                                        try
                                        {
                                            // The text is converted to the property's declared
                                            // type. When the conversion or the assignment throws,
                                            // the value is dropped and reading goes on.
                                            object value = Convert.ChangeType(deger, baseEntity.Setting().EntitySetting.Type.GetProperty(fieldSettingAttribute.Name).PropertyType);
                                            Service.SetPropertyValue(baseEntity, fieldSettingAttribute.Name, value);
                                        }
                                        catch (Exception)
                                        {
                                        }
                                    }
                                }
                            }
                        }
                    }
                    xreader.Read();
                }
                xreader.Read();
            }

            // Each voucher is handled on its own. Any exception while building or saving it is
            // recorded in its result entry and counted, and the next voucher still runs.
            // toplamAktarilan counts every attempt, failed ones included.
            foreach (LogoMuhasebeFisi lgmf in fisler)
            {
                toplamAktarilan++;
                SonucBilgi bMuhasebelestirme = Service.CreateEntity<SonucBilgi>(false);
                bMuhasebelestirme.Bilgi = lgmf.FisNo + " Numaralı Fiş Aktarımı.";
                try
                {
                    MuhasebeFisi fis = Service.CreateEntity<MuhasebeFisi>(false);
                    fis.Aciklama = lgmf.Aciklama;
                    if (!String.IsNullOrEmpty(lgmf.ToplamAlacak))
                    {
                        // Dots are turned back into commas and parsed with the Turkish culture,
                        // which reverses the export format: 1234.56 becomes 1234,56 and parses to
                        // 1234.56. An empty amount leaves the field at its default.
                        fis.AlacakTutari = Decimal.Parse(lgmf.ToplamAlacak.Replace('.', ','), TurkceSayi);
                    }
                    if (!String.IsNullOrEmpty(lgmf.ToplamBorc))
                    {
                        fis.BorcTutari = Decimal.Parse(lgmf.ToplamBorc.Replace('.', ','), TurkceSayi);
                    }
                    // Every imported voucher is recorded as a Tediye voucher marked as coming from
                    // a transfer, whatever type the file had.
                    fis.FisTipi = MuhasebeFisTipi.Tediye;
                    fis.InsTime = Service.CurrentDateTime;
                    fis.InsUser = Utility.Service.AktifKullanici.UserName;
                    fis.IptFlg = EvetHayirFlg.Hayır;
                    fis.MuhasebelestirmeTipi = MuhasebelestirmeTipi.AktarımdanGelen;
                    fis.OtomatikEkleme = true;
                    fis.SiraNo = lgmf.FisNo;
                    fis.Tarih = lgmf.TarihiGetir();
                    foreach (LogoMuhasebeFisiSatiri satir in lgmf.Satirlar)
                    {
                        MuhasebeFisiSatiri fisSatiri = Service.CreateEntity<MuhasebeFisiSatiri>(false);
                        fisSatiri.Aciklama = satir.Aciklama;
                        if (!String.IsNullOrEmpty(satir.AlacakTutari))
                        {
                            fisSatiri.AlacakTutari = Decimal.Parse(satir.AlacakTutari.Replace('.', ','), TurkceSayi);
                        }
                        if (!String.IsNullOrEmpty(satir.BorcTutari))
                        {
                            fisSatiri.BorcTutari = Decimal.Parse(satir.BorcTutari.Replace('.', ','), TurkceSayi);
                        }
                        // Each line finds its own account through HesapPlaniBul.
                        fisSatiri.HesapPlani = satir.HesapPlaniBul();
                        fisSatiri.InsTime = Service.CurrentDateTime;
                        fisSatiri.InsUser = Utility.Service.AktifKullanici.UserName;
                        fisSatiri.MuhasebeFisi = fis;
                        fis.Satirlar.Ekle(fisSatiri);
                    }
                    // Called only after every line is attached to the voucher.
                    fis.DipToplamiAyarla();


                    // Each voucher gets its own session, which is updated and committed before the
                    // next voucher starts.
                    DbSession session = new DbSession(true,111);
                    fis.Setting().Update(session);
                    session.Commit(111);

                    bMuhasebelestirme.Aciklama = "Başarılı.";

                }
                catch (Exception ex)
                {
                    bMuhasebelestirme.Aciklama = ex.Source + " - " + ex.Message;
                    hataliSayisi++;
                }
                muhasebelestirmeSonuclari.Add(bMuhasebelestirme);

            }
            }
            SonucBilgi ozet = Service.CreateEntity<SonucBilgi>(false);
            ozet.Bilgi = "Özet";
            ozet.Aciklama = "Aktarılan:" + toplamAktarilan.ToString() + " Hatalı :" + hataliSayisi.ToString();
            muhasebelestirmeSonuclari.Add(ozet);
            return muhasebelestirmeSonuclari;
        }

        /// <summary>
        /// Finds the mapped field that a Logo element name feeds. It walks the entity's field map,
        /// reads each property's LogoAktarimField (inherited ones included) and returns the field
        /// setting at the first name match, or null when nothing matches.
        /// </summary>
        private FieldSettingAttribute GetProperty(BaseEntity fis, string attributeName)
        {
            LogoAktarimFieldAttribute logoFieldAttribute = null;
            foreach (FieldSettingAttribute fieldSettingAttribute in fis.Setting().EntitySetting.FieldsTableMap.Values)
            {
                
                object[] ozellikler = fis.Setting().EntitySetting.Type.GetProperty(fieldSettingAttribute.Name).GetCustomAttributes(typeof(LogoAktarimFieldAttribute), true);

                if (ozellikler.Length > 0)
                {
                    logoFieldAttribute = (ozellikler[0] as LogoAktarimFieldAttribute);
                }
                if (logoFieldAttribute!=null && logoFieldAttribute.LogoFieldName == attributeName)
                {
                    return fieldSettingAttribute;
                }
            }
            return null;
        }
    }
}
