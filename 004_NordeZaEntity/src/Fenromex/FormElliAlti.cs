/*
 * Holds one filled-in form record: a flat set of string-valued fields and a child list of row
 * items. Each field is exposed through a property whose setter does not write the backing field.
 * Instead, the setter hands the new value to Setting().NotifyPropertyChanged under the property's
 * own name. The row list is read lazily on first access to Satirlar and then reused, and both
 * methods at the end walk that same cached list. MevcurYatakToplami sums one value across the
 * rows, while SatirlariSifirla zeroes thirteen per-row counters in place, so calling either one
 * first triggers the load if it has not happened yet.
 */
using Core.Model;

namespace NordeZa.Entity.Fenromex
{
    /// <summary>
    /// Derives from Core.Model.Entity, unlike the two view types that follow, which derive from
    /// EntityCustom; the attribute arguments are positional and their meaning is defined in the
    /// Core.Model library, not here.
    /// </summary>
    [ClassSetting(false, "", true, false)]
    public class FormElliAlti : Core.Model.Entity
    {
        /// <summary>
        /// Backing fields are public, so code that assigns them directly changes the value without
        /// going through the property setter and its NotifyPropertyChanged call; every scalar field
        /// is a string, so no numeric check or range applies at this level and any text, empty
        /// string or null is accepted.
        /// </summary>
        public string ahci;
        public string terzi;
        public string tekYardimci;
        public string aylar;
        public string genetik;
        public string halkSagligi;
        public string hAnestezi;
        public string hAsistan;
        public string hastaneAdi;
        public string hBakteriyoloji;
        public string hBiyokimya;
        public string hCildiye;
        public string hCocukCerrrahi;
        public string hCocukHastaliklari;
        public string donem;
        public string hDigerUzmDoktor;
        public string hEnfeksiyon;
        public string hFtr;
        public string hGenelCerrahi;
        public string hGogusHastaliklari;
        public string hGoz;
        public string hIcHastaliklari;
        public string hKadinHastaliklari;
        public string hKardiyoloji;
        public string hKbb;
        public string hKvc;
        public string hNorojinorji;
        public string hNoroloji;
        public string hOrtopedi;
        public string hPatoloji;
        public string hPratisyen;
        public string hPsikiyatri;
        public string hRontTeshis;
        public string hUroloji;
        public string iDiger;
        public string iHizmetli;
        public string iImam;
        public string il;
        public string iMemur;
        public string iMudur;
        public string iMudurYrd;
        public string iMuhendis;
        public string iSofor;
        public string iTeknisyen;
        public string plastikCerrahi;
        public string radyoloji;
        public string sAmlTek;
        public string sAnestesiTek;
        /// <summary>
        /// Stays null until the Satirlar getter first runs; once non-null it is never reset by this
        /// class, so the rows are read at most once per instance.
        /// </summary>
        public EntityList<FormElliAltiItem> satirlar;
        public string sBiyolog;
        public string sDiger;
        public string sDis;
        public string sDisProTek;
        public string sDiyetisyen;
        public string sEbe;
        public string sEbeHemsire;
        public string sEczaci;
        public string sFizyoterapist;
        public string sFtrTek;
        public string sHemsire;
        public string sLabTek;
        public string sOrtoTek;
        public string sPsiokolog;
        public string sRontTek;
        public string sSosCalis;
        public string sTTeknolog;
        public string yili;

        /// <summary>
        /// Pattern shared by every scalar property below: the getter returns the backing field, and
        /// the setter never assigns it but passes the property name as a literal string with the
        /// value to NotifyPropertyChanged, so renaming a property leaves the old string in place
        /// unless that literal is edited too.
        /// </summary>
        [FieldSetting(true, true, "", "", false)]
        public string Ahci
        {
            get { return ahci; }
            set { Setting().NotifyPropertyChanged("Ahci", value); }
        }

        /// <summary>
        /// Unlike most properties here, the second attribute flag is false and a prompt text is
        /// supplied; the prompt asks for the months separated by commas, but the property passes
        /// along whatever string arrives without splitting or checking it.
        /// </summary>
        [FieldSetting(true, false, "Hangi Aylar İçin İse Aralarına Virgül Koyarak Belirtiniz", "", false)]
        public string Aylar
        {
            get { return aylar; }
            set { Setting().NotifyPropertyChanged("Aylar", value); }
        }

        /// <summary>
        /// One of three scalar properties, with Aylar and Yili, that carry a prompt text and a
        /// false second flag; the prompt asks for a period description and no format is imposed
        /// here.
        /// </summary>
        [FieldSetting(true, false, "Dönem Açıklamasını Yazınız", "", false)]
        public string Donem
        {
            get { return donem; }
            set { Setting().NotifyPropertyChanged("Donem", value); }
        }

        [FieldSetting(true, true, "", "", false)]
        public string Genetik
        {
            get { return genetik; }
            set { Setting().NotifyPropertyChanged("Genetik", value); }
        }

        [FieldSetting(true, true, "", "", false)]
        public string HalkSagligi
        {
            get { return halkSagligi; }
            set { Setting().NotifyPropertyChanged("HalkSagligi", value); }
        }

        [FieldSetting(true, true, "", "", false)]
        public string HAnestezi
        {
            get { return hAnestezi; }
            set { Setting().NotifyPropertyChanged("HAnestezi", value); }
        }

        [FieldSetting(true, true, "", "", false)]
        public string HAsistan
        {
            get { return hAsistan; }
            set { Setting().NotifyPropertyChanged("HAsistan", value); }
        }

        [FieldSetting(true, true, "", "", false)]
        public string HastaneAdi
        {
            get { return hastaneAdi; }
            set { Setting().NotifyPropertyChanged("HastaneAdi", value); }
        }

        [FieldSetting(true, true, "", "", false)]
        public string HBakteriyoloji
        {
            get { return hBakteriyoloji; }
            set { Setting().NotifyPropertyChanged("HBakteriyoloji", value); }
        }

        [FieldSetting(true, true, "", "", false)]
        public string HBiyokimya
        {
            get { return hBiyokimya; }
            set { Setting().NotifyPropertyChanged("HBiyokimya", value); }
        }

        [FieldSetting(true, true, "", "", false)]
        public string HCildiye
        {
            get { return hCildiye; }
            set { Setting().NotifyPropertyChanged("HCildiye", value); }
        }

        [FieldSetting(true, true, "", "", false)]
        public string HCocukCerrrahi
        {
            get { return hCocukCerrrahi; }
            set { Setting().NotifyPropertyChanged("HCocukCerrrahi", value); }
        }

        [FieldSetting(true, true, "", "", false)]
        public string HCocukHastaliklari
        {
            get { return hCocukHastaliklari; }
            set { Setting().NotifyPropertyChanged("HCocukHastaliklari", value); }
        }

        [FieldSetting(true, true, "", "", false)]
        public string HDigerUzmDoktor
        {
            get { return hDigerUzmDoktor; }
            set { Setting().NotifyPropertyChanged("HDigerUzmDoktor", value); }
        }

        [FieldSetting(true, true, "", "", false)]
        public string HEnfeksiyon
        {
            get { return hEnfeksiyon; }
            set { Setting().NotifyPropertyChanged("HEnfeksiyon", value); }
        }

        [FieldSetting(true, true, "", "", false)]
        public string HFtr
        {
            get { return hFtr; }
            set { Setting().NotifyPropertyChanged("HFtr", value); }
        }

        [FieldSetting(true, true, "", "", false)]
        public string HGenelCerrahi
        {
            get { return hGenelCerrahi; }
            set { Setting().NotifyPropertyChanged("HGenelCerrahi", value); }
        }

        [FieldSetting(true, true, "", "", false)]
        public string HGogusHastaliklari
        {
            get { return hGogusHastaliklari; }
            set { Setting().NotifyPropertyChanged("HGogusHastaliklari", value); }
        }

        [FieldSetting(true, true, "", "", false)]
        public string HGoz
        {
            get { return hGoz; }
            set { Setting().NotifyPropertyChanged("HGoz", value); }
        }

        [FieldSetting(true, true, "", "", false)]
        public string HIcHastaliklari
        {
            get { return hIcHastaliklari; }
            set { Setting().NotifyPropertyChanged("HIcHastaliklari", value); }
        }

        [FieldSetting(true, true, "", "", false)]
        public string HKadinHastaliklari
        {
            get { return hKadinHastaliklari; }
            set { Setting().NotifyPropertyChanged("HKadinHastaliklari", value); }
        }

        [FieldSetting(true, true, "", "", false)]
        public string HKardiyoloji
        {
            get { return hKardiyoloji; }
            set { Setting().NotifyPropertyChanged("HKardiyoloji", value); }
        }

        [FieldSetting(true, true, "", "", false)]
        public string HKbb
        {
            get { return hKbb; }
            set { Setting().NotifyPropertyChanged("HKbb", value); }
        }

        [FieldSetting(true, true, "", "", false)]
        public string HKvc
        {
            get { return hKvc; }
            set { Setting().NotifyPropertyChanged("HKvc", value); }
        }

        [FieldSetting(true, true, "", "", false)]
        public string HNorojinorji
        {
            get { return hNorojinorji; }
            set { Setting().NotifyPropertyChanged("HNorojinorji", value); }
        }

        [FieldSetting(true, true, "", "", false)]
        public string HNoroloji
        {
            get { return hNoroloji; }
            set { Setting().NotifyPropertyChanged("HNoroloji", value); }
        }

        [FieldSetting(true, true, "", "", false)]
        public string HOrtopedi
        {
            get { return hOrtopedi; }
            set { Setting().NotifyPropertyChanged("HOrtopedi", value); }
        }

        [FieldSetting(true, true, "", "", false)]
        public string HPatoloji
        {
            get { return hPatoloji; }
            set { Setting().NotifyPropertyChanged("HPatoloji", value); }
        }

        [FieldSetting(true, true, "", "", false)]
        public string HPratisyen
        {
            get { return hPratisyen; }
            set { Setting().NotifyPropertyChanged("HPratisyen", value); }
        }

        [FieldSetting(true, true, "", "", false)]
        public string HPsikiyatri
        {
            get { return hPsikiyatri; }
            set { Setting().NotifyPropertyChanged("HPsikiyatri", value); }
        }

        [FieldSetting(true, true, "", "", false)]
        public string HRontTeshis
        {
            get { return hRontTeshis; }
            set { Setting().NotifyPropertyChanged("HRontTeshis", value); }
        }

        [FieldSetting(true, true, "", "", false)]
        public string HUroloji
        {
            get { return hUroloji; }
            set { Setting().NotifyPropertyChanged("HUroloji", value); }
        }

        [FieldSetting(true, true, "", "", false)]
        public string IDiger
        {
            get { return iDiger; }
            set { Setting().NotifyPropertyChanged("IDiger", value); }
        }

        [FieldSetting(true, true, "", "", false)]
        public string IHizmetli
        {
            get { return iHizmetli; }
            set { Setting().NotifyPropertyChanged("IHizmetli", value); }
        }

        [FieldSetting(true, true, "", "", false)]
        public string IImam
        {
            get { return iImam; }
            set { Setting().NotifyPropertyChanged("IImam", value); }
        }

        [FieldSetting(true, true, "", "", false)]
        public string Il
        {
            get { return il; }
            set { Setting().NotifyPropertyChanged("Il", value); }
        }

        [FieldSetting(true, true, "", "", false)]
        public string IMemur
        {
            get { return iMemur; }
            set { Setting().NotifyPropertyChanged("IMemur", value); }
        }

        [FieldSetting(true, true, "", "", false)]
        public string IMudur
        {
            get { return iMudur; }
            set { Setting().NotifyPropertyChanged("IMudur", value); }
        }

        [FieldSetting(true, true, "", "", false)]
        public string IMudurYrd
        {
            get { return iMudurYrd; }
            set { Setting().NotifyPropertyChanged("IMudurYrd", value); }
        }

        [FieldSetting(true, true, "", "", false)]
        public string IMuhendis
        {
            get { return iMuhendis; }
            set { Setting().NotifyPropertyChanged("IMuhendis", value); }
        }

        [FieldSetting(true, true, "", "", false)]
        public string ISofor
        {
            get { return iSofor; }
            set { Setting().NotifyPropertyChanged("ISofor", value); }
        }

        [FieldSetting(true, true, "", "", false)]
        public string ITeknisyen
        {
            get { return iTeknisyen; }
            set { Setting().NotifyPropertyChanged("ITeknisyen", value); }
        }

        [FieldSetting(true, true, "", "", false)]
        public string PlastikCerrahi
        {
            get { return plastikCerrahi; }
            set { Setting().NotifyPropertyChanged("PlastikCerrahi", value); }
        }

        [FieldSetting(true, true, "", "", false)]
        public string Radyoloji
        {
            get { return radyoloji; }
            set { Setting().NotifyPropertyChanged("Radyoloji", value); }
        }

        [FieldSetting(true, true, "", "", false)]
        public string SAmlTek
        {
            get { return sAmlTek; }
            set { Setting().NotifyPropertyChanged("SAmlTek", value); }
        }

        [FieldSetting(true, true, "", "", false)]
        public string SAnestesiTek
        {
            get { return sAnestesiTek; }
            set { Setting().NotifyPropertyChanged("SAnestesiTek", value); }
        }
        
        /// <summary>
        /// Read-only: there is no setter, so callers can change the contents of the returned list
        /// but cannot replace the list itself; the attribute uses the two-argument FieldSetting
        /// form, unlike every scalar property.
        /// </summary>
        [FieldSetting(true, false)]
        public EntityList<FormElliAltiItem> Satirlar
        {
            get
            {
                // The null check makes the load happen once per instance; later calls return the
                // same list object, so changes in storage after the first read are not re-fetched
                // by this getter.
                if (null == satirlar)
                {
                    // The list is built with the string "FormElliAlti" and this instance; the
                    // field is assigned before Oku is called, so if Oku throws, the next access
                    // finds it non-null and returns that list without calling Oku again.
                    satirlar = new EntityList<FormElliAltiItem>("FormElliAlti", this);
                    // Performs the read with its argument false; this is the only place in the
                    // class that fills the rows.
                    satirlar.Oku(false);
                }
                return satirlar;
            }
        }

        [FieldSetting(true, true, "", "", false)]
        public string SBiyolog
        {
            get { return sBiyolog; }
            set { Setting().NotifyPropertyChanged("SBiyolog", value); }
        }

        [FieldSetting(true, true, "", "", false)]
        public string SDiger
        {
            get { return sDiger; }
            set { Setting().NotifyPropertyChanged("SDiger", value); }
        }

        [FieldSetting(true, true, "", "", false)]
        public string SDis
        {
            get { return sDis; }
            set { Setting().NotifyPropertyChanged("SDis", value); }
        }

        [FieldSetting(true, true, "", "", false)]
        public string SDisProTek
        {
            get { return sDisProTek; }
            set { Setting().NotifyPropertyChanged("SDisProTek", value); }
        }

        [FieldSetting(true, true, "", "", false)]
        public string SDiyetisyen
        {
            get { return sDiyetisyen; }
            set { Setting().NotifyPropertyChanged("SDiyetisyen", value); }
        }

        [FieldSetting(true, true, "", "", false)]
        public string SEbe
        {
            get { return sEbe; }
            set { Setting().NotifyPropertyChanged("SEbe", value); }
        }

        [FieldSetting(true, true, "", "", false)]
        public string SEbeHemsire
        {
            get { return sEbeHemsire; }
            set { Setting().NotifyPropertyChanged("SEbeHemsire", value); }
        }

        [FieldSetting(true, true, "", "", false)]
        public string SEczaci
        {
            get { return sEczaci; }
            set { Setting().NotifyPropertyChanged("SEczaci", value); }
        }

        [FieldSetting(true, true, "", "", false)]
        public string SFizyoterapist
        {
            get { return sFizyoterapist; }
            set { Setting().NotifyPropertyChanged("SFizyoterapist", value); }
        }

        [FieldSetting(true, true, "", "", false)]
        public string SFtrTek
        {
            get { return sFtrTek; }
            set { Setting().NotifyPropertyChanged("SFtrTek", value); }
        }

        [FieldSetting(true, true, "", "", false)]
        public string SHemsire
        {
            get { return sHemsire; }
            set { Setting().NotifyPropertyChanged("SHemsire", value); }
        }

        [FieldSetting(true, true, "", "", false)]
        public string SLabTek
        {
            get { return sLabTek; }
            set { Setting().NotifyPropertyChanged("SLabTek", value); }
        }

        [FieldSetting(true, true, "", "", false)]
        public string SOrtoTek
        {
            get { return sOrtoTek; }
            set { Setting().NotifyPropertyChanged("SOrtoTek", value); }
        }

        [FieldSetting(true, true, "", "", false)]
        public string SPsiokolog
        {
            get { return sPsiokolog; }
            set { Setting().NotifyPropertyChanged("SPsiokolog", value); }
        }

        [FieldSetting(true, true, "", "", false)]
        public string SRontTek
        {
            get { return sRontTek; }
            set { Setting().NotifyPropertyChanged("SRontTek", value); }
        }

        [FieldSetting(true, true, "", "", false)]
        public string SSosCalis
        {
            get { return sSosCalis; }
            set { Setting().NotifyPropertyChanged("SSosCalis", value); }
        }

        [FieldSetting(true, true, "", "", false)]
        public string STTeknolog
        {
            get { return sTTeknolog; }
            set { Setting().NotifyPropertyChanged("STTeknolog", value); }
        }

        [FieldSetting(true, true, "", "", false)]
        public string TekYardimci
        {
            get { return tekYardimci; }
            set { Setting().NotifyPropertyChanged("TekYardimci", value); }
        }

        [FieldSetting(true, true, "", "", false)]
        public string Terzi
        {
            get { return terzi; }
            set { Setting().NotifyPropertyChanged("Terzi", value); }
        }

        /// <summary>
        /// Third prompt-carrying property; the prompt asks for the year, but the value is a string,
        /// so a non-numeric or empty year passes through unchanged.
        /// </summary>
        [FieldSetting(true, false, "Yıl Belirtiniz", "", false)]
        public string Yili
        {
            get { return yili; }
            set { Setting().NotifyPropertyChanged("Yili", value); }
        }

        #region Metodlar

        /// <summary>
        /// Recomputed on every read rather than cached: each access walks all rows through
        /// Satirlar, loading them first if needed, and adds up MevcutYatakSayisi. For rows holding
        /// 12, 30 and 8, the result is 50. The property has no setter and no FieldSetting
        /// attribute.
        /// </summary>
        public decimal MevcurYatakToplami
        {
            get
            {
                // Accumulates in decimal starting from zero, which is also the value returned when
                // the list has no rows.
                decimal yatakSayisi = 0;
                // Goes through the Satirlar property, not the satirlar field, so the sum is never
                // taken over a null list on a fresh instance.
                foreach (FormElliAltiItem item in Satirlar)
                {
                    yatakSayisi += item.MevcutYatakSayisi;
                }
                return yatakSayisi;
            }
        }

        /// <summary>
        /// Clears the activity counters of every row in place. MevcutYatakSayisi is not among the
        /// thirteen values cleared, so MevcurYatakToplami returns the same total before and after
        /// the call. Nothing in this method saves the rows; the change exists only in the in-memory
        /// list it modified.
        /// </summary>
        public void SatirlariSifirla()
        {
            // Iterating Satirlar loads the rows if this is the first access, so calling this on a
            // fresh instance first reads the rows and then zeroes them.
            foreach (FormElliAltiItem item in Satirlar)
            {
                // Each assignment goes through the item's property setter rather than its field;
                // for a form with 5 rows this block makes 65 assignments, 13 per row.
                item.BuyukAmeliyatSayisi = 0;
                item.KucukAmeliyatSayisi = 0;
                item.MudahaleliDogumSayisi = 0;
                item.NormalDogumSayisi = 0;
                item.OrtaAmeliyatSayisi = 0;
                item.PoliklinikSayisi = 0;
                item.UcretisizTaburcuSayisi = 0;
                item.UcretliOlenSayisi = 0;
                item.UcretliTaburcuSayisi = 0;
                item.UcretliYatilanGunSayisi = 0;
                item.UcretsizOlenSayisi = 0;
                item.UcretsizYatilanGunSayisi = 0;
                item.YatanHastaSayisi = 0;
            }
        }

        #endregion
    }
}
