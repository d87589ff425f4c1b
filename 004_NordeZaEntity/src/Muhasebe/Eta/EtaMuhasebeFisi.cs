/*
 * Holds one voucher header as text slots, one EtaAktarimField tag per property running without
 * gaps from "_0" to "_33", plus a list of voucher lines in Satirlar. Every slot is a string, so
 * totals, dates and flags carry no type or format check here. Several slots start with fixed
 * defaults and the rest stay null until a caller assigns them. The class has no logic of its own;
 * it only carries values for whatever code reads the tags.
 */
using Core.Model;

namespace NordeZa.Entity.Muhasebe.Eta
{
    [ClassSetting(false, "", true, false)]
    public class EtaMuhasebeFisi : BaseEntity
    {
        /// <summary>
        /// Defaults set here are what slots "_2" to "_5" carry when nothing overwrites them; dort
        /// starts as an empty string, not null.
        /// </summary>
        private string iki = "1";
        private string uc = "0";
        private string dort = "";
        private string bes = "4";
        private string tarih;
        /// <summary>
        /// Tarih and FisNo have no default, so they stay null until assigned.
        /// </summary>
        [EtaAktarimField("_0")]
        public string Tarih
        {
            get { return tarih; }
            set { tarih = value; }
        }
        private string fisNo;
        [EtaAktarimField("_1")]
        public string FisNo
        {
            get { return fisNo; }
            set { fisNo = value; }
        }

        private string sekiz = "0";
        private string dokuz = "0";
        /// <summary>
        /// Both totals are free text with no default; they are not computed from Satirlar, so a
        /// caller must fill them to match the lines.
        /// </summary>
        private string toplamBorc;
        private string toplamAlacak;
        private string on;
        private string onBir;
        private string onIki;
        private string onUc;
        private string onDort = "0";
        private string onBes = "4";
        private string onAlti = "0";
        private string onYedi = "1";
        private string onSekiz;
        /// <summary>
        /// The same dotted text date is the default in four fields (onDokuz, yirmiIki, yirmiBes,
        /// yirmiDokuz); each is a separate literal, so changing one leaves the others unchanged.
        /// </summary>
        private string onDokuz = "01.01.1900";
        private string yirmi;
        private string yirmiBir;

        [EtaAktarimField("_2")]
        public string Iki { get { return iki; } set { iki = value; } }
        [EtaAktarimField("_3")]
        public string Uc { get { return uc; } set { uc = value; } }
        [EtaAktarimField("_4")]
        public string Dort { get { return dort; } set { dort = value; } }
        [EtaAktarimField("_5")]
        public string Bes { get { return bes; } set { bes = value; } }
              
        /// <summary>
        /// Tag numbers follow the properties, not the field declarations: ToplamBorc is "_6" and
        /// ToplamAlacak "_7", coming before Sekiz "_8" even though their fields are declared after
        /// sekiz.
        /// </summary>
        [EtaAktarimField("_6")]
        public string ToplamBorc { get { return toplamBorc; } set { toplamBorc = value; } }
        [EtaAktarimField("_7")]
        public string ToplamAlacak { get { return toplamAlacak; } set { toplamAlacak = value; } }
        [EtaAktarimField("_8")]
        public string Sekiz { get { return sekiz; } set { sekiz = value; } }
        [EtaAktarimField("_9")]
        public string Dokuz { get { return dokuz; } set { dokuz = value; } }

        [EtaAktarimField("_10")]
        public string On { get { return on; } set { on = value; } }
        [EtaAktarimField("_11")]
        public string OnBir { get { return onBir; } set { onBir = value; } }
        [EtaAktarimField("_12")]
        public string OnIki { get { return onIki; } set { onIki = value; } }
        [EtaAktarimField("_13")]
        public string OnUc { get { return onUc; } set { onUc = value; } }
        [EtaAktarimField("_14")]
        public string OnDort { get { return onDort; } set { onDort = value; } }
        [EtaAktarimField("_15")]
        public string OnBes { get { return onBes; } set { onBes = value; } }
        [EtaAktarimField("_16")]
        public string OnAlti { get { return onAlti; } set { onAlti = value; } }
        [EtaAktarimField("_17")]
        public string OnYedi { get { return onYedi; } set { onYedi = value; } }
        [EtaAktarimField("_18")]
        public string OnSekiz { get { return onSekiz; } set { onSekiz = value; } }
        [EtaAktarimField("_19")]
        public string OnDokuz { get { return onDokuz; } set { onDokuz = value; } }
              
        [EtaAktarimField("_20")]
        public string Yirmi { get { return yirmi; } set { yirmi = value; } }
        [EtaAktarimField("_21")]
        public string YirmiBir { get { return yirmiBir; } set { yirmiBir = value; } }
        
        private string yirmiIki = "01.01.1900";
        private string yirmiUc;
        private string yirmiDort;
        private string yirmiBes = "01.01.1900";
        private string yirmiAlti;
        private string yirmiYedi = "1";
        /// <summary>
        /// yirmiSekiz is the only slot whose default is a word rather than a number, a date or an
        /// empty string.
        /// </summary>
        private string yirmiSekiz = "MERKEZ";
        private string yirmiDokuz = "01.01.1900";
        

        [EtaAktarimField("_22")]
        public string YirmiIki { get { return yirmiIki; } set { yirmiIki = value; } }
        [EtaAktarimField("_23")]
        public string YirmiUc { get { return yirmiUc; } set { yirmiUc = value; } }
        [EtaAktarimField("_24")]
        public string YirmiDort { get { return yirmiDort; } set { yirmiDort = value; } }
        [EtaAktarimField("_25")]
        public string YirmiBes { get { return yirmiBes; } set { yirmiBes = value; } }
        [EtaAktarimField("_26")]
        public string YirmiAlti { get { return yirmiAlti; } set { yirmiAlti = value; } }
        [EtaAktarimField("_27")]
        public string YirmiYedi { get { return yirmiYedi; } set { yirmiYedi = value; } }
        [EtaAktarimField("_28")]
        public string YirmiSekiz { get { return yirmiSekiz; } set { yirmiSekiz = value; } }
        [EtaAktarimField("_29")]
        public string YirmiDokuz { get { return yirmiDokuz; } set { yirmiDokuz = value; } }

        private string otuz;
        private string otuzBir;
        private string otuzIki = "0";
        private string otuzUc = "0";
              
        [EtaAktarimField("_30")]
        public string Otuz { get { return otuz; } set { otuz = value; } }
        [EtaAktarimField("_31")]
        public string OtuzBir { get { return otuzBir; } set { otuzBir = value; } }
         /// <summary>
         /// A new slot would take the next free tag, "_34", since "_0" to "_33" are all in use,
         /// each by exactly one property.
         /// </summary>
         [EtaAktarimField("_32")]
        public string OtuzIki { get { return otuzIki; } set { otuzIki = value; } }
         [EtaAktarimField("_33")]
         public string OtuzUc { get { return otuzUc; } set { otuzUc = value; } }

        /// <summary>
        /// Created with the object and exposed through a getter with no setter, so the list
        /// reference is never null and never replaced; callers add lines to it.
        /// </summary>
        private Core.Model.EntityList<EtaMuhasebeFisiSatiri> satirlar = new Core.Model.EntityList<EtaMuhasebeFisiSatiri>();

        /// <summary>
        /// Satirlar carries no EtaAktarimField tag, so it sits outside the numbered slots.
        /// </summary>
        public Core.Model.EntityList<EtaMuhasebeFisiSatiri> Satirlar
        {
            get { return satirlar; }
        }
    }
}
