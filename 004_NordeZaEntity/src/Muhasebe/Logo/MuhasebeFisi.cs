/*
 * Defines the attribute that maps a property to its export field name, and the voucher header that
 * uses it. LogoMuhasebeFisi holds type, number, date, notes, debit and credit totals and creation
 * stamps, each tagged with its target name. It also holds the Satirlar list of
 * LogoMuhasebeFisiSatiri lines. The totals and the line count are plain fields set by whoever
 * builds the voucher; nothing here derives them from Satirlar.
 */
using System;
using Core.Model;

namespace NordeZa.Entity.Muhasebe.Logo
{
    /// <summary>
    /// Declared without AttributeUsage, so it takes the defaults: any target, at most one per
    /// member, and inherited.
    /// </summary>
    public class LogoAktarimFieldAttribute : Attribute
    {
        string logoFieldName;

        public LogoAktarimFieldAttribute(string fieldName)
        {
            logoFieldName = fieldName;
        }

        public string LogoFieldName
        {
            get { return logoFieldName; }
            set { logoFieldName = value; }
        }
    }

    [ClassSetting(false,"",true,false)]
    public class LogoMuhasebeFisi : BaseEntity
    {
        int tipId;
        [LogoAktarimField("TYPE")]
        public int TıpId
        {
            get { return tipId; }
            set { tipId = value; }
        }
        string fisNo;
        [LogoAktarimField("NUMBER")]
        public string FisNo
        {
            get { return fisNo; }
            set { fisNo = value; }
        }
        string tarih;
        [LogoAktarimField("DATE")]
        public string Tarih
        {
            get { return tarih; }
            set { tarih = value; }
        }
        string aciklama;
        [LogoAktarimField("NOTES1")]
        public string Aciklama
        {
            get { return aciklama; }
            set { aciklama = value; }
        }
        string toplamBorc;
        [LogoAktarimField("TOTAL_DEBIT")]
        public string ToplamBorc
        {
            get { return toplamBorc; }
            set { toplamBorc = value; }
        }
        string toplamAlacak;
        [LogoAktarimField("TOTAL_CREDIT")]
        public string ToplamAlacak
        {
            get { return toplamAlacak; }
            set { toplamAlacak = value; }
        }
        int olusturanId;
        [LogoAktarimField("CREATED_BY")]
        public int OlusturanId
        {
            get { return olusturanId; }
            set { olusturanId = value; }
        }
        string olusturmaTarihi;
        [LogoAktarimField("DATE_CREATED")]
        public string OlusturmaTarihi
        {
            get { return olusturmaTarihi; }
            set { olusturmaTarihi = value; }
        }
        int olusturmaSaati;
        [LogoAktarimField("HOUR_CREATED")]
        public int OlusturmaSaati
        {
            get { return olusturmaSaati; }
            set { olusturmaSaati = value; }
        }
        int olusturmaDakikasi;
        [LogoAktarimField("MIN_CREATED")]
        public int OlusturmaDakikasi
        {
            get { return olusturmaDakikasi; }
            set { olusturmaDakikasi = value; }
        }
        int olusturmaSaniyesi;
        [LogoAktarimField("SEC_CREATED")]
        public int OlusturmaSaniyesi
        {
            get { return olusturmaSaniyesi; }
            set { olusturmaSaniyesi = value; }
        }
        int toplamSatirSayisi;
        [LogoAktarimField("CURRSEL_TOTALS")]
        public int ToplamSatirSayisi
        {
            get { return toplamSatirSayisi; }
            set { toplamSatirSayisi = value; }
        }
        /// <summary>
        /// Created with the header and exposed without a setter, so lines are added to this list
        /// rather than replacing it.
        /// </summary>
        EntityList<LogoMuhasebeFisiSatiri> satirlar = new EntityList<LogoMuhasebeFisiSatiri>();

        public EntityList<LogoMuhasebeFisiSatiri> Satirlar
        {
            get { return satirlar; }
        }

        /// <summary>
        /// DateTime.Parse reads Tarih with the current culture, so the stored text must match the
        /// machine's date format. A null Tarih throws ArgumentNullException, and unreadable text
        /// throws FormatException.
        /// </summary>
        internal DateTime TarihiGetir()
        {
            return DateTime.Parse(Tarih);
            
        }
    }
}
