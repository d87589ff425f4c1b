// Medula web-service client: the operations and data types of isGoremezlikWS that 002 calls,
// in the form wsdl.exe writes. The address comes from Properties.Settings (the config points it
// at the SGK stand-in of stubs/medula).
namespace Fenromex.Medula.isGoremezlikWS {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    [XmlType(Namespace = "http://ws.WS_isGoremezlik2011.sgk.gov.tr")]
    public partial class AnalikRaporDVO {
        /// <summary>
        /// None of the int fields in this class has a Specified flag, so every one is always
        /// written. Leaving gebelikHaftasi2 unset, for example, sends it as 0.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int aktarmaHaftasi { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int analikRaporTipi { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int bebekDogumHaftasi { get; set; }
        /// <summary>
        /// Dates here are plain strings sent as given. Only the week counts and child counts are
        /// typed as numbers.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string bebekDogumTarihi { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string bitisTarihi { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int canliCocukSayisi { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int doganCocukSayisi { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int gebelikHaftasi1 { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int gebelikHaftasi2 { get; set; }
        /// <summary>
        /// gebelikTipi is an int and is always written, like analikRaporTipi above.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int gebelikTipi { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string hastaneCikisTarihi { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string hastaneYatisTarihi { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string isKontTarihi { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string norSezFor { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string raporDurumu { get; set; }
        /// <summary>
        /// taburcuKodu is sent even when the caller never sets it, with the value 0.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int taburcuKodu { get; set; }
    }

    [XmlType(Namespace = "http://ws.WS_isGoremezlik2011.sgk.gov.tr")]
    public partial class CevapDTO {
        /// <summary>
        /// The error text is a string and stays null when the reply has no hataMesaji element.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string hataMesaji { get; set; }
        /// <summary>
        /// Each repeated isgoremezlikRaporArr element becomes one IsgoremezlikRaporDTO. That type
        /// carries only a raporBilgisi, not the full report body.
        /// </summary>
        [XmlElement("isgoremezlikRaporArr", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public IsgoremezlikRaporDTO[] isgoremezlikRaporArr { get; set; }
        /// <summary>
        /// sonucKodu is an int here, unlike the string result codes in hizmetKayitIslemleriWS. An
        /// absent element leaves it at 0, which reads the same as a reply that sent 0.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int sonucKodu { get; set; }
    }

    [XmlType(Namespace = "http://ws.WS_isGoremezlik2011.sgk.gov.tr")]
    public partial class DoktorBilgisiDVO {
        /// <summary>
        /// Doctor entries are all strings, including tipi, and are sent only when non-null.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string drAdi { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string drBransKodu { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string drSoyadi { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string drTescilNo { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string tipi { get; set; }
    }

    [XmlType(Namespace = "http://ws.WS_isGoremezlik2011.sgk.gov.tr")]
    public partial class EmzirmeRaporDVO {
        /// <summary>
        /// The breastfeeding section carries the mother's identity number as a string. The two
        /// child counts are always-written ints.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string anneTcKimlikNo { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string bebekDogumTarihi { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int canliCocukSayisi { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int doganCocukSayisi { get; set; }
    }

    [XmlType(Namespace = "http://ws.WS_isGoremezlik2011.sgk.gov.tr")]
    public partial class HakSahibiBilgisiDVO {
        /// <summary>
        /// The rights holder is identified by two strings, sigortaliTuru and tckimlikNo.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sigortaliTuru { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string tckimlikNo { get; set; }
    }

    [XmlType(Namespace = "http://ws.WS_isGoremezlik2011.sgk.gov.tr")]
    public partial class HastalikRaporDVO {
        /// <summary>
        /// This is the illness section: start, end, hospital entry and exit dates as strings, plus
        /// an always-written taburcuKodu.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string baslangicTarihi { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string bitisTarihi { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string hastaneCikisTarihi { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string hastaneYatisTarihi { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string isKontTarihi { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string nuks { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string raporDurumu { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int taburcuKodu { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string taburcuTarihi { get; set; }
    }

    [XmlType(Namespace = "http://ws.WS_isGoremezlik2011.sgk.gov.tr")]
    public partial class IsKazasiRaporDVO {
        /// <summary>
        /// The accident section repeats the illness fields and adds isKazasiTarihi and the two yara
        /// strings.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string baslangicTarihi { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string bitisTarihi { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string hastaneCikisTarihi { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string hastaneYatisTarihi { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string isKazasiTarihi { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string isKontTarihi { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string nuks { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string raporDurumu { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int taburcuKodu { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string taburcuTarihi { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string yaraninTuru { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string yaraninYeri { get; set; }
    }

    [XmlType(Namespace = "http://ws.WS_isGoremezlik2011.sgk.gov.tr")]
    public partial class IsgoremezlikRaporDTO {
        /// <summary>
        /// This wrapper is filled only on replies. Its single raporBilgisi uses the same
        /// RaporBilgisiDVO type as the request side.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public RaporBilgisiDVO raporBilgisi { get; set; }
    }

    [XmlType(Namespace = "http://ws.WS_isGoremezlik2011.sgk.gov.tr")]
    public partial class IsgoremezlikRaporDVO {
        /// <summary>
        /// A report carries one nested object per report kind. Each one that is null is left out of
        /// the XML. Nothing in these types ties isGoremezlikRaporTuru to which nested object is
        /// filled, so the combination sent is whatever the caller sets.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string aciklama { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public AnalikRaporDVO analikRaporu { get; set; }
        /// <summary>
        /// bashekimOnayDurumu, bransKodu and devammi are ints without flags. All three are sent on
        /// every report, as 0 when unset.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int bashekimOnayDurumu { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int bransKodu { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int devammi { get; set; }
        /// <summary>
        /// Doctors are written as repeated doktorArr elements. A null or empty array writes none.
        /// </summary>
        [XmlElement("doktorArr", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DoktorBilgisiDVO[] doktorArr { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string duzenlemeTuru { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public EmzirmeRaporDVO emzirmeRaporu { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public HakSahibiBilgisiDVO hakSahibi { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public HastalikRaporDVO hastalikRaporu { get; set; }
        /// <summary>
        /// The report kind is always written; leaving it unset sends 0.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int isGoremezlikRaporTuru { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public IsKazasiRaporDVO isKazasiRaporu { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string karar { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string klinikBulgular { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MeslekHastaligiRaporDVO meslekHastaligiRaporu { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string olum { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string protokolNo { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string protokolTarihi { get; set; }
        /// <summary>
        /// The same RaporBilgisiDVO type identifies a report on the request side and in reply
        /// wrappers. A value read from a reply can be placed here as is.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public RaporBilgisiDVO raporBilgisi { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ronLabBilgileri { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string teshis { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string yatisDevam { get; set; }
    }

    [XmlType(Namespace = "http://ws.WS_isGoremezlik2011.sgk.gov.tr")]
    public partial class MeslekHastaligiRaporDVO {
        /// <summary>
        /// The occupational illness section has the same dates, nuks and wound fields as the
        /// accident section, but no accident date and no taburcuTarihi.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string baslangicTarihi { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string bitisTarihi { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string hastaneCikisTarihi { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string hastaneYatisTarihi { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string isKontTarihi { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string nuks { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string raporDurumu { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int taburcuKodu { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string yaraninTuru { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string yaraninYeri { get; set; }
    }

    [XmlType(Namespace = "http://ws.WS_isGoremezlik2011.sgk.gov.tr")]
    public partial class RaporBilgisiDVO {
        /// <summary>
        /// AVakaTKaza, raporSiraNo and raporTesisKodu are ints and always written. no, raporTakipNo
        /// and tarih are strings and are left out when null.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int AVakaTKaza { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string no { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int raporSiraNo { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string raporTakipNo { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int raporTesisKodu { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string tarih { get; set; }
    }

    /// <summary>
    /// This is the handler shape for the completion event of raporOnSecim. The sender is the
    /// raising object and e carries the outcome.
    /// </summary>
    public delegate void raporOnSecimCompletedEventHandler(object sender, raporOnSecimCompletedEventArgs e);

    public partial class raporOnSecimCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// This holds the reply values as handed over, with the parsed CevapDTO in slot zero.
        /// </summary>
        private object[] results;
        /// <summary>
        /// The constructor is internal, so only code in this assembly creates these arguments. The
        /// exception and cancelled values go to the base class, which exposes them as Error and
        /// Cancelled.
        /// </summary>
        internal raporOnSecimCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Result is the only typed view of the reply. Reading it is what triggers the failure
        /// check below.
        /// </summary>
        public CevapDTO Result {
            get {
                // If the operation failed, this throws a TargetInvocationException with Error as
                // the inner exception. If it was cancelled, it throws an
                // InvalidOperationException. A handler should check Error or Cancelled first when
                // it must not throw.
                this.RaiseExceptionIfNecessary();
                // The cast runs only after the check has passed. A null slot gives a null CevapDTO
                // rather than an exception.
                return (CevapDTO)this.results[0];
            }
        }
    }

    /// <summary>
    /// The raporKaydet completion has the same shape as raporOnSecim. Every completion in this file
    /// returns CevapDTO, so only the event a handler is attached to tells the operations apart.
    /// </summary>
    public delegate void raporKaydetCompletedEventHandler(object sender, raporKaydetCompletedEventArgs e);

    public partial class raporKaydetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// This stores the results array by reference, as in the other completion types.
        /// </summary>
        internal raporKaydetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public CevapDTO Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Slot zero again holds the single CevapDTO of the reply.
                return (CevapDTO)this.results[0];
            }
        }
    }

    /// <summary>
    /// The raporGetir completion follows the same pattern. Its Result throws if the call failed or
    /// was cancelled.
    /// </summary>
    public delegate void raporGetirCompletedEventHandler(object sender, raporGetirCompletedEventArgs e);

    public partial class raporGetirCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal raporGetirCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public CevapDTO Result {
            get {
                this.RaiseExceptionIfNecessary();
                return (CevapDTO)this.results[0];
            }
        }
    }

    /// <summary>
    /// The raporGuncelle completion follows the same pattern and returns a CevapDTO on success.
    /// </summary>
    public delegate void raporGuncelleCompletedEventHandler(object sender, raporGuncelleCompletedEventArgs e);

    public partial class raporGuncelleCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal raporGuncelleCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public CevapDTO Result {
            get {
                this.RaiseExceptionIfNecessary();
                return (CevapDTO)this.results[0];
            }
        }
    }

    /// <summary>
    /// The raporOnayla completion follows the same pattern, with the same check before the cast.
    /// </summary>
    public delegate void raporOnaylaCompletedEventHandler(object sender, raporOnaylaCompletedEventArgs e);

    public partial class raporOnaylaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal raporOnaylaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public CevapDTO Result {
            get {
                this.RaiseExceptionIfNecessary();
                return (CevapDTO)this.results[0];
            }
        }
    }

    /// <summary>
    /// The rapor2Ver completion follows the same pattern, and its Result is typed CevapDTO as well.
    /// </summary>
    public delegate void rapor2VerCompletedEventHandler(object sender, rapor2VerCompletedEventArgs e);

    public partial class rapor2VerCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal rapor2VerCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public CevapDTO Result {
            get {
                this.RaiseExceptionIfNecessary();
                return (CevapDTO)this.results[0];
            }
        }
    }

    /// <summary>
    /// The saglikKurulunaSevkIptal completion follows the same pattern, with the same exception
    /// behaviour on Result.
    /// </summary>
    public delegate void saglikKurulunaSevkIptalCompletedEventHandler(object sender, saglikKurulunaSevkIptalCompletedEventArgs e);

    public partial class saglikKurulunaSevkIptalCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal saglikKurulunaSevkIptalCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public CevapDTO Result {
            get {
                this.RaiseExceptionIfNecessary();
                return (CevapDTO)this.results[0];
            }
        }
    }

    /// <summary>
    /// The saglikKurulunaSevket completion follows the same pattern and reads slot zero after the
    /// check.
    /// </summary>
    public delegate void saglikKurulunaSevketCompletedEventHandler(object sender, saglikKurulunaSevketCompletedEventArgs e);

    public partial class saglikKurulunaSevketCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal saglikKurulunaSevketCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public CevapDTO Result {
            get {
                this.RaiseExceptionIfNecessary();
                return (CevapDTO)this.results[0];
            }
        }
    }

    /// <summary>
    /// The raporListeGetir completion follows the same pattern. Any list it returns is in
    /// CevapDTO.isgoremezlikRaporArr.
    /// </summary>
    public delegate void raporListeGetirCompletedEventHandler(object sender, raporListeGetirCompletedEventArgs e);

    public partial class raporListeGetirCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal raporListeGetirCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public CevapDTO Result {
            get {
                this.RaiseExceptionIfNecessary();
                return (CevapDTO)this.results[0];
            }
        }
    }

    /// <summary>
    /// The raporSil completion follows the same pattern; its reply is a CevapDTO like the others.
    /// </summary>
    public delegate void raporSilCompletedEventHandler(object sender, raporSilCompletedEventArgs e);

    public partial class raporSilCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal raporSilCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public CevapDTO Result {
            get {
                this.RaiseExceptionIfNecessary();
                return (CevapDTO)this.results[0];
            }
        }
    }

    /// <summary>
    /// The mevcutRaporGetir completion follows the same pattern, with Result guarded by the same
    /// check.
    /// </summary>
    public delegate void mevcutRaporGetirCompletedEventHandler(object sender, mevcutRaporGetirCompletedEventArgs e);

    public partial class mevcutRaporGetirCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal mevcutRaporGetirCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public CevapDTO Result {
            get {
                this.RaiseExceptionIfNecessary();
                return (CevapDTO)this.results[0];
            }
        }
    }

    /// <summary>
    /// The rapor2VerIptal completion follows the same pattern and throws on error or cancellation.
    /// </summary>
    public delegate void rapor2VerIptalCompletedEventHandler(object sender, rapor2VerIptalCompletedEventArgs e);

    public partial class rapor2VerIptalCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal rapor2VerIptalCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public CevapDTO Result {
            get {
                this.RaiseExceptionIfNecessary();
                return (CevapDTO)this.results[0];
            }
        }
    }

    /// <summary>
    /// The raporListesiGetir completion is a separate type from raporListeGetir, though both return
    /// a CevapDTO from slot zero.
    /// </summary>
    public delegate void raporListesiGetirCompletedEventHandler(object sender, raporListesiGetirCompletedEventArgs e);

    public partial class raporListesiGetirCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal raporListesiGetirCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public CevapDTO Result {
            get {
                this.RaiseExceptionIfNecessary();
                return (CevapDTO)this.results[0];
            }
        }
    }

}
