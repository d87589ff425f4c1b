/*
 * Models one line of an exported voucher. Each property carries a LogoAktarimField name, such as
 * SIGN, GL_CODE, DEBIT or CREDIT, that names its target field. Amounts, codes and the description
 * are kept as strings, while sign, rate, quantity, reference, month and year are ints.
 * HesapPlaniBul ties the line back to the chart of accounts. It rewrites MuhasebeKodu in place
 * with spaces for dots, reads the account whose Kodu equals that text, and throws when none
 * exists.
 */
using System;
using System.Linq;
using Core.Model;
using System.Xml.Serialization;


namespace NordeZa.Entity.Muhasebe.Logo
{
    [ClassSetting(false,"",true,false)]
    [XmlRoot("TRANSACTION")]
    public class LogoMuhasebeFisiSatiri : BaseEntity
    {
        int borcAlacaTipi;
        [LogoAktarimField("SIGN")]
        public int BorcAlacaTipi
        {
            get { return borcAlacaTipi; }
            set { borcAlacaTipi = value; }
        }
        string muhasebeKodu;
        [LogoAktarimField("GL_CODE")]
        public string MuhasebeKodu
        {
            get { return muhasebeKodu; }
            set { muhasebeKodu = value; }
        }
        string anaMuhasebeKodu;
        [LogoAktarimField("PARENT_GLCODE")]
        public string AnaMuhasebeKodu
        {
            get { return anaMuhasebeKodu; }
            set { anaMuhasebeKodu = value; }
        }
        string borcTutari;
        [LogoAktarimField("DEBIT")]
        public string BorcTutari
        {
            get { return borcTutari; }
            set { borcTutari = value; }
        }
        string alacakTutari;
        [LogoAktarimField("CREDIT")]
        public string AlacakTutari
        {
            get { return alacakTutari; }
            set { alacakTutari = value; }
        }
        string aciklama;
        [LogoAktarimField("DESCRIPTION")]
        public string Aciklama
        {
            get { return aciklama; }
            set { aciklama = value; }
        }
        int paraCarpani;
        [LogoAktarimField("TC_XRATE")]
        public int ParaCarpani
        {
            get { return paraCarpani; }
            set { paraCarpani = value; }
        }
        string tutar;
        [LogoAktarimField("TC_AMOUNT")]
        public string Tutar
        {
            get { return tutar; }
            set { tutar = value; }
        }
        int miktar;
        [LogoAktarimField("QUANTITY")]
        public int Miktar
        {
            get { return miktar; }
            set { miktar = value; }
        }
        int siraNo;
        [LogoAktarimField("DATA_REFERENCE")]
        public int SiraNo
        {
            get { return siraNo; }
            set { siraNo = value; }
        }
        int ay;
        [LogoAktarimField("MONTH")]
        public int Ay
        {
            get { return ay; }
            set { ay = value; }
        }
        int yil;
        [LogoAktarimField("YEAR")]
        public int Yil
        {
            get { return yil; }
            set { yil = value; }
        }


        internal HesapPlani HesapPlaniBul()
        {
            // The rewrite stays on the property, so the line keeps the spaced form, e.g. "320.01"
            // becomes "320 01". A null code throws NullReferenceException here.
            if (MuhasebeKodu.Contains("."))
            {
                MuhasebeKodu = MuhasebeKodu.Replace(".", " ");
            }
            // Lookup is by exact equality on the spaced code, so stored account codes must use
            // spaces too.
            HesapPlani hesapPlani = Core.Model.Utility.Service.ReadEntity<HesapPlani>(new Filtre("Kodu", FiltreTipleri.Esit, MuhasebeKodu), true);

            // Both a null result and an entity flagged IsNull count as not found. The exception
            // carries the code and this line.
            if (hesapPlani == null || hesapPlani.IsNull)
            {
                throw new Core.Model.Exceptions.NullException(MuhasebeKodu + " Kod'lu Hesap Bulunamadı.", this);
            }
            return hesapPlani;
        }
    }
}
