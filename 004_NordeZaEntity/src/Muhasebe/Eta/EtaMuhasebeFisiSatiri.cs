/*
 * Describes one voucher line for export as a flat set of string fields. Each field is tagged with
 * an EtaAktarimField name from "_0" to "_38". EtaMuhasebeFisleri.FisleriOlustur creates one of
 * these per source line and fills only the date, position, account code, description, debit/credit
 * type and amount. DosyayaYaz then reflects over the tagged properties and writes each one as an
 * XML element named by its tag, so the tag, not the property name, is what reaches the file.
 * Fields without an initializer stay null unless a caller sets them. Fields initialized here to
 * "0", "1" or "4" go out with those values.
 */
using Core.Model;
using System.Xml.Serialization;

namespace NordeZa.Entity.Muhasebe.Eta
{
    /// <summary>
    /// The "TRANSACTION" root name only applies when XmlSerializer handles this type. DosyayaYaz
    /// writes each line under its own MUHHAR element instead.
    /// </summary>
    [ClassSetting(false,"",true,false)]
    [XmlRoot("TRANSACTION")]
    public class EtaMuhasebeFisiSatiri : BaseEntity
    {
        /// <summary>
        /// Set by FisleriOlustur in yyyyMMdd form, e.g. "20091231".
        /// </summary>
        string tarih;
        [EtaAktarimField("_0")]
        public string Tarih
        {
            get { return tarih; }
            set { tarih = value; }
        }
        /// <summary>
        /// Bir, Yedi, Sekiz and the other fields without an initializer are not set by
        /// FisleriOlustur. They are therefore written as elements with no text unless a caller
        /// fills them.
        /// </summary>
        string bir;
        [EtaAktarimField("_1")]
        public string Bir
        {
            get { return bir; }
            set { bir = value; }
        }
        /// <summary>
        /// One-based position of the line within its voucher, as text: the third line gets "3".
        /// </summary>
        string siraNo;
        [EtaAktarimField("_2")]
        public string SiraNo
        {
            get { return siraNo; }
            set { siraNo = value; }
        }
        /// <summary>
        /// Account code with dots turned into spaces, e.g. "120.01.001" becomes "120 01 001".
        /// </summary>
        string muhasebeKodu;
        [EtaAktarimField("_3")]
        public string MuhasebeKodu
        {
            get { return muhasebeKodu; }
            set { muhasebeKodu = value; }
        }
        string aciklama;
        [EtaAktarimField("_4")]
        public string Aciklama
        {
            get { return aciklama; }
            set { aciklama = value; }
        }
        /// <summary>
        /// "2" when the source line has a positive credit amount, otherwise "1". This includes a
        /// line whose amounts are both zero.
        /// </summary>
        string borcAlacaTipi;
        [EtaAktarimField("_5")]
        public string BorcAlacaTipi
        {
            get { return borcAlacaTipi; }
            set { borcAlacaTipi = value; }
        }
        /// <summary>
        /// Amount rounded to two places with banker's rounding and given a comma separator, e.g.
        /// 12.345 becomes "12,34".
        /// </summary>
        string tutar;
        [EtaAktarimField("_6")]
        public string Tutar
        {
            get { return tutar; }
            set { tutar = value; }
        }
        string yedi;
        [EtaAktarimField("_7")]
        public string Yedi
        {
            get { return yedi; }
            set { yedi = value; }
        }

        string sekiz;
        [EtaAktarimField("_8")]
        public string Sekiz
        {
            get { return sekiz; }
            set { sekiz = value; }
        }
        /// <summary>
        /// FisleriOlustur never changes fixed defaults such as this "0", so every exported line
        /// carries them as they are.
        /// </summary>
        string dokuz = "0";
        [EtaAktarimField("_9")]
        public string Dokuz
        {
            get { return dokuz; }
            set { dokuz = value; }
        }
        string on;
        [EtaAktarimField("_10")]
        public string On
        {
            get { return on; }
            set { on = value; }
        }
        string onBir;
        [EtaAktarimField("_11")]
        public string OnBir
        {
            get { return onBir; }
            set { onBir = value; }
        }
        string onIki;
        [EtaAktarimField("_12")]
        public string OnIki
        {
            get { return onIki; }
            set { onIki = value; }
        }
        string onUc;
        [EtaAktarimField("_13")]
        public string OnUc
        {
            get { return onUc; }
            set { onUc = value; }
        }
        string onDort;
        [EtaAktarimField("_14")]
        public string OnDort
        {
            get { return onDort; }
            set { onDort = value; }
        }
        string onBes;
        [EtaAktarimField("_15")]
        public string OnBes
        {
            get { return onBes; }
            set { onBes = value; }
        }
        string onAlti = "0";
        [EtaAktarimField("_16")]
        public string OnAlti
        {
            get { return onAlti; }
            set { onAlti = value; }
        }
        /// <summary>
        /// Left null by FisleriOlustur, which sets the voucher number only on the header object.
        /// </summary>
        string fisNo;
        [EtaAktarimField("_17")]
        public string FisNo
        {
            get { return fisNo; }
            set { fisNo = value; }
        }
        string onSekiz = "1";
        [EtaAktarimField("_18")]
        public string OnSekiz
        {
            get { return onSekiz; }
            set { onSekiz = value; }
        }
        string onDokuz = "0";
        [EtaAktarimField("_19")]
        public string OnDokuz
        {
            get { return onDokuz; }
            set { onDokuz = value; }
        }
        /// <summary>
        /// This "4", the one at _22, and the "1" values at _18 and _23 are exported unchanged
        /// alongside the "0" defaults.
        /// </summary>
        string yirmi = "4";
        [EtaAktarimField("_20")]
        public string Yirmi
        {
            get { return yirmi; }
            set { yirmi = value; }
        }
        string yirmiBir = "0";
        [EtaAktarimField("_21")]
        public string YirmiBir
        {
            get { return yirmiBir; }
            set { yirmiBir = value; }
        }
        string yirmiIki = "4";
        [EtaAktarimField("_22")]
        public string YirmiIki
        {
            get { return yirmiIki; }
            set { yirmiIki = value; }
        }
        string yirmiUc = "1";
        [EtaAktarimField("_23")]
        public string YirmiUc
        {
            get { return yirmiUc; }
            set { yirmiUc = value; }
        }
        string yirmiDort;
        [EtaAktarimField("_24")]
        public string YirmiDort
        {
            get { return yirmiDort; }
            set { yirmiDort = value; }
        }
        string yirmiBes;
        [EtaAktarimField("_25")]
        public string YirmiBes
        {
            get { return yirmiBes; }
            set { yirmiBes = value; }
        }
        string yirmiAlti = "0";
        [EtaAktarimField("_26")]
        public string YirmiAlti
        {
            get { return yirmiAlti; }
            set { yirmiAlti = value; }
        }
        string yirmiYedi = "0";
        [EtaAktarimField("_27")]
        public string YirmiYedi
        {
            get { return yirmiYedi; }
            set { yirmiYedi = value; }
        }
        string yirmiSekiz;
        [EtaAktarimField("_28")]
        public string YirmiSekiz
        {
            get { return yirmiSekiz; }
            set { yirmiSekiz = value; }
        }
        string yirmiDokuz;
        [EtaAktarimField("_29")]
        public string YirmiDokuz
        {
            get { return yirmiDokuz; }
            set { yirmiDokuz = value; }
        }
        /// <summary>
        /// Every field from _30 to _38 defaults to "0".
        /// </summary>
        string otuz = "0";
        [EtaAktarimField("_30")]
        public string Otuz
        {
            get { return otuz; }
            set { otuz = value; }
        }
        string otuzBir = "0";
        [EtaAktarimField("_31")]
        public string OtuzBir
        {
            get { return otuzBir; }
            set { otuzBir = value; }
        }
        string otuzIki = "0";
        [EtaAktarimField("_32")]
        public string OtuzIki
        {
            get { return otuzIki; }
            set { otuzIki = value; }
        }
        string otuzUc = "0";
        [EtaAktarimField("_33")]
        public string OtuzUc
        {
            get { return otuzUc; }
            set { otuzUc = value; }
        }
        string otuzDort = "0";
        [EtaAktarimField("_34")]
        public string OtuzDort
        {
            get { return otuzDort; }
            set { otuzDort = value; }
        }
        string otuzBes = "0";
        [EtaAktarimField("_35")]
        public string OtuzBes
        {
            get { return otuzBes; }
            set { otuzBes = value; }
        }
        string otuzAlti = "0";
        [EtaAktarimField("_36")]
        public string OtuzAlti
        {
            get { return otuzAlti; }
            set { otuzAlti = value; }
        }
        string otuzYedi = "0";
        [EtaAktarimField("_37")]
        public string OtuzYedi
        {
            get { return otuzYedi; }
            set { otuzYedi = value; }
        }
        string otuzSekiz = "0";
        [EtaAktarimField("_38")]
        public string OtuzSekiz
        {
            get { return otuzSekiz; }
            set { otuzSekiz = value; }
        }
    }
}
