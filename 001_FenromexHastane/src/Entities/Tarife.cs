/*
 * Tariff entity that names a tariff, holds the ids of its default and active price lists, and
 * carries a set of EvetHayirInt switches. Unlike the entities around it, every setter stores the
 * value and raises a property change with no equality check, so assigning the value already held
 * still notifies listeners.
 */
using Fenromex.DBLayer.Attributes;
using Fenromex.Hastane.Enums;
using System.ComponentModel.DataAnnotations;

namespace Fenromex.Hastane.Entities
{
    [DataTableName("TARIFE")]
    public class Tarife : BaseEntity
    {
        private int _tarifeid;
        [Required]
        [Id("TARIFE_ID")]
        public int TarifeID
        {
            get { return _tarifeid; }
            set
            {
                // No comparison first: assigning 5 when TarifeID is already 5 still raises a
                // TarifeID change.
                _tarifeid = value;
                RaisePropertyChange("TarifeID", value);
            }
        }
        private string _tarifeadi;
        [DataField("TARIFE_ADI")]
        [Required]
        public string TarifeAdi
        {
            get { return _tarifeadi; }
            set
            {
                _tarifeadi = value;
                RaisePropertyChange("TarifeAdi", value);
            }
        }

        /// <summary>
        /// Price list ids are plain ints, not Relation properties, so an id that was never set
        /// reads as 0.
        /// </summary>
        private int _defaultkurumfiyatlisteid;
        [DataField("DEFAULT_KURUM_FIYAT_LISTE_ID")]
        public int DefaultKurumFiyatListeID
        {
            get { return _defaultkurumfiyatlisteid; }
            set
            {
                _defaultkurumfiyatlisteid = value;
                RaisePropertyChange("DefaultKurumFiyatListeID", value);
            }
        }
        /// <summary>
        /// One of two separate patient list ids; DEFAULT_HASTA2_FIYAT_LISTE_ID below is its own
        /// column, and this class does not tie the two together.
        /// </summary>
        private int _defaulthastafiyatlisteid;
        [DataField("DEFAULT_HASTA_FIYAT_LISTE_ID")]
        public int DefaultHastaFiyatListeID
        {
            get { return _defaulthastafiyatlisteid; }
            set
            {
                _defaulthastafiyatlisteid = value;
                RaisePropertyChange("DefaultHastaFiyatListeID", value);
            }
        }
        /// <summary>
        /// The three Aktif ids point at separate But, Cari and Ttb lists; nothing here checks them
        /// against the Default ids.
        /// </summary>
        private int _aktifbutlistefiyatid;
        [DataField("AKTIF_BUT_LISTE_FIYAT_ID")]
        public int AktifButListeFiyatID
        {
            get { return _aktifbutlistefiyatid; }
            set
            {
                _aktifbutlistefiyatid = value;
                RaisePropertyChange("AktifButListeFiyatID", value);
            }
        }
        private int _aktifcarilistefiyatid;
        [DataField("AKTIF_CARI_LISTE_FIYAT_ID")]
        public int AktifCariListeFiyatID
        {
            get { return _aktifcarilistefiyatid; }
            set
            {
                _aktifcarilistefiyatid = value;
                RaisePropertyChange("AktifCariListeFiyatID", value);
            }
        }
        private int _aktifttblistefiyatid;
        [DataField("AKTIF_TTB_LISTE_FIYAT_ID")]
        public int AktifTtbListeFiyatID
        {
            get { return _aktifttblistefiyatid; }
            set
            {
                _aktifttblistefiyatid = value;
                RaisePropertyChange("AktifTtbListeFiyatID", value);
            }
        }

        /// <summary>
        /// An enum field starts at 0, which is EvetHayirInt.Null rather than Default (Hayir), so
        /// every switch on a new Tarife is unset until it is assigned.
        /// </summary>
        private Enums.EvetHayirInt _digerformlarikontrolet;
        [DataField("DIGER_FORMLARI_KONTROL_ET")]
        public EvetHayirInt DigerFormlariKontrolEt
        {
            get { return _digerformlarikontrolet; }
            set
            {
                _digerformlarikontrolet = value;
                RaisePropertyChange("DigerFormlariKontrolEt", value);
            }
        }

        /// <summary>
        /// A second patient list id, kept beside DefaultHastaFiyatListeID; it also reads 0 until
        /// assigned.
        /// </summary>
        private int _defaulthasta2fiyatlisteid;
        [DataField("DEFAULT_HASTA2_FIYAT_LISTE_ID")]
        public int DefaultHasta2FiyatListeID
        {
            get { return _defaulthasta2fiyatlisteid; }
            set
            {
                _defaulthasta2fiyatlisteid = value;
                RaisePropertyChange("DefaultHasta2FiyatListeID", value);
            }
        }
        /// <summary>
        /// Null, Hayir and Evet are three distinct states; only Hayir and Evet carry a DBValue, "0"
        /// and "1" respectively.
        /// </summary>
        private EvetHayirInt _yogunbakimdahastafarkialma;
        [DataField("YOGUN_BAKIMDA_HASTA_FARKI_ALMA")]
        public EvetHayirInt YogunBakimdaHastaFarkiAlma
        {
            get { return _yogunbakimdahastafarkialma; }
            set
            {
                _yogunbakimdahastafarkialma = value;
                RaisePropertyChange("YogunBakimdaHastaFarkiAlma", value);
            }
        }
        /// <summary>
        /// A switch of its own; nothing in this class ties it to
        /// AcildeMuayeneOlanHastalardaFarkiAlma or YogunBakimdaHastaFarkiAlma.
        /// </summary>
        private EvetHayirInt _triajdurumuacilolanhastalardafarkialma;
        [DataField("TRIAJ_DURUMU_ACIL_OLAN_HASTALARDA_FARKI_ALMA")]
        public EvetHayirInt TriajDurumuAcilOlanHastalardaFarkiAlma
        {
            get { return _triajdurumuacilolanhastalardafarkialma; }
            set
            {
                _triajdurumuacilolanhastalardafarkialma = value;
                RaisePropertyChange("TriajDurumuAcilOlanHastalardaFarkiAlma", value);
            }
        }
        private EvetHayirInt _acildemuayeneolanhastalardafarkialma;
        [DataField("ACILDE_MUAYENE_OLAN_HASTALARDA_FARKI_ALMA")]
        public EvetHayirInt AcildeMuayeneOlanHastalardaFarkiAlma
        {
            get { return _acildemuayeneolanhastalardafarkialma; }
            set
            {
                _acildemuayeneolanhastalardafarkialma = value;
                RaisePropertyChange("AcildeMuayeneOlanHastalardaFarkiAlma", value);
            }
        }
        /// <summary>
        /// The column is spelled FARK_ALMA, not FARKI_ALMA as in the three switches above, so it
        /// must be matched exactly.
        /// </summary>
        private EvetHayirInt _YeniDoganlardaFarkAlma;
        [DataField("YENI_DOGANLARDA_FARK_ALMA")]
        public EvetHayirInt YeniDoganlardaFarkAlma
        {
            get { return _YeniDoganlardaFarkAlma; }
            set
            {
                _YeniDoganlardaFarkAlma = value;
                RaisePropertyChange("YeniDoganlardaFarkAlma", value);
            }
        }
    }
}
