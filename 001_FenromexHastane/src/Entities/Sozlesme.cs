/*
 * Maps one row of the SOZLESME table. Its SOZLESME_ID identifier is the column through which
 * AnlasmaliKurum loads its Sozlesmesi relation. A row holds a name, a cancel flag, several int
 * counts, yes/no switches typed with two different enums, and a base post-operation day count with
 * five lettered variants, each in its own column. Each setter writes its backing field and then
 * calls RaisePropertyChange with the property's name.
 */
using System.ComponentModel.DataAnnotations;
using Fenromex.DBLayer;
using Fenromex.DBLayer.Attributes;
using Fenromex.Hastane.Enums;

namespace Fenromex.Hastane.Entities
{
    [DataTableName("SOZLESME")]
    public class Sozlesme : BaseEntity
    {
        private int _sozlesmeid;
        private string _sozlesmeadi;
        private EvetHayir _iptalflg;
        /// <summary>
        /// Column names in this table are mixed case, such as KontrolMuayeneSayisi, while the
        /// properties use other capitalisation. The DataField string, not the property name,
        /// decides the column, so only the attribute has to match the database.
        /// </summary>
        private int _kontrolmuayenesayisi;
        private int _hastaninbirgunicindegidebilecekmuayenesayisi;
        private int _birdoktorunbirgundebakabilecegimaxhastasayisi;
        private int _ameliyatsonrasimuayenegunsayisi;
        /// <summary>
        /// The two SgkKatilimPayiAlinsin switches and Sgk use EvetHayirInt, while GSSTakipNoAlsin
        /// and IptalFlg use EvetHayir. Keep the matching enum when editing, because the two types
        /// cannot be assigned to each other without a cast.
        /// </summary>
        private EvetHayirInt _sgkkatilimpayialinsin;
        private EvetHayir _gsstakipnoalsin;
        private EvetHayirInt _sgk;
        private EvetHayirInt _sgkkatilimpayialinsinemekli;
        /// <summary>
        /// The five lettered fields sit next to the unsuffixed count, and nothing in this class
        /// falls back from one to another. An unset variant therefore reads 0, not the base value.
        /// </summary>
        private int _ameliyatsonrasimuayenegunsayisia;
        private int _ameliyatsonrasimuayenegunsayisib;
        private int _ameliyatsonrasimuayenegunsayisic;
        private int _ameliyatsonrasimuayenegunsayisid;
        private int _ameliyatsonrasimuayenegunsayisie;

        /// <summary>
        /// SozlesmeId
        /// </summary>
        [Required, Id("SOZLESME_ID")]
        public int SozlesmeID
        {
            get { return _sozlesmeid; }
            // The setter never compares values, so assigning the same SozlesmeID twice still
            // raises two notifications.
            set { _sozlesmeid = value; RaisePropertyChange("SozlesmeID", value); }
        }

        /// <summary>
        /// SozlesmeAdi
        /// </summary>		
        [Required, DataField("SOZLESME_ADI")]
        public string SozlesmeAdi
        {
            get { return _sozlesmeadi; }
            // Required fails for a null, empty or whitespace-only SozlesmeAdi. On SozlesmeID it
            // never fails, since an int is never null.
            set { _sozlesmeadi = value; RaisePropertyChange("SozlesmeAdi", value); }
        }

        /// <summary>
        /// IptalFlg
        /// </summary>		
        [DataField("IPTAL_FLG")]
        public EvetHayir IptalFlg
        {
            get { return _iptalflg; }
            set { _iptalflg = value; RaisePropertyChange("IptalFlg", value); }
        }

        /// <summary>
        /// Kontrolmuayenesayisi
        /// </summary>		
        [DataField("KontrolMuayeneSayisi")]
        public int Kontrolmuayenesayisi
        {
            get { return _kontrolmuayenesayisi; }
            set { _kontrolmuayenesayisi = value; RaisePropertyChange("Kontrolmuayenesayisi", value); }
        }

        /// <summary>
        /// Hastaninbirgunicindegidebilecekmuayenesayisi
        /// </summary>		
        [DataField("HastaninBirGunIcindeGidebilecekMuayeneSayisi")]
        public int Hastaninbirgunicindegidebilecekmuayenesayisi
        {
            get { return _hastaninbirgunicindegidebilecekmuayenesayisi; }
            // The literal repeats the property's exact lowercase spelling, and renaming the
            // property does not rename the literal.
            set { _hastaninbirgunicindegidebilecekmuayenesayisi = value; RaisePropertyChange("Hastaninbirgunicindegidebilecekmuayenesayisi", value); }
        }

        /// <summary>
        /// Birdoktorunbirgundebakabilecegimaxhastasayisi
        /// </summary>		
        [DataField("BirDoktorunBirGundeBakabilecegiMaxHastaSayisi")]
        public int Birdoktorunbirgundebakabilecegimaxhastasayisi
        {
            get { return _birdoktorunbirgundebakabilecegimaxhastasayisi; }
            set { _birdoktorunbirgundebakabilecegimaxhastasayisi = value; RaisePropertyChange("Birdoktorunbirgundebakabilecegimaxhastasayisi", value); }
        }

        /// <summary>
        /// Ameliyatsonrasimuayenegunsayisi
        /// </summary>		
        [DataField("AmeliyatSonrasiMuayeneGunSayisi")]
        public int Ameliyatsonrasimuayenegunsayisi
        {
            get { return _ameliyatsonrasimuayenegunsayisi; }
            // This unsuffixed count is independent of the five lettered variants below, and
            // setting it changes none of them.
            set { _ameliyatsonrasimuayenegunsayisi = value; RaisePropertyChange("Ameliyatsonrasimuayenegunsayisi", value); }
        }

        /// <summary>
        /// SgkKatilimPayiAlinsin
        /// </summary>		
        [DataField("SgkKatilimPayiAlinsin")]
        public EvetHayirInt SgkKatilimPayiAlinsin
        {
            get { return _sgkkatilimpayialinsin; }
            set { _sgkkatilimpayialinsin = value; RaisePropertyChange("SgkKatilimPayiAlinsin", value); }
        }

        /// <summary>
        /// GSSTakipNoAlsin
        /// </summary>		
        [DataField("GSSTakipNoAlsin")]
        public EvetHayir GSSTakipNoAlsin
        {
            get { return _gsstakipnoalsin; }
            set { _gsstakipnoalsin = value; RaisePropertyChange("GSSTakipNoAlsin", value); }
        }

        /// <summary>
        /// SGK Kullanilabilirligi
        /// </summary>		
        [DataField("SGK")]
        public EvetHayirInt Sgk
        {
            get { return _sgk; }
            set { _sgk = value; RaisePropertyChange("Sgk", value); }
        }

        /// <summary>
        /// SgkKatilimPayiAlinsinEmekli
        /// </summary>		
        [DataField("SgkKatilimPayiAlinsinEmekli")]
        public EvetHayirInt SgkKatilimPayiAlinsinEmekli
        {
            get { return _sgkkatilimpayialinsinemekli; }
            set { _sgkkatilimpayialinsinemekli = value; RaisePropertyChange("SgkKatilimPayiAlinsinEmekli", value); }
        }

        /// <summary>
        /// AmeliyatsonrasimuayenegunsayisiA
        /// </summary>		
        [DataField("AmeliyatSonrasiMuayeneGunSayisi_A")]
        public int AmeliyatsonrasimuayenegunsayisiA
        {
            get { return _ameliyatsonrasimuayenegunsayisia; }
            // Each lettered variant has its own field and an underscore-suffixed column such as
            // AmeliyatSonrasiMuayeneGunSayisi_A. Adding another variant needs a new field, a new
            // DataField and a new setter literal.
            set { _ameliyatsonrasimuayenegunsayisia = value; RaisePropertyChange("AmeliyatsonrasimuayenegunsayisiA", value); }
        }

        /// <summary>
        /// AmeliyatsonrasimuayenegunsayisiB
        /// </summary>		
        [DataField("AmeliyatSonrasiMuayeneGunSayisi_B")]
        public int AmeliyatsonrasimuayenegunsayisiB
        {
            get { return _ameliyatsonrasimuayenegunsayisib; }
            set { _ameliyatsonrasimuayenegunsayisib = value; RaisePropertyChange("AmeliyatsonrasimuayenegunsayisiB", value); }
        }

        /// <summary>
        /// AmeliyatsonrasimuayenegunsayisiC
        /// </summary>		
        [DataField("AmeliyatSonrasiMuayeneGunSayisi_C")]
        public int AmeliyatsonrasimuayenegunsayisiC
        {
            get { return _ameliyatsonrasimuayenegunsayisic; }
            set { _ameliyatsonrasimuayenegunsayisic = value; RaisePropertyChange("AmeliyatsonrasimuayenegunsayisiC", value); }
        }

        /// <summary>
        /// AmeliyatsonrasimuayenegunsayisiD
        /// </summary>		
        [DataField("AmeliyatSonrasiMuayeneGunSayisi_D")]
        public int AmeliyatsonrasimuayenegunsayisiD
        {
            get { return _ameliyatsonrasimuayenegunsayisid; }
            set { _ameliyatsonrasimuayenegunsayisid = value; RaisePropertyChange("AmeliyatsonrasimuayenegunsayisiD", value); }
        }

        /// <summary>
        /// AmeliyatsonrasimuayenegunsayisiE
        /// </summary>		
        [DataField("AmeliyatSonrasiMuayeneGunSayisi_E")]
        public int AmeliyatsonrasimuayenegunsayisiE
        {
            get { return _ameliyatsonrasimuayenegunsayisie; }
            // E is the last of the five variants, and like A to D its setter leaves every other
            // count unchanged.
            set { _ameliyatsonrasimuayenegunsayisie = value; RaisePropertyChange("AmeliyatsonrasimuayenegunsayisiE", value); }
        }
    }
}
