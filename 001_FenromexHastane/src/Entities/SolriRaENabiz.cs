/*
 * Maps SOLRIRA_ENABIZ rows: FormID, a SysTakipNo string, a set of int columns (IslemKayit,
 * MuayeneKayit, the Bildirim and Izlem values and others), a Gonderildi int, and the HataKodu and
 * HataAcklm strings. Every setter compares the new value with the stored one and raises a change
 * notification through RaisePropertyChange, with the property name and value, only when they
 * differ. There are no relation properties and, apart from FormID, no Required attributes, so any
 * combination of values can be assigned.
 */
using Fenromex.DBLayer.Attributes;
using System.ComponentModel.DataAnnotations;

namespace Fenromex.Hastane.Entities
{
    /// <summary>
    /// Maps this class to the SOLRIRA_ENABIZ table, keyed only by FORM_ID, so each form has one
    /// status row. Unlike the other entities here, its column names are mixed case and equal the
    /// property names, so renaming a property here does not rename its column.
    /// </summary>
    [DataTableName("SOLRIRA_ENABIZ")]
    public class SolriRaENabiz:BaseEntity
    {
        #region Fields (28) 

        /// <summary>
        /// Fields are named after their columns with a leading underscore, except _formid, which is
        /// lower case like the fields of the other entities. The setters, not the names, tie each
        /// field to its property.
        /// </summary>
        private int _BebekCocukBeslenme;
        private int _BebekCocukIzlem;
        private int _BulasiciHastalikBildirim;
        private int _CikisKayit;
        private int _DiyabetBildirim;
        private int _DiyalizBildirim;
        private int _DiyalizIzlem;
        private int _DogumBildirim;
        private int _FaturaKayit;
        private int _formid;
        private int _GebeIzlem;
        private int _GebelikBildirim;
        private int _GebelikSonucu;
        private int _GenclikSagligi;
        /// <summary>
        /// Gonderildi is a plain int, while RaporBilgisiTeshisTaniExtra holds MedulayaGonderildi in
        /// the EvetHayirInt enum, so code reading this one compares raw ints rather than named enum
        /// members.
        /// </summary>
        private int _Gonderildi;
        /// <summary>
        /// The three string fields start as null on a new instance, and all the int fields start as
        /// 0.
        /// </summary>
        private string _HataAcklm;
        private string _HataKodu;
        private int _IslemKayit;
        private int _KonsultasyonKayit;
        private int _KronikHastaliklar;
        private int _LabSonucKayit;
        private int _LohusaIzlem;
        private int _MaddeBagimliligi;
        private int _MuayeneKayit;
        private int _ObeziteIzlem;
        private int _OnBesKirkDokuzYasIzlem;
        private int _PatolojiKayit;
        private string _SysTakipNo;

        #endregion Fields 

        #region Properties (28) 

        /// <summary>
        /// Required on an int always passes, so a FormID of 0 is accepted by the attribute. As the
        /// only key column, FormID alone distinguishes rows.
        /// </summary>
        [PrimaryKey("FORM_ID"), Required]
        public int FormID
        {
            get { return _formid; }
            set
            {
                if (_formid != value)
                {
                    _formid = value;
                    RaisePropertyChange("FormID", value);
                }
            }
        }

        /// <summary>
        /// String != compares text, so a new string with the same characters raises no
        /// notification, while going from null to an empty string counts as a change.
        /// </summary>
        [DataField("SysTakipNo")]
        public string SysTakipNo
        {
            get { return _SysTakipNo; }
            set
            {
                if (_SysTakipNo != value)
                {
                    _SysTakipNo = value;
                    RaisePropertyChange("SysTakipNo", value);
                }
            }
        }

        /// <summary>
        /// There is no range check: any int, including a negative one, is stored and reported as
        /// given. Setting 0 then 1 raises one IslemKayit notification, and setting 1 again raises
        /// none.
        /// </summary>
        [DataField("IslemKayit")]
        public int IslemKayit
        {
            get { return _IslemKayit; }
            set
            {
                if (_IslemKayit != value)
                {
                    _IslemKayit = value;
                    RaisePropertyChange("IslemKayit", value);
                }
            }
        }

        /// <summary>
        /// Like every int property here, it reads 0 on a new instance until it is loaded or set,
        /// and that 0 cannot be told apart from a value explicitly saved as 0.
        /// </summary>
        [DataField("MuayeneKayit")]
        public int MuayeneKayit
        {
            get { return _MuayeneKayit; }
            set
            {
                if (_MuayeneKayit != value)
                {
                    _MuayeneKayit = value;
                    RaisePropertyChange("MuayeneKayit", value);
                }
            }
        }

        [DataField("LabSonucKayit")]
        public int LabSonucKayit
        {
            get { return _LabSonucKayit; }
            set
            {
                if (_LabSonucKayit != value)
                {
                    _LabSonucKayit = value;
                    RaisePropertyChange("LabSonucKayit", value);
                }
            }
        }

        /// <summary>
        /// The DataField string, the property name and the RaisePropertyChange literal are all
        /// FaturaKayit. The literal is what listeners see, so it must change together with the
        /// property name.
        /// </summary>
        [DataField("FaturaKayit")]
        public int FaturaKayit
        {
            get { return _FaturaKayit; }
            set
            {
                if (_FaturaKayit != value)
                {
                    _FaturaKayit = value;
                    RaisePropertyChange("FaturaKayit", value);
                }
            }
        }

        [DataField("CikisKayit")]
        public int CikisKayit
        {
            get { return _CikisKayit; }
            set
            {
                if (_CikisKayit != value)
                {
                    _CikisKayit = value;
                    RaisePropertyChange("CikisKayit", value);
                }
            }
        }

        /// <summary>
        /// HataAcklm and HataKodu are independent columns; nothing here sets or clears one when the
        /// other changes.
        /// </summary>
        [DataField("HataAcklm")]
        public string HataAcklm
        {
            get { return _HataAcklm; }
            set
            {
                if (_HataAcklm != value)
                {
                    _HataAcklm = value;
                    RaisePropertyChange("HataAcklm", value);
                }
            }
        }

        /// <summary>
        /// Setting Gonderildi from 0 to 1 raises one notification carrying 1 and touches no other
        /// field.
        /// </summary>
        [DataField("Gonderildi")]
        public int Gonderildi
        {
            get { return _Gonderildi; }
            set
            {
                if (_Gonderildi != value)
                {
                    _Gonderildi = value;
                    RaisePropertyChange("Gonderildi", value);
                }
            }
        }

        /// <summary>
        /// Going from null to null, or between equal texts, raises nothing; null to any text, or
        /// any text to null, raises one HataKodu notification.
        /// </summary>
        [DataField("HataKodu")]
        public string HataKodu
        {
            get { return _HataKodu; }
            set
            {
                if (_HataKodu != value)
                {
                    _HataKodu = value;
                    RaisePropertyChange("HataKodu", value);
                }
            }
        }

        [DataField("KonsultasyonKayit")]
        public int KonsultasyonKayit
        {
            get { return _KonsultasyonKayit; }
            set
            {
                if (_KonsultasyonKayit != value)
                {
                    _KonsultasyonKayit = value;
                    RaisePropertyChange("KonsultasyonKayit", value);
                }
            }
        }

        /// <summary>
        /// GebelikBildirim and GebelikSonucu are separate columns with separate fields, and a value
        /// set on one never flows to the other.
        /// </summary>
        [DataField("GebelikBildirim")]
        public int GebelikBildirim
        {
            get { return _GebelikBildirim; }
            set
            {
                if (_GebelikBildirim != value)
                {
                    _GebelikBildirim = value;
                    RaisePropertyChange("GebelikBildirim", value);
                }
            }
        }

        /// <summary>
        /// GebelikSonucu holds an int like the Bildirim and Izlem columns, with no enum or range to
        /// restrict it.
        /// </summary>
        [DataField("GebelikSonucu")]
        public int GebelikSonucu
        {
            get { return _GebelikSonucu; }
            set
            {
                if (_GebelikSonucu != value)
                {
                    _GebelikSonucu = value;
                    RaisePropertyChange("GebelikSonucu", value);
                }
            }
        }

        [DataField("LohusaIzlem")]
        public int LohusaIzlem
        {
            get { return _LohusaIzlem; }
            set
            {
                if (_LohusaIzlem != value)
                {
                    _LohusaIzlem = value;
                    RaisePropertyChange("LohusaIzlem", value);
                }
            }
        }

        [DataField("KronikHastaliklar")]
        public int KronikHastaliklar
        {
            get { return _KronikHastaliklar; }
            set
            {
                if (_KronikHastaliklar != value)
                {
                    _KronikHastaliklar = value;
                    RaisePropertyChange("KronikHastaliklar", value);
                }
            }
        }

        /// <summary>
        /// The Properties region does not follow the alphabetical order of the Fields region, so
        /// find a backing field by its name, not by its position.
        /// </summary>
        [DataField("GebeIzlem")]
        public int GebeIzlem
        {
            get { return _GebeIzlem; }
            set
            {
                if (_GebeIzlem != value)
                {
                    _GebeIzlem = value;
                    RaisePropertyChange("GebeIzlem", value);
                }
            }
        }

        [DataField("PatolojiKayit")]
        public int PatolojiKayit
        {
            get { return _PatolojiKayit; }
            set
            {
                if (_PatolojiKayit != value)
                {
                    _PatolojiKayit = value;
                    RaisePropertyChange("PatolojiKayit", value);
                }
            }
        }

        /// <summary>
        /// The name OnBesKirkDokuzYasIzlem is used throughout: the field, the column and the
        /// notification literal all use it.
        /// </summary>
        [DataField("OnBesKirkDokuzYasIzlem")]
        public int OnBesKirkDokuzYasIzlem
        {
            get { return _OnBesKirkDokuzYasIzlem; }
            set
            {
                if (_OnBesKirkDokuzYasIzlem != value)
                {
                    _OnBesKirkDokuzYasIzlem = value;
                    RaisePropertyChange("OnBesKirkDokuzYasIzlem", value);
                }
            }
        }

        [DataField("BebekCocukIzlem")]
        public int BebekCocukIzlem
        {
            get { return _BebekCocukIzlem; }
            set
            {
                if (_BebekCocukIzlem != value)
                {
                    _BebekCocukIzlem = value;
                    RaisePropertyChange("BebekCocukIzlem", value);
                }
            }
        }

        [DataField("BebekCocukBeslenme")]
        public int BebekCocukBeslenme
        {
            get { return _BebekCocukBeslenme; }
            set
            {
                if (_BebekCocukBeslenme != value)
                {
                    _BebekCocukBeslenme = value;
                    RaisePropertyChange("BebekCocukBeslenme", value);
                }
            }
        }

        /// <summary>
        /// Each setter stores the int before notifying, so a listener that reads
        /// BulasiciHastalikBildirim during the notification already sees the new value.
        /// </summary>
        [DataField("BulasiciHastalikBildirim")]
        public int BulasiciHastalikBildirim
        {
            get { return _BulasiciHastalikBildirim; }
            set
            {
                if (_BulasiciHastalikBildirim != value)
                {
                    _BulasiciHastalikBildirim = value;
                    RaisePropertyChange("BulasiciHastalikBildirim", value);
                }
            }
        }

        [DataField("DiyabetBildirim")]
        public int DiyabetBildirim
        {
            get { return _DiyabetBildirim; }
            set
            {
                if (_DiyabetBildirim != value)
                {
                    _DiyabetBildirim = value;
                    RaisePropertyChange("DiyabetBildirim", value);
                }
            }
        }

        /// <summary>
        /// Assigning DogumBildirim = 2 and then 2 again raises one notification carrying 2, then
        /// nothing.
        /// </summary>
        [DataField("DogumBildirim")]
        public int DogumBildirim
        {
            get { return _DogumBildirim; }
            set
            {
                if (_DogumBildirim != value)
                {
                    _DogumBildirim = value;
                    RaisePropertyChange("DogumBildirim", value);
                }
            }
        }

        [DataField("GenclikSagligi")]
        public int GenclikSagligi
        {
            get { return _GenclikSagligi; }
            set
            {
                if (_GenclikSagligi != value)
                {
                    _GenclikSagligi = value;
                    RaisePropertyChange("GenclikSagligi", value);
                }
            }
        }

        /// <summary>
        /// MaddeBagimliligi, like the others, has no Required attribute, so a value that is never
        /// set stays 0 rather than failing validation.
        /// </summary>
        [DataField("MaddeBagimliligi")]
        public int MaddeBagimliligi
        {
            get { return _MaddeBagimliligi; }
            set
            {
                if (_MaddeBagimliligi != value)
                {
                    _MaddeBagimliligi = value;
                    RaisePropertyChange("MaddeBagimliligi", value);
                }
            }
        }

        [DataField("ObeziteIzlem")]
        public int ObeziteIzlem
        {
            get { return _ObeziteIzlem; }
            set
            {
                if (_ObeziteIzlem != value)
                {
                    _ObeziteIzlem = value;
                    RaisePropertyChange("ObeziteIzlem", value);
                }
            }
        }

        /// <summary>
        /// DiyalizBildirim and DiyalizIzlem are distinct columns, so assigning new values to both
        /// raises two notifications, in the order of the assignments.
        /// </summary>
        [DataField("DiyalizBildirim")]
        public int DiyalizBildirim
        {
            get { return _DiyalizBildirim; }
            set
            {
                if (_DiyalizBildirim != value)
                {
                    _DiyalizBildirim = value;
                    RaisePropertyChange("DiyalizBildirim", value);
                }
            }
        }

        /// <summary>
        /// This is the last property. Adding a column takes a field, a property whose DataField
        /// text matches its name, and a RaisePropertyChange literal, all three spelled alike to
        /// keep this class's pattern.
        /// </summary>
        [DataField("DiyalizIzlem")]
        public int DiyalizIzlem
        {
            get { return _DiyalizIzlem; }
            set
            {
                if (_DiyalizIzlem != value)
                {
                    _DiyalizIzlem = value;
                    RaisePropertyChange("DiyalizIzlem", value);
                }
            }
        }

        #endregion Properties 
    }
}
