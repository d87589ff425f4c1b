/*
 * Exports accounting vouchers as a flat XML file for Mikro, with one row per voucher line.
 * FisleriOlustur sorts each voucher's lines and turns each line into a MikroMuhasebeFisi that
 * repeats the voucher's number, date, type and year, then appends it to Fisler. DosyayaYaz writes
 * every row, naming each element by the property's MikroAktarimField.
 */
using System;
using System.Text;
using Core.Model;
using System.Reflection;
using System.Xml;

namespace NordeZa.Entity.Muhasebe.Mikro
{
    /// <summary>
    /// Names the XML element a property is written as; the name is kept in LogoFieldName.
    /// </summary>
    public class MikroAktarimFieldAttribute : Attribute
    {
        string logoFieldName;
        public MikroAktarimFieldAttribute(string fieldName)
        {
            logoFieldName = fieldName;
        }

        public string LogoFieldName
        {
            get { return logoFieldName; }
            set { logoFieldName = value; }
        }
    }

    /// <summary>
    /// One output row: the voucher-level fields repeated on every line of that voucher, plus the
    /// line's own number, account and signed amount.
    /// </summary>
    [MikroAktarimField("MUHASEBE_FISLERI")]
    [ClassSettingAttribute(false, "", true, false)]
     public class MikroMuhasebeFisi:Core.Model.BaseEntity
    {

        #region Alanlar
        private string fisTipi;
        private string fisNo;
        private string tarih;
        private string aciklama;
        private int fisSatirNo;
        private string muhasebeKodu;
        private string tutar;
        private string maliYil;
        private string yevmiyeNo;

        [MikroAktarimField("fis_tur")]
        public string FisTipi
        {
            get { return fisTipi; }
            set { fisTipi = value; }
        }



        [MikroAktarimField("fis_sira_no")]
        public string FisNo
        {
            get { return fisNo; }
            set { fisNo = value; }
        }



        [MikroAktarimField("fis_tarih")]
        public string Tarih
        {
            get { return tarih; }
            set { tarih = value; }
        }

        [MikroAktarimField("fis_aciklama1")]
        public string Aciklama
        {
            get { return aciklama; }
            set { aciklama = value; }
        }

        [MikroAktarimField("fis_satir_no")]
        public int FisSatirNo
        {
            get { return fisSatirNo; }
            set { fisSatirNo = value; }
        }


        [MikroAktarimField("fis_hesap_kod")]
        public string MuhasebeKodu
        {
            get { return muhasebeKodu; }
            set { muhasebeKodu = value; }
        }

        
        /// <summary>
        /// Signed amount, with debit positive and credit negative.
        /// </summary>
        [MikroAktarimField("fis_meblag0")]
        public string Tutar
        {
            get { return tutar; }
            set { tutar = value; }
        }

        [MikroAktarimField("fis_maliyil")]
        public string MaliYil
        {
            get { return maliYil; }
            set { maliYil = value; }
        }

        [MikroAktarimField("fis_yevmiye_no")]
        public string YevmiyeNo
        {
            get { return yevmiyeNo; }
            set { yevmiyeNo = value; }
        }
        #endregion Alanlar
    }

    public class MikroMuhasebeFisleri:Core.Model.BaseEntity
    {
        /// <summary>
        /// Collects rows across calls; nothing here empties it.
        /// </summary>
        private EntityList<MikroMuhasebeFisi> fisler = new EntityList<MikroMuhasebeFisi>();
               
        public EntityList<MikroMuhasebeFisi> Fisler { get { return fisler; } }

        private void FisleriOlustur(MuhasebeFisi fis)
        {
            Siralama<MuhasebeFisiSatiri> sirala = new Siralama<MuhasebeFisiSatiri>(SortOrder.KucuktenBuyuge,"Sira");
            fis.Satirlar.Sirala(sirala);
            // Sorts again by Sira, with ties broken by account code. This final order decides the
            // row numbers.
            sirala = new Siralama<MuhasebeFisiSatiri>(SortOrder.KucuktenBuyuge, "Sira");
            sirala.Ve(SortOrder.KucuktenBuyuge, "HesapPlani.Kodu");
            fis.Satirlar.Sirala(sirala);
            // Row numbers start at 0 for each voucher and rise by one per line, unlike the 1-based
            // Logo lines.
            int sira = 0;
            foreach (MuhasebeFisiSatiri mfs in fis.Satirlar)
            {
                MikroMuhasebeFisi mMuhasebeFisi = new MikroMuhasebeFisi();
                mMuhasebeFisi.Aciklama = mfs.Aciklama;
                mMuhasebeFisi.FisNo = fis.SiraNo.ToString();
                mMuhasebeFisi.Tarih = fis.Tarih.ToShortDateString();
                // A type outside these five leaves FisTipi null, which is written as an empty
                // element.
                switch (fis.FisTipi)
                {
                    case MuhasebeFisTipi.Tahsil:    mMuhasebeFisi.FisTipi = "T";
                        break;
                    case MuhasebeFisTipi.Tediye: mMuhasebeFisi.FisTipi = "D";
                        break;
                    case MuhasebeFisTipi.Mahsup: mMuhasebeFisi.FisTipi = "M";
                        break;
                    case MuhasebeFisTipi.Açılış: mMuhasebeFisi.FisTipi = "A";
                        break;
                    case MuhasebeFisTipi.Kapanış: mMuhasebeFisi.FisTipi = "K";
                        break;
                }
                
                mMuhasebeFisi.YevmiyeNo = fis.SiraNo;
                mMuhasebeFisi.MaliYil = fis.Tarih.Year.ToString();
                // A positive credit is written as a negative amount; otherwise the debit is
                // written as it is. So credit 250 gives -250 and debit 80 gives 80. Rounding is to
                // two places with banker's rounding and, unlike the Logo export, keeps the current
                // culture's decimal separator.
                if (mfs.AlacakTutari > 0)
                {
                    mMuhasebeFisi.Tutar = Math.Round(-1 * mfs.AlacakTutari, 2, MidpointRounding.ToEven).ToString();
                }
                else
                {
                    mMuhasebeFisi.Tutar = Math.Round(mfs.BorcTutari, 2, MidpointRounding.ToEven).ToString();
                }


                mMuhasebeFisi.MuhasebeKodu = mfs.HesapPlani.Kodu.Replace(" ", ".");
                mMuhasebeFisi.FisSatirNo = sira;

                Fisler.Add(mMuhasebeFisi);
                sira++;
            }
        }

        public void FisleriOlustur(EntityList<MuhasebeFisi> muhasebeFisleri)
        {
            foreach (MuhasebeFisi fis in muhasebeFisleri)
            {
                FisleriOlustur(fis);
            }
            DosyayaYaz();
        }

        /// <summary>
        /// Writes all rows under a Mikro root, after two fixed header elements, in the Turkish
        /// Windows-1254 code page. The path uses the same folder parameter and date-based name as
        /// the Logo export, so both exports on one day produce the same file name.
        /// </summary>
        private void DosyayaYaz()
        {
            string dosya = Bellek.Parametre.MuhasebeFisiLogoAktarimYolu + Service.CurrentDateTime.ToLongDateString() + ".Xml";

            XmlWriterSettings xws = new XmlWriterSettings();
            xws.Encoding = System.Text.Encoding.GetEncoding("Windows-1254");
            XmlWriter xwriter
            = XmlWriter.Create(dosya, xws);
            xwriter.WriteStartElement("Mikro");
            xwriter.WriteElementString("Table", "2");
            xwriter.WriteElementString("Param", "0");
            foreach (MikroMuhasebeFisi mmf in Fisler)
            {
                xwriter.WriteStartElement("row");
                foreach (PropertyInfo pi in mmf.GetType().GetProperties())
                {
                    // Only properties with MikroAktarimField become elements.
                    object[] ozellikler = (pi.GetCustomAttributes(typeof(MikroAktarimFieldAttribute), false));
                    if (ozellikler != null && ozellikler.Length != 0)
                    {
                        MikroAktarimFieldAttribute logoFieldAttribute = (MikroAktarimFieldAttribute)ozellikler[0];
                        //Metod Hangi Property İçin Sorgulanmış İsə Onun Değerini Elde Ediyoruz.                
                        object deger = pi.GetValue(mmf, null);
                        xwriter.WriteElementString(logoFieldAttribute.LogoFieldName, deger != null ? deger.ToString() : "");
                    }
                }
                xwriter.WriteEndElement();
            }
            xwriter.WriteEndElement();
            xwriter.Close();
        }


        public EntityList<BaseMuhasebelestirme> LogodanFisAl(string[] dosyaYollari)
        {
            return null;

        }
    }
}
