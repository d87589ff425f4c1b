/*
 * Holds a baby's birth record. It covers the birth date, the delivering doctor and the baby's
 * doctor, delivery method, sex, mother, birth order, weight and head circumference. It also holds
 * complication and health-procedure child lists and two sets of five APGAR components, named Bir
 * and Iki. Whenever a PropertyChanged event fires, a handler recomputes both APGAR totals and
 * their explanation texts from the ten components. ApgarBirDegeri, ApgarIkiDegeri and the two
 * Aciklama strings are therefore derived, and each run overwrites them. References use the usual
 * _ID plus lazily loaded object, and the two child lists load once on first access.
 */
using System;
using Core.Model;
using Core.Model.Exceptions;
using NordeZa.Entity.Fenromex;
using NordeZa.Entity.Muhasebe;

namespace NordeZa.Entity.DoktorIslem
{
    [ClassSettingAttribute(false, "", true, false)]
    public class BebekDogumBilgisi : Core.Model.Entity
    {
        #region FIELDS

        public DateTime dogumTarihi;
        public NordeZa.Entity.Muhasebe.Personel dogumuYaptiranDr;
        public long dogumuYaptiranDr_ID;
        public NordeZa.Entity.Muhasebe.Personel bebeginDoktoru;
        public long bebeginDoktoru_ID;
        public NordeZa.Entity.DoktorIslem.DogumYontemi dogumYontemi;
        public long dogumYontemi_ID;
        public NordeZa.Entity.Fenromex.SbtCinsiyet cinsiyeti;
        public long cinsiyeti_ID;
        public NordeZa.Entity.Fenromex.Hasta anne;
        public long anne_ID;
        /// <summary>
        /// Child list caches, built on first access with this entity as owner.
        /// </summary>
        public EntityList<BebekDogumKomplikasyon> komplikasyonlar;
        public EntityList<DogumYontemiSaglikMap> bebekSagligiIslemleri;
        /// <summary>
        /// The component fields are enums. The handler casts each to int and sums them, so their
        /// underlying values act as the scores.
        /// </summary>
        public NordeZa.ApgarSolunum solunumBir;
        public NordeZa.ApgarKalpHizi kalpHiziIki;
        public NordeZa.ApgarKasTonusu kasTonusuIki;
        public NordeZa.ApgarSolunum solunumIki;
        public NordeZa.ApgarCiltRengi ciltRengiIki;
        public NordeZa.ApgarUyarilaraCevap uyarilaraCevapIki;
        public NordeZa.ApgarCiltRengi ciltRengiBir;
        public NordeZa.ApgarKasTonusu kasTonusuBir;
        public NordeZa.ApgarKalpHizi kalpHiziBir;
        public NordeZa.ApgarUyarilaraCevap uyarilaraCevapBir;
        /// <summary>
        /// Derived totals. The handler overwrites any value set directly the next time it runs.
        /// </summary>
        public int apgarBirDegeri;
        public int apgarIkiDegeri;
        public int dogumSirasi;
        public int agirlik;
        public int basCevresi;
        public string apgarIkiAciklama;
        public string apgarBirAciklama;

        #endregion

        #region PROPERTIES

        [FieldSettingAttribute(true, false)]
        public EntityList<BebekDogumKomplikasyon> Komplikasyonlar
        {
            get
            {
                if (this.komplikasyonlar == null)
                {
                    // Holds BebekDogumKomplikasyon rows, whose BebekDogumBilgisi property points
                    // back to this entity.
                    this.komplikasyonlar = new EntityList<BebekDogumKomplikasyon>("BebekDogumBilgisi", this);
                    this.komplikasyonlar.Oku(false);
                }
                return komplikasyonlar;
            }
        }


        [FieldSettingAttribute(true, false)]
        public EntityList<DogumYontemiSaglikMap> BebekSagligiIslemleri
        {
            get
            {
                if (this.bebekSagligiIslemleri == null)
                {
                    // Uses the same "BebekDogumBilgisi" key as Komplikasyonlar but a different
                    // child type, DogumYontemiSaglikMap.
                    this.bebekSagligiIslemleri = new EntityList<DogumYontemiSaglikMap>("BebekDogumBilgisi", this);
                    this.bebekSagligiIslemleri.Oku(false);
                }
                return bebekSagligiIslemleri;
            }
        }

        #endregion

        /// <summary>
        /// Subscribing in the constructor means every instance, new or loaded, recomputes the APGAR
        /// fields on any PropertyChanged event from the base.
        /// </summary>
        public BebekDogumBilgisi()
        {
            base.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(BebekDogumBilgisi_PropertyChanged);
        }

        /// <summary>
        /// Ignores which property changed and recomputes everything from all ten components; sender
        /// and e are not read.
        /// </summary>
        void BebekDogumBilgisi_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Sum of the five Bir components. For example, if they cast to 2, 2, 1, 1 and 2, the
            // total is 8.
            int toplamBir =0;
            toplamBir += (int)KasTonusuBir;
            toplamBir += (int)KalpHiziBir;
            toplamBir += (int)UyarilaraCevapBir;
            toplamBir += (int)CiltRengiBir;
            toplamBir += (int)SolunumBir;

            int toplamIki = 0;
            toplamIki += (int)KasTonusuIki;
            toplamIki += (int)KalpHiziIki;
            toplamIki += (int)UyarilaraCevapIki;
            toplamIki += (int)CiltRengiIki;
            toplamIki += (int)SolunumIki;

            // Index 0 covers totals up to 3, index 1 totals up to 6, and index 2 everything above.
            string[] aciklamalar = new string[]{"0-3 arasındaki bebekler ise acil müdahale ve canlandırma gereksinimi duyarlar",
                                                "4-6 arasındaki bebekler basit birkaç solunum desteği ile bu ilk dönemlerini sorunsuz atlatırlar",
                                                "7-10 arasında ise bebek normaldir"};


            // Only upper bounds are tested, so a negative total lands in the first band and any
            // total above 10 lands in the third. The total of 8 from above picks aciklamalar[2],
            // while a total of 5 would pick aciklamalar[1].
            if (toplamBir<=3 ) //0-3
               this.ApgarBirAciklama = aciklamalar[0];
            else if (toplamBir <= 6) //4-6
               this.ApgarBirAciklama = aciklamalar[1];
            else //7-10
               this.ApgarBirAciklama = aciklamalar[2];
          
          
            // The same banding, applied independently to the Iki total.
            if(toplamIki <=3 ) //0-3
               this.ApgarIkiAciklama = aciklamalar[0];
            else if (toplamIki <= 6) //4-6
               this.ApgarIkiAciklama = aciklamalar[1];
            else //7-10
                this.ApgarIkiAciklama = aciklamalar[2];
          
 
           // The totals are written after the texts, and both go through the property setters
           // rather than the fields.
           this.ApgarBirDegeri= toplamBir;
           this.ApgarIkiDegeri = toplamIki;

        }

        #region PROPERTY SETTINGS

        /// <summary>
        /// A separate birth-date field from BaseDoktorIslem's, since this class derives directly
        /// from Core.Model.Entity.
        /// </summary>
        [FieldSettingAttribute(true, false, "Bebeğin Doğum Tarihini Boş Geçemezsiniz", "", false)]
        public DateTime DogumTarihi
        {
            get { return dogumTarihi; }
            set { base.Setting().NotifyPropertyChanged("DogumTarihi", value, false); }
        }

        /// <summary>
        /// Both doctor references are Personel entities loaded from their own _ID fields. Only
        /// DogumuYaptiranDr carries a required message; BebeginDoktoru is optional.
        /// </summary>
        [FieldSettingAttribute(true, false, "Doğumu Yaptıran Bebeği Boş Geçemezsiniz", default(JoinType), "", false, false)]
        public Personel DogumuYaptiranDr
        {
            get
            {
                if (this.dogumuYaptiranDr == null)
                    this.dogumuYaptiranDr = Core.Model.Utility.Service.ReadEntity<Personel>(dogumuYaptiranDr_ID, base.Setting().tanimlamaModundaOkundu, false, base.Setting().CurrentSession);
                return dogumuYaptiranDr;
            }
            set { base.Setting().NotifyPropertyChanged("DogumuYaptiranDr", value, true); }
        }

        [FieldSettingAttribute(true, true, "", default(JoinType), "", false, false)]
        public Personel BebeginDoktoru
        {
            get
            {
                if (this.bebeginDoktoru == null)
                    this.bebeginDoktoru = Core.Model.Utility.Service.ReadEntity<Personel>(bebeginDoktoru_ID, base.Setting().tanimlamaModundaOkundu, false, base.Setting().CurrentSession);
                return bebeginDoktoru;
            }
            set { base.Setting().NotifyPropertyChanged("BebeginDoktoru", value, true); }
        }

        /// <summary>
        /// Required reference, loaded from dogumYontemi_ID on first read.
        /// </summary>
        [FieldSettingAttribute(true, false, "Doğum Yöndetimini Boş Geçemezsiniz", default(JoinType), "", false, false)]
        public DogumYontemi DogumYontemi
        {
            get
            {
                if (this.dogumYontemi == null)
                    this.dogumYontemi = Core.Model.Utility.Service.ReadEntity<NordeZa.Entity.DoktorIslem.DogumYontemi>(dogumYontemi_ID, base.Setting().tanimlamaModundaOkundu, false, base.Setting().CurrentSession);
                return dogumYontemi;
            }
            set { base.Setting().NotifyPropertyChanged("DogumYontemi", value, true); }
        }

        [FieldSettingAttribute(true, false, "Bebeğin Cinsiyetini Boş Geçemezsiniz", default(JoinType), "", false, false)]
        public NordeZa.Entity.Fenromex.SbtCinsiyet Cinsiyeti
        {
            get
            {
                if (this.cinsiyeti == null)
                    this.cinsiyeti = Core.Model.Utility.Service.ReadEntity<NordeZa.Entity.Fenromex.SbtCinsiyet>(cinsiyeti_ID, base.Setting().tanimlamaModundaOkundu, false, base.Setting().CurrentSession);
                return cinsiyeti;
            }
            set { base.Setting().NotifyPropertyChanged("Cinsiyeti", value, true); }
        }


        /// <summary>
        /// The mother is stored as a Hasta, the same type BaseDoktorIslem uses for the patient.
        /// </summary>
        [FieldSettingAttribute(true, false, "Bebeğin Annesini Boş Geçemezsiniz", default(JoinType), "", false, false)]
        public NordeZa.Entity.Fenromex.Hasta Anne
        {
            get
            {
                if (this.anne == null)
                    this.anne = Core.Model.Utility.Service.ReadEntity<NordeZa.Entity.Fenromex.Hasta>(anne_ID, base.Setting().tanimlamaModundaOkundu, false, base.Setting().CurrentSession);
                return anne;
            }
            set { base.Setting().NotifyPropertyChanged("Anne", value, true); }
        }


        /// <summary>
        /// A new component value shows up in the totals only when the handler next runs on a
        /// PropertyChanged event.
        /// </summary>
        [FieldSettingAttribute(true, true, "", "", false)]
        public NordeZa.ApgarSolunum SolunumBir
        {
            get { return solunumBir; }
            set { base.Setting().NotifyPropertyChanged("SolunumBir", value, false); }
        }



        [FieldSettingAttribute(true, true, "", "", false)]
        public NordeZa.ApgarKalpHizi KalpHiziIki
        {
            get { return kalpHiziIki; }
            set { base.Setting().NotifyPropertyChanged("KalpHiziIki", value, false); }
        }

        [FieldSettingAttribute(true, true, "", "", false)]
        public NordeZa.ApgarKasTonusu KasTonusuIki
        {
            get { return kasTonusuIki; }
            set { base.Setting().NotifyPropertyChanged("KasTonusuIki", value, false); }
        }

        [FieldSettingAttribute(true, true, "", "", false)]
        public NordeZa.ApgarSolunum SolunumIki
        {
            get { return solunumIki; }
            set { base.Setting().NotifyPropertyChanged("SolunumIki", value, false); }
        }

        [FieldSettingAttribute(true, true, "", "", false)]
        public NordeZa.ApgarCiltRengi CiltRengiIki
        {
            get { return ciltRengiIki; }
            set { base.Setting().NotifyPropertyChanged("CiltRengiIki", value, false); }
        }

        [FieldSettingAttribute(true, true, "", "", false)]
        public NordeZa.ApgarUyarilaraCevap UyarilaraCevapIki
        {
            get { return uyarilaraCevapIki; }
            set { base.Setting().NotifyPropertyChanged("UyarilaraCevapIki", value, false); }
        }

        [FieldSettingAttribute(true, true, "", "", false)]
        public NordeZa.ApgarCiltRengi CiltRengiBir
        {
            get { return ciltRengiBir; }
            set { base.Setting().NotifyPropertyChanged("CiltRengiBir", value, false); }
        }

        [FieldSettingAttribute(true, true, "", "", false)]
        public NordeZa.ApgarKasTonusu KasTonusuBir
        {
            get { return kasTonusuBir; }
            set { base.Setting().NotifyPropertyChanged("KasTonusuBir", value, false); }
        }

        [FieldSettingAttribute(true, true, "", "", false)]
        public NordeZa.ApgarKalpHizi KalpHiziBir
        {
            get { return kalpHiziBir; }
            set { base.Setting().NotifyPropertyChanged("KalpHiziBir", value, false); }
        }

        [FieldSettingAttribute(true, true, "", "", false)]
        public NordeZa.ApgarUyarilaraCevap UyarilaraCevapBir
        {
            get { return uyarilaraCevapBir; }
            set { base.Setting().NotifyPropertyChanged("UyarilaraCevapBir", value, false); }
        }

        /// <summary>
        /// Marked optional, but the handler overwrites it from the Bir components.
        /// </summary>
        [FieldSettingAttribute(true, true, "", "", false)]
        public int ApgarBirDegeri
        {
            get { return apgarBirDegeri; }
            set { base.Setting().NotifyPropertyChanged("ApgarBirDegeri", value, false); }
        }

        [FieldSettingAttribute(true, true, "", "", false)]
        public int ApgarIkiDegeri
        {
            get { return apgarIkiDegeri; }
            set { base.Setting().NotifyPropertyChanged("ApgarIkiDegeri", value, false); }
        }

        /// <summary>
        /// Here DogumSirasi is required by its own attribute, without the group rule used in
        /// BaseDoktorIslem.
        /// </summary>
        [FieldSettingAttribute(true, false, "Doğum Sırasını Boş Geçemezsiniz", "", false)]
        public int DogumSirasi
        {
            get { return dogumSirasi; }
            set { base.Setting().NotifyPropertyChanged("DogumSirasi", value, false); }
        }

        /// <summary>
        /// Agirlik and BasCevresi are plain integers with no unit or range check in this class.
        /// </summary>
        [FieldSettingAttribute(true, true, "", "", false)]
        public int Agirlik
        {
            get { return agirlik; }
            set { base.Setting().NotifyPropertyChanged("Agirlik", value, false); }
        }

        [FieldSettingAttribute(true, true, "", "", false)]
        public int BasCevresi
        {
            get { return basCevresi; }
            set { base.Setting().NotifyPropertyChanged("BasCevresi", value, false); }
        }

        /// <summary>
        /// Explanation text picked by the handler from aciklamalar according to the Iki total.
        /// </summary>
        [FieldSettingAttribute(true, true, "", "", false)]
        public string ApgarIkiAciklama
        {
            get { return apgarIkiAciklama; }
            set { base.Setting().NotifyPropertyChanged("ApgarIkiAciklama", value, false); }
        }

        [FieldSettingAttribute(true, true, "", "", false)]
        public string ApgarBirAciklama
        {
            get { return apgarBirAciklama; }
            set { base.Setting().NotifyPropertyChanged("ApgarBirAciklama", value, false); }
        }
        #endregion

    }
}
