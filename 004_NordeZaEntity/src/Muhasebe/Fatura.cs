/*
 * Models an invoice and turns it into a balanced accounting voucher in two steps.
 * MuhasebelestirmekIcinHazirla fills MuhasebeHesaplari with one debit of FaturaGenelToplam against
 * the customer account, one credit per account found through FaturaItem.GetHesapPlani, and one
 * credit of KdvTutari to the sales VAT account, then MuhasebeToplamlariniHesapla totals them.
 * Muhasebelestir copies those entries into a new MuhasebeFisi, checks that it balances, links it
 * and sets MuhasebeFlg to "E"; MuhasebelestirmeIptal removes that link again. The customer account
 * follows CariMusteriTipi, which HastaFaturasi and the CariHesap setter keep in step with
 * CariMusteriID. Lines, entries and the customer account load lazily on first access and are then
 * cached in their fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Core.Model;
using Core.Model.Exceptions;
using static Core.Model.Utility;
using NordeZa.Entity.Fenromex;

namespace NordeZa.Entity.Muhasebe
{
    [ClassSetting(false, "FATURA", true, true)]
    public class Fatura : BaseMuhasebelestirme
    {
        public long iD;
        [FieldSetting(true, false, "", "FATURA_ID", true)]
        public long ID
        {
            get { return this.iD; }
            set { Setting().NotifyPropertyChanged("ID", value); }
        }

        public long cariMusteriID;
        [FieldSetting(true, false, "", "CARI_MUSTERI_ID")]
        public long CariMusteriID
        {
            get { return this.cariMusteriID; }
            set { Setting().NotifyPropertyChanged("CariMusteriID", value); }
        }

        public string cariMusteriTipi;
        [FieldSetting(true, false, "", "CARI_MUSTERI_TIP")]
        public string CariMusteriTipi
        {
            get { return this.cariMusteriTipi; }
            set { Setting().NotifyPropertyChanged("CariMusteriTipi", value); }
        }

        public FormTipi formTipi;
        [FieldSetting(true, false, "", "FRM_TIP")]
        public FormTipi FormTipi
        {
            get { return this.formTipi; }
            set { Setting().NotifyPropertyChanged("FormTipi", value); }
        }

        public DateTime tarih;
        [FieldSetting(true, false, "", "TARIH")]
        public DateTime Tarih
        {
            get { return this.tarih; }
            set { Setting().NotifyPropertyChanged("Tarih", value); }
        }

        public decimal faturaTutari;
        [FieldSetting(true, false, "", "FAT_TUTAR")]
        public decimal FaturaTutari
        {
            get { return this.faturaTutari; }
            set { Setting().NotifyPropertyChanged("FaturaTutari", value); }
        }

        public decimal kdvTutari;
        [FieldSetting(true, false, "", "FAT_KDV")]
        public decimal KdvTutari
        {
            get { return this.kdvTutari; }
            set { Setting().NotifyPropertyChanged("KdvTutari", value); }
        }

        public decimal faturaGenelToplam;
        [FieldSetting(true, false, "", "FAT_GENEL_TOPLAM")]
        public decimal FaturaGenelToplam
        {
            get { return this.faturaGenelToplam; }
            set { Setting().NotifyPropertyChanged("FaturaGenelToplam", value); }
        }
        public string iptal;
        [FieldSetting(true, false, "", "IPTAL_FLG")]
        public string Iptal
        {
            get { return this.iptal; }
            set { Setting().NotifyPropertyChanged("Iptal", value); }
        }

        public string seriNo;
        [FieldSetting(true, false, "", "SERINO")]
        public string SeriNo
        {
            get { return this.seriNo; }
            set { Setting().NotifyPropertyChanged("SeriNo", value); }
        }

        public string siraNo;
        [FieldSetting(true, false, "", "SIRANO")]
        public string SiraNo
        {
            get { return this.siraNo; }
            set { Setting().NotifyPropertyChanged("SiraNo", value); }
        }

        public string yazdirildi;
        [FieldSetting(true, false, "", "YAZDIRILDI")]
        public string Yazdirildi
        {
            get { return this.yazdirildi; }
            set { Setting().NotifyPropertyChanged("Yazdirildi", value); }
        }

        public EntityList<FaturaItem> satirlar;
        [FieldSetting(true, true)]
        public EntityList<FaturaItem> Satirlar
        {
            get
            {
                // The lines are read once, on first access, and the same list instance is returned
                // from then on.
                if (this.satirlar == null)
                {
                    this.satirlar = new EntityList<FaturaItem>("Fatura", this);
                    this.satirlar.Oku(true);
                }
                return this.satirlar;
            }
        }

        public EntityList<FaturaMuhasebeMap> muhasebeHesaplari;
        [FieldSetting(true, false)]
        public EntityList<FaturaMuhasebeMap> MuhasebeHesaplari
        {
            get
            {
                // Loaded once like Satirlar; MuhasebelestirmekIcinHazirla clears and refills this
                // same instance, so a caller holding the list sees the rebuilt entries.
                if (this.muhasebeHesaplari == null)
                {
                    this.muhasebeHesaplari = new EntityList<FaturaMuhasebeMap>("Fatura", this);
                    this.muhasebeHesaplari.Oku(false);
                }
                return this.muhasebeHesaplari;
            }
        }

        public string iptalKullanici;
        [FieldSetting(true, true, "", "IPTAL_USER")]
        public string IptalKullanici
        {
            get { return this.iptalKullanici; }
            set { Setting().NotifyPropertyChanged("IptalKullanici", value); }
        }

        public DateTime iptalTarihi;
        [FieldSetting(true, true, "", "IPTAL_TARIH")]
        public DateTime IptalTarihi
        {
            get { return this.iptalTarihi; }
            set { Setting().NotifyPropertyChanged("IptalTarihi", value); }
        }

        public int formNo;
        [FieldSetting(true, true, "", "FORM_ID")]
        public int FormNo
        {
            get { return this.formNo; }
            set { Setting().NotifyPropertyChanged("FormNo", value); }
        }

        public int klasorID;
        [FieldSetting(true, true, "", "BALYA_ID")]
        public int KlasorID
        {
            get { return this.klasorID; }
            set { Setting().NotifyPropertyChanged("KlasorID", value); }
        }

        /// <summary>
        /// Throws on every delete attempt, so an invoice can't be removed through this entity.
        /// </summary>
        public override void DeleteBefore()
        {
            throw new NullException("Silme İşlemini Burdan Gerçekleştiremezsiniz.", this);
        }

        private CariHesap cariHesap;
        public CariHesap CariHesap
        {
            get
            {
                // Resolved once and cached: type "H" uses the shared HastaCariHesap parameter, "K"
                // reads the account by CariMusteriID and throws if none exists, and any other
                // type, null included, throws. Later changes to CariMusteriTipi or CariMusteriID
                // do not refresh the cached value.
                if (this.cariHesap == null)
                {
                    if (this.CariMusteriTipi == "H")
                        cariHesap = Bellek.Parametre.HastaCariHesap;
                    else if (this.CariMusteriTipi == "K")
                    {
                        cariHesap = Core.Model.Utility.Service.ReadEntity<CariHesap>(this.CariMusteriID, true, true, null);
                        if (cariHesap.IsNull)
                            throw new NullException("Bu Faturaya Ait Tanımlı Cari Hesap Bulunamadı", this);
                    }
                    else throw new NullException("Bu Faturadaki Cari Hesap Tipi Tanımsızdır.", this);
                }
                return cariHesap;
            }
            set
            {
                // Caches the given account and rewrites the type fields: an account with
                // HastaKurumu set makes this type "H" with CariMusteriID 0, any other account
                // gives type "K" and stores that account's ID.
                cariHesap = value;
                if (cariHesap.HastaKurumu)
                {
                    this.HastaFaturasi = true;
                }
                else
                {
                    HastaFaturasi = false;
                    this.CariMusteriID = cariHesap.ID;
                }

            }
        }
        public bool HastaFaturasi
        {
            // Derived only from CariMusteriTipi; setting true writes "H" and zeroes CariMusteriID,
            // while false writes "K" and leaves CariMusteriID for the caller to set.
            get { if (this.CariMusteriTipi == "H") return true; else return false; }
            set
            {
                if (value == true)
                {
                    this.CariMusteriTipi = "H";
                    this.CariMusteriID = 0;
                }
                else
                {
                    this.CariMusteriTipi = "K";
                }
            }
        }

        public override void Muhasebelestir(bool databaseYaz)
        {
            // A second run is refused once MuhasebeFlg is "E", and preparation runs only while the
            // prepared flag is false, so entries prepared earlier are reused as they stand.
            if (this.MuhasebeFlg == "E")
                throw new NullException("Bu Fatura Zaten Muhasebeleşmiş.", this);
            if (!muhasebelestirmeIcinAyarli)
                MuhasebelestirmekIcinHazirla();
            // Preparation either adds at least the debit entry or throws, so an empty list here
            // means the prepared flag was already set while the entries were empty.
            if (this.MuhasebeHesaplari.Count == 0)
                throw new NullException("Muhasebeleştirilecek Kayıt Bulunanmadı. Muhasebeleştirmek İçin Önce Hazırlık İşlemini Çalıştırınız.", this);

            MuhasebeFisi mfisi = Core.Model.Service.CreateEntity<MuhasebeFisi>(false);
            // The description joins ID, SeriNo and SiraNo, e.g. ID 7, "A" and "123" give "7 - A123
            // No'lu ...", and is copied onto every voucher line.
            mfisi.Aciklama = this.ID + " - " + this.SeriNo + this.SiraNo + " No'lu Faturaya Ait Muhasebe Fişidir.";
            mfisi.FisTipi = MuhasebeFisTipi.Tahsil;
            mfisi.MuhasebelestirmeTipi = MuhasebelestirmeTipi.SatışFaturası;
            mfisi.Tarih = this.Tarih;
            // Each entry becomes one voucher line with the same account; TutarTipi "B" fills the
            // debit side and any other value the credit side. An entry without an account stops
            // the run before anything is linked or saved.
            foreach (FaturaMuhasebeMap map in this.MuhasebeHesaplari)
            {
                if (map.HesapPlani.IsNull)
                    throw new NullException(map.Fatura.SiraNo + " No'lu Faturada Hesap Planı Tanımlaması Yapılmamış İşlemler Vardır.", this);
                MuhasebeFisiSatiri satir = Core.Model.Service.CreateEntity<MuhasebeFisiSatiri>(false);
                satir.HesapPlani = map.HesapPlani;
                satir.Aciklama = mfisi.Aciklama;
                if (map.TutarTipi == "B") satir.BorcTutari = map.Tutar;
                else satir.AlacakTutari = map.Tutar;
                mfisi.Satirlar.Ekle(satir);
            }
            mfisi.OtomatikEkleme = true;
            mfisi.DipToplamiAyarla();
            // DipToplamiAyarla sets the voucher totals, and a non-zero BakiyeTutari aborts;
            // because the invoice fields change only below this check, a rejected voucher leaves
            // the invoice untouched.
            if (mfisi.BakiyeTutari != 0)
                throw new NullException("Muhasebeleştirebilmeniz İçin Alacak ve Bakiye 0 Olmalı.Şu anda Borç:" + mfisi.BorcTutari + " Alacak:" + mfisi.AlacakTutari, this);

            this.MuhasebeFisi = null;
            this.MuhasebeFisi = mfisi;
            this.MuhasebeFlg = "E";
            // With databaseYaz false the voucher link and flag exist only in memory; with true the
            // voucher and the invoice are updated in one session and committed together.
            if (databaseYaz)
            {
                DbSession session = new DbSession(true, 11);
                mfisi.Setting().Update(session);
                this.Setting().Update(session);
                session.Commit(11);
            }
        }

        public override MuhasebeFisi VirtualMuhasebeFisi
        {
            get
            {
                return this.MuhasebeFisi;
            }
        }

        public override void MuhasebelestirmekIcinHazirla()
        {
            try
            {
                if (this.MuhasebeFlg == "E")
                    throw new NullException("Bu Fatura Zaten Muhasebeleşmiş.", this);
                // Clearing first makes the method repeatable: each call rebuilds the entries from
                // scratch instead of appending to an earlier run.
                this.MuhasebeHesaplari.Clear();

                if (CariHesap.IsNull)
                    throw new NullException("Cari Hesabı İle İlişkilendirilmiş Hesap Planı Bulunamadı.", this);


                // The single debit entry carries the full FaturaGenelToplam against the customer
                // account's plan; line amounts and VAT become credits below.
                FaturaMuhasebeMap map = Core.Model.Service.CreateEntity<FaturaMuhasebeMap>(false);
                map.HesapPlani = this.CariHesap.HesapPlani;
                map.TutarTipi = "B";
                map.Tutar = this.FaturaGenelToplam;

                this.MuhasebeHesaplari.Ekle(map);

                // Positive line amounts are summed per account using the dictionary's key equality
                // for HesapPlani; lines with zero or negative Tutar are skipped, and GetHesapPlani
                // throws for a line with no account. Example: lines of 60 and 40 on account X and
                // 100 on account Y give credits X 100 and Y 100.
                Dictionary<HesapPlani, decimal> hesaplar = new Dictionary<HesapPlani, decimal>(this.Satirlar.Count);
                foreach (FaturaItem item in this.Satirlar)
                {
                    if (item.Tutar <= 0) continue;
                    HesapPlani _hp = item.GetHesapPlani();
                    if (hesaplar.ContainsKey(_hp))
                    {
                        Dictionary<HesapPlani, decimal> _newHesaplar = hesaplar;
                        _newHesaplar[_hp] = _newHesaplar[_hp] + item.Tutar;
                    }
                    else
                        hesaplar.Add(_hp, item.Tutar);

                }
                foreach (var item in hesaplar)
                {
                    FaturaMuhasebeMap newMap = Core.Model.Service.CreateEntity<FaturaMuhasebeMap>(false);
                    newMap.HesapPlani = item.Key;
                    newMap.Tutar = item.Value;
                    newMap.TutarTipi = "A";
                    this.MuhasebeHesaplari.Ekle(newMap);
                }

                // The VAT credit uses the sales VAT account for the one configured rate, not a
                // rate per line, and is added even when KdvTutari is zero. Continuing the example
                // with KdvTutari 36 and FaturaGenelToplam 236, the debit 236 equals the credits
                // 100 + 100 + 36.
                HesapPlani kdvHesap = Bellek.KdvHesapPlaniBul(MuhasebeGirisTipi.Satış, Bellek.Parametre.KdvOrani);

                if (kdvHesap == null || kdvHesap.IsNull)
                    throw new NullException(Bellek.Parametre.KdvOrani + " Kdv Oranı İçin Hesap Planı Bulunamadı. Lütfen Satış Kdv Sabitleri'ni Tanımlayınız.", this);
                FaturaMuhasebeMap newEntry = Core.Model.Service.CreateEntity<FaturaMuhasebeMap>(false);
                newEntry.HesapPlani = kdvHesap;
                newEntry.TutarTipi = "A";
                newEntry.Tutar = this.KdvTutari;
                this.MuhasebeHesaplari.Ekle(newEntry);

                this.MuhasebeToplamlariniHesapla();
                // Set only after every entry is built, so a failed preparation leaves the flag as
                // it was.
                muhasebelestirmeIcinAyarli = true;
            }
            catch (Exception ex)
            {
                // Any failure empties the partly built list before rethrowing, so a half-prepared
                // set of entries is never left behind.
                this.MuhasebeHesaplari.Clear();
                throw ex;
            }
        }

        /// <summary>
        /// Recomputes from zero on each call: "B" entries add to MuhasebeToplamBorc, all others to
        /// MuhasebeToplamAlacak, and MuhasebeToplam is their difference, 236 - 236 = 0 for the
        /// balanced example.
        /// </summary>
        public void MuhasebeToplamlariniHesapla()
        {
            this.MuhasebeToplamBorc = 0;
            this.MuhasebeToplamAlacak = 0;
            foreach (FaturaMuhasebeMap map in this.MuhasebeHesaplari)
            {
                if (map.TutarTipi == "B")
                    this.MuhasebeToplamBorc += map.Tutar;
                else
                    this.MuhasebeToplamAlacak += map.Tutar;
            }
            this.MuhasebeToplam = this.MuhasebeToplamBorc - this.MuhasebeToplamAlacak;
        }

        /// <summary>
        /// When a voucher exists, the voucher is deleted; MuhasebeFlg and the voucher link are
        /// reset in both branches.
        /// </summary>
        public override void MuhasebelestirmeIptal()
        {
            using (DbSession session = new DbSession())
            {
                if (!this.MuhasebeFisi.IsNull)
                {
                    // The voucher delete is bound to this session through CurrentSession, and the
                    // invoice update below joins the same session.
                    this.MuhasebeFisi.Setting().CurrentSession = session;
                    MuhasebeFisi mfisi = this.MuhasebeFisi;
                    mfisi.Setting().Delete();
                    this.MuhasebeFlg = "H";
                    this.MuhasebeFisi = null;
                    this.Setting().Update(session);
                }
                else
                {
                    this.MuhasebeFlg = "H";
                    this.MuhasebeFisi = null;
                    this.Setting().Update(session);
                }
            }
        }


        /// <summary>
        /// Set true at the end of a successful MuhasebelestirmekIcinHazirla; nothing in this class
        /// resets it, so after MuhasebelestirmeIptal the old entries are reused unless a caller
        /// clears the flag.
        /// </summary>
        private bool muhasebelestirmeIcinAyarli;
        public bool MuhasebelestirmeIcinAyarli
        {
            get { return this.muhasebelestirmeIcinAyarli; }
            set { this.muhasebelestirmeIcinAyarli = value; }
        }

        public bool IptalFlg
        {
            // Iptal "E" reads as true and any other value, null included, as false; the setter
            // only ever writes "E" or "H".
            get { if (this.Iptal == "E") return true; else return false; }
            set
            {
                if (value == true) this.Iptal = "E"; else this.Iptal = "H";
            }
        }

        public override string Bilgi
        {
            get
            {
                // Built from ID alone, e.g. ID 42 gives "42 No'lu Fatura".
                return this.ID + " No'lu Fatura";
            }
        }

        public void IptaldenGeriAl()
        {
            // Only an invoice whose Iptal is "E" can be restored.
            if (this.Iptal != "E")
                throw new NullException("Bu Fatura Zaten İptal Edilmemiştir. Sadece İptal Edilen Faturaları Geri Alabilirsiniz.", this);
            // With type "K" the lines are checked and relinked through KurumFatura, otherwise
            // through HastaFatura.
            bool hastaFaturamı = false;
            if (this.CariMusteriTipi == "K") hastaFaturamı = true;
            // Every line is checked before any write, so if one line's form item already points to
            // an invoice nothing is changed.
            foreach (FaturaItem item in this.Satirlar)
            {
                if ((hastaFaturamı && !item.HastaFormItem.KurumFatura.IsNull) || (!hastaFaturamı && !item.HastaFormItem.HastaFatura.IsNull))
                    throw new NullException("Bu Fatura Geri Alınamaz.Çünkü Faturaya Ait Satırlar Başka Faturaya Dahil Edilmiştir.", this);
            }
            using (DbSession session = new DbSession(true, 100))
            {
                // Each form item is pointed back at this invoice, then the form item and the line
                // are updated in the shared session, followed by the invoice itself with Iptal set
                // back to "H".
                foreach (FaturaItem item in this.Satirlar)
                {
                    if (hastaFaturamı)
                        item.HastaFormItem.KurumFatura = this;
                    else
                        item.HastaFormItem.HastaFatura = this;
                    item.HastaFormItem.Setting().Update(session);
                    item.Setting().Update(session);
                }
                this.Iptal = "H";
                this.Setting().Update(session);
            }
        }

        public FaturaTeslimTakipItem FaturaTeslimTakipItem
        {
            get
            {
                // Not cached: every read queries the tracking record whose Fatura equals this
                // invoice.
                Filtre _filtre = new Filtre("Fatura", FiltreTipleri.Esit, this);
                FaturaTeslimTakipItem item = Core.Model.Utility.Service.ReadEntity<FaturaTeslimTakipItem>(_filtre, false, null);
                return item;
            }
        }
    }
}
