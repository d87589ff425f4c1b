/*
 * Records cash moved from one cash box to another and creates the paired documents through save
 * hooks. On insert, a payment voucher (TediyeFisi) is built from the source box and the amount and
 * saved in the current session before the base insert logic runs. On a later update, once both the
 * receiving user and the hand-over date are filled, a receipt (VezneKasaAlindisi) for the target
 * box is built and saved the same way. Related entities are loaded lazily from their *_ID fields
 * and cached in public fields, and every setter hands its value to Setting().NotifyPropertyChanged
 * instead of writing the field. Validation rejects a transfer whose target and source box are
 * equal.
 */
using System;
using Core.Model;
using Core.Model.Exceptions;

namespace NordeZa.Entity.Muhasebe
{
    [ClassSetting(false, "VEZNE_KASA_TRANSFER", true, true)]
    public class VezneKasaTransfer : EntityCustom
    {
        /// <summary>
        /// Public lowercase fields are the storage the getters read; the setters never assign them
        /// directly, so code that writes a field bypasses the NotifyPropertyChanged call.
        /// </summary>
        public long iD;
        public VezneKasa hedefKasa;
        /// <summary>
        /// Each *_ID long is the key that the matching lazy getter passes to ReadEntity.
        /// </summary>
        public long hedefKasa_ID;
        public VezneKasa kaynakKasa;
        public long kaynakKasa_ID;
        public VezneKasaAlindisi hedefVezneAlindisi;
        public long hedefVezneAlindisi_ID;
        public TediyeFisi kaynakTediyeFisi;
        public long kaynakTediyeFisi_ID;
        public string girenKullanici;
        public DateTime girisTarihi;
        public string teslimAlanKullanici;
        public DateTime teslimAlmaTarihi;
        public decimal tutar;
        public VezneKasaKapama hedefKasaKapama;
        public long hedefKasaKapama_ID;
        public VezneKasaKapama kaynakKasaKapama;
        public long kaynakKasaKapama_ID;
        public decimal hedefTutar;


        [FieldSetting(true, true, "", "ID", true)]
        public long ID
        {
            get { return iD; }
            set { Setting().NotifyPropertyChanged("ID", value, false); }
        }

        [FieldSetting(true, false, "Aktarılacak Kasayı Boş Geçemezsiniz", Core.Model.JoinType.LeftJoin, "HEDEF_KASA_ID",false,false)]
        public VezneKasa HedefKasa
        {
            // Loads the box on the first get while the field is null and caches it; later gets
            // return the cached object without checking hedefKasa_ID again.
            get { if (hedefKasa == null)   hedefKasa = Core.Model.Utility.Service.ReadEntity<VezneKasa>(this.hedefKasa_ID, Setting().tanimlamaModundaOkundu, false, Setting().CurrentSession);  return hedefKasa; }
            set { Setting().NotifyPropertyChanged("HedefKasa", value, true); }
        }
        [FieldSetting(true, true, "", Core.Model.JoinType.LeftJoin, "KAYNAK_KASA_ID",false,false)]
        public VezneKasa KaynakKasa
        {
            get { if (kaynakKasa == null)   kaynakKasa = Core.Model.Utility.Service.ReadEntity<VezneKasa>(this.kaynakKasa_ID, Setting().tanimlamaModundaOkundu, false, Setting().CurrentSession);  return kaynakKasa; }
            set { Setting().NotifyPropertyChanged("KaynakKasa", value, true); }
        }
        [FieldSetting(true, true, "", Core.Model.JoinType.LeftJoin, "HEDEF_ALINDI_ID",false,false)]
        public VezneKasaAlindisi HedefVezneAlindisi
        {
            get { if (hedefVezneAlindisi == null)   hedefVezneAlindisi = Core.Model.Utility.Service.ReadEntity<VezneKasaAlindisi>(this.hedefVezneAlindisi_ID, Setting().tanimlamaModundaOkundu, false, Setting().CurrentSession);  return hedefVezneAlindisi; }
            set { Setting().NotifyPropertyChanged("HedefVezneAlindisi", value, true); }
        }
        [FieldSetting(true, true, "İlk Kasa Aktarımında Tediye Fişini Oluşturlamısınız",Core.Model.JoinType.LeftJoin, "KAYNAK_TEDIYE_ID",false,false)]
        public TediyeFisi KaynakTediyeFisi
        {
            get { if (kaynakTediyeFisi == null)   kaynakTediyeFisi = Core.Model.Utility.Service.ReadEntity<TediyeFisi>(this.kaynakTediyeFisi_ID, Setting().tanimlamaModundaOkundu, false, Setting().CurrentSession);  return kaynakTediyeFisi; }
            set { Setting().NotifyPropertyChanged("KaynakTediyeFisi", value, true); }
        }
        [FieldSetting(true, true, "", "EKLEYEN_KULLANICI", false)]
        public string GirenKullanici
        {
            get { return girenKullanici; }
            set { Setting().NotifyPropertyChanged("GirenKullanici", value, false); }
        }
        [FieldSetting(true, true, "", "EKLEME_TARIHI", false)]
        public DateTime GirisTarihi
        {
            get { return girisTarihi; }
            set { Setting().NotifyPropertyChanged("GirisTarihi", value, false); }
        }
        [FieldSetting(true, true, "", "TESLIM_ALAN_KULLANICI", false)]
        public string TeslimAlanKullanici
        {
            get { return teslimAlanKullanici; }
            set { Setting().NotifyPropertyChanged("TeslimAlanKullanici", value, false); }
        }
        [FieldSetting(true, true, "", "TESLIM_ALMA_TARIHI", false)]
        public DateTime TeslimAlmaTarihi
        {
            get { return teslimAlmaTarihi; }
            set { Setting().NotifyPropertyChanged("TeslimAlmaTarihi", value, false); }
        }

        [FieldSetting(true, false, "Transfer Miktarını Boş Geçemezsiniz", "TUTAR", false)]
        public decimal Tutar
        {
            get { return tutar; }
            set { Setting().NotifyPropertyChanged("Tutar", value, false); }
        }

        [FieldSetting(true, true, "", Core.Model.JoinType.LeftJoin, "HEDEF_KASA_KAPAMA_ID",false,false)]
        public VezneKasaKapama HedefKasaKapama
        {
            get { if (hedefKasaKapama == null)   hedefKasaKapama = Core.Model.Utility.Service.ReadEntity<VezneKasaKapama>(this.hedefKasaKapama_ID, Setting().tanimlamaModundaOkundu, false, Setting().CurrentSession);  return hedefKasaKapama; }
            set { Setting().NotifyPropertyChanged("HedefKasaKapama", value, true); }
        }
        [FieldSetting(true, true, "", Core.Model.JoinType.LeftJoin, "KAYNAK_KASA_KAPAMA_ID",false,false)]
        public VezneKasaKapama KaynakKasaKapama
        {
            get { if (kaynakKasaKapama == null)   kaynakKasaKapama = Core.Model.Utility.Service.ReadEntity<VezneKasaKapama>(this.kaynakKasaKapama_ID, Setting().tanimlamaModundaOkundu, false, Setting().CurrentSession);  return kaynakKasaKapama; }
            set { Setting().NotifyPropertyChanged("KaynakKasaKapama", value, true); }
        }

        [FieldSetting(true, true, "", "HEDEF_TUTAR", false)]
        public decimal HedefTutar
        {
            get { return hedefTutar; }
            set { Setting().NotifyPropertyChanged("HedefTutar", value, false); }
        }

        #region LOGIC METODLAR

        public override void InsertBefore()
        {
            // Drops any voucher already cached in the field before a new one is assigned through
            // the property.
            kaynakTediyeFisi = null;
            // Every following line reads KaynakTediyeFisi through the getter, so they rely on that
            // getter returning the voucher just assigned here.
            KaynakTediyeFisi = Core.Model.Service.CreateEntity<TediyeFisi>(false);
            KaynakTediyeFisi.TediyeFisTipi = MuhasebeTediyeFisiTipi.Diğer;
            KaynakTediyeFisi.UserName = Core.Model.Utility.Service.AktifKullanici.UserName;
            KaynakTediyeFisi.InsertUser = Core.Model.Utility.Service.AktifKullanici.UserName;
            KaynakTediyeFisi.InsertTime = Core.Model.Service.CurrentDateTime;
            // Both InsertTime and Tarih take the current time, unlike the receipt in UpdateBefore,
            // which is dated with TeslimAlmaTarihi.
            KaynakTediyeFisi.Tarih = Core.Model.Service.CurrentDateTime;
            KaynakTediyeFisi.VezneKasa = this.KaynakKasa;
            // The voucher amount is Tutar; HedefTutar plays no part in it.
            KaynakTediyeFisi.NakitTutar = Tutar;
            KaynakTediyeFisi.SeriNo = "_";
            KaynakTediyeFisi.SiraNo = "_";
            // The same description text is built again for the receipt in UpdateBefore, so a
            // change to the wording must be made in both places.
            KaynakTediyeFisi.Aciklama = KaynakKasa.Adi + "'dan " + HedefKasa.Adi + "'ya Trasfer.";
            KaynakTediyeFisi.MuhasebeFlg = "H";
            KaynakTediyeFisi.IptalFlg = "H";
            KaynakTediyeFisi.TediyeTipi = Bellek.GetKasaTransferTediyeTipi();
            KaynakTediyeFisi.HesapPlani = HedefKasa.HesapPlani;
            // The voucher is saved in this transfer's session before base.InsertBefore, so it is
            // written before the base insert logic runs.
            KaynakTediyeFisi.Setting().Update(Setting().CurrentSession);

            base.InsertBefore();
        }

        public override void Validation()
        {
            base.Validation();

            // Runs after the base checks; the two boxes are loaded lazily and compared with
            // VezneKasa's Equals, and a match throws NullException.
            if (HedefKasa.Equals(KaynakKasa))
                throw new NullException("Hedef Kasa İle Kaynak Kasa Aynı Olamaz.", this);
        }
        /// <summary>
        /// A receipt is written only when both the receiving user and the hand-over date are set
        /// and no receipt is attached yet; an empty user or DateTime.MinValue skips it.
        /// </summary>
        public override void UpdateBefore()
        {
            // Trace: an update with TeslimAlanKullanici empty skips the block; the first update
            // with both user and date set and no receipt loaded from hedefVezneAlindisi_ID creates
            // one; later updates find IsNull false and skip it.
            if (!string.IsNullOrEmpty(TeslimAlanKullanici) && TeslimAlmaTarihi != DateTime.MinValue && HedefVezneAlindisi.IsNull)
            {
                // Clears the cached receipt so the new one is attached on the first qualifying
                // update.
                hedefVezneAlindisi = null;
                HedefVezneAlindisi = Core.Model.Service.CreateEntity<VezneKasaAlindisi>(false);
                HedefVezneAlindisi.USERNAME = Core.Model.Utility.Service.AktifKullanici.UserName;
                HedefVezneAlindisi.Tarih = TeslimAlmaTarihi;
                HedefVezneAlindisi.VezneKasa = HedefKasa;
                HedefVezneAlindisi.NakitTutar = this.Tutar;
                HedefVezneAlindisi.SeriNo = "_";
                HedefVezneAlindisi.SiraNo = "_";
                HedefVezneAlindisi.Aciklama = KaynakKasa.Adi + "'dan " + HedefKasa.Adi + "'ya Trasfer.";
                // The counterparty is marked with "K" and identified by the target box's ID on the
                // next lines, not by a customer record.
                HedefVezneAlindisi.CariMusteriTipi = "K";
                HedefVezneAlindisi.MuhasebeFlg = "H";
                HedefVezneAlindisi.IptalFlg = "H";
                HedefVezneAlindisi.FRM_TIP = 1;
                // FORM_ID and CariMusteriID both take the target box's ID cast to int; in the
                // default unchecked context an ID above int.MaxValue wraps around.
                HedefVezneAlindisi.FORM_ID = (int)this.hedefKasa.ID;
                HedefVezneAlindisi.CariMusteriID = (int)this.hedefKasa.ID;
                // TeslimEden names the source box, pairing this receipt with the voucher written
                // for that box at insert.
                HedefVezneAlindisi.TeslimEden = this.KaynakKasa.Adi;
                HedefVezneAlindisi.Avans = "H";
                HedefVezneAlindisi.IslemTipi = MuhasebeTahsilatFisiTipi.KasalarArasıTransfer;
                // The receipt is saved in the current session before base.UpdateBefore runs.
                HedefVezneAlindisi.Setting().Update(Setting().CurrentSession);
            }

            base.UpdateBefore();
        }

        #endregion
    }
}
