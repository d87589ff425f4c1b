/*
 * Models a purchase invoice that turns its lines into a balanced accounting voucher.
 * MuhasebelestirmekIcinHazirla sums line net amounts per purchase account and VAT amounts per VAT
 * rate, then fills MuhasebeMapping with one credit row for the supplier's account and one debit
 * row per account. Muhasebelestir turns those rows into a MuhasebeFisi, requires a zero balance,
 * links the voucher to the invoice and can save both. MuhasebelestirmeIptal removes that link
 * again. Supplier, voucher, warehouse and lines are read by their stored IDs on first access
 * through the entity's current session.
 */
using System;
using System.Collections.Generic;
using Core.Model;
using Core.Model.Exceptions;
using NordeZa.Entity.Fenromex;
using NordeZa.Entity.Stoklar;
namespace NordeZa.Entity.Muhasebe
{
    [ClassSettingAttribute(false, "STOK_FISI", true, true)]
    public class AlisFatura : BaseMuhasebelestirme 
    {
        #region BaseMuhasebelestirme Members
        /// <summary>
        /// Undoes posting. An invoice with a linked voucher deletes that voucher; the link and
        /// flag are cleared in both cases.
        /// </summary>
        public override void MuhasebelestirmeIptal()
        {
            using (DbSession ds = new DbSession())
            {
                if (!MuhasebeFisi.IsNull)
                {
                    // Attaching the voucher to this session makes its delete and the invoice
                    // update below run on the same session.
                    MuhasebeFisi.Setting().CurrentSession = ds;
                    MuhasebeFisi.Setting().Delete();
                    MuhasebeFisi = null;
                    MuhasebeFlg = "H";
                    Setting().Update(ds);
                }
                else
                {
                    MuhasebeFisi = null;
                    MuhasebeFlg = "H";
                    Setting().Update(ds);
                }
            }
        }

        public string FirmaAdi
        {
            get
            {
                return Firma.Adi;
            }
        }


        public override void DeleteBefore()
        {

            // Always throws, so an invoice can never be deleted through this entity.
            throw new NullException("Silme İşlemini Burdan Gerçekleştiremezsiniz.", this);

        }

        public override void Muhasebelestir(bool databaseYaz)
        {
            // Preparation runs only once per instance. After the flag is set, later calls reuse
            // the existing mapping even if the lines have changed since.
            if (!muhasebelestirmeyeHazir)
            {
                MuhasebelestirmekIcinHazirla();
            }
            if (MuhasebeMapping.Count == 0)
            {
                throw new NullException("Muhasebeleştirilecek Kayıt Bulunamadı.",this);
            }
            MuhasebeFisi fis = Service.CreateEntity<MuhasebeFisi>(false);
            fis.Aciklama = FaturaNo + " Numaralı Alış Faturasına Ait Muhasebe Fişidir.";
            fis.FisTipi = MuhasebeFisTipi.Tediye;
            fis.MuhasebelestirmeTipi = MuhasebelestirmeTipi.AlışFaturası;
            fis.Tarih = Tarih;
            decimal borcTutari = 0;
            decimal alacakTutari = 0;
            foreach (MuhasebeyeHazirlik satir in MuhasebeMapping)
            {
                MuhasebeFisiSatiri muhasebeSatir = Service.CreateEntity<MuhasebeFisiSatiri>(false);
                muhasebeSatir.Aciklama = FaturaNo + " Numaralı Alış Faturasına Ait Muhasebe Fişidir.";
                muhasebeSatir.HesapPlani = satir.HesapPlani;
                // Rows marked B become debit lines and are rounded to two decimals. Every other
                // row, which from preparation means A, goes to credit as stored.
                if (satir.TutarTipi == "B")
                {
                    muhasebeSatir.BorcTutari = Service.Yuvarla(satir.Tutar, 2);
                    borcTutari += Service.Yuvarla(satir.Tutar, 2);
                }
                else
                {
                    muhasebeSatir.AlacakTutari = satir.Tutar;
                    alacakTutari += satir.Tutar;
                }                
                fis.Satirlar.Ekle(muhasebeSatir);
            }
            fis.BorcTutari = borcTutari;
            fis.AlacakTutari = alacakTutari;
            fis.OtomatikEkleme = true;
            // DipToplamiAyarla recalculates the voucher totals from its lines. A nonzero
            // BakiyeTutari means debits and credits differ, and posting stops before the invoice
            // link or flag is touched.
            fis.DipToplamiAyarla();
            if (fis.BakiyeTutari != 0)
            {
                throw new NullException("Muhasebeleştirebilmeniz İçin Alacak ve Bakiye 0 Olmalı." + 
                    "Şu anda Bakiye:" + fis.BorcTutari +" Alacak:"+ fis.AlacakTutari,this);
            }
            // The link and flag E are set in memory even when databaseYaz is false. This lets
            // list-level posting read the built lines through VirtualMuhasebeFisi and save them
            // itself.
            MuhasebeFisi = null;
            MuhasebeFisi = fis;
            MuhasebeFlg = "E";
            if (databaseYaz)
            {
                // The voucher is written before the invoice, both in one session opened and
                // committed under the MuhasebeFisiOlusturma transaction name.
                DbSession ds = new DbSession(true, TransactionName.MuhasebeFisiOlusturma);
                fis.Setting().Update(ds);
                Setting().Update(ds);
                ds.Commit(TransactionName.MuhasebeFisiOlusturma);
            }
        }

        /// <summary>
        /// Returns the linked voucher, so BaseMuhasebelestirmeList can copy the lines built by
        /// Muhasebelestir(false).
        /// </summary>
        public override MuhasebeFisi VirtualMuhasebeFisi
        {
            get
            {
                return MuhasebeFisi;
            }
        }


        public override void MuhasebelestirmekIcinHazirla()
        {
            // A supplier without a linked account plan leaves no account for the credit row, so
            // preparation stops here.
            if (Firma.HesapPlani.IsNull)
            {
                throw new NullException(Firma.Adi+" İsimli Firmaya Ait İlişkilendirilmiş Hesap Planı Bulunamadı.",this);
            }
            muhasebeMapping.Clear();
            // miktarlar sums VAT amounts per VAT rate. tutarlar sums amounts per account, so lines
            // sharing an account collapse into one row.
            Dictionary<int, decimal> miktarlar = new Dictionary<int, decimal>(3);
            Dictionary<HesapPlani, decimal> tutarlar = new Dictionary<HesapPlani, decimal>(Satirlar.Count);
            foreach (AlisFaturaItem satirAlisFaturaItem in Satirlar)
            {
                if (miktarlar.ContainsKey(satirAlisFaturaItem.KdvOrani))
                {
                    miktarlar[satirAlisFaturaItem.KdvOrani] += satirAlisFaturaItem.KdvTutari;
                }
                else
                {
                    miktarlar.Add(satirAlisFaturaItem.KdvOrani, satirAlisFaturaItem.KdvTutari);
                }
                // Each line's service must resolve to a purchase account; a single unresolved line
                // fails the whole preparation.
                HesapPlani hesapkalemi = satirAlisFaturaItem.Hizmet.AlisHesapPlaniBul();
                if (hesapkalemi == null || hesapkalemi.IsNull)
                {
                    throw new NullException(satirAlisFaturaItem.Hizmet.Adi + " İsimli İşlem İçin Hesap Planı İlişkisi Bulunamadı.",this);
                }
                if (tutarlar.ContainsKey(hesapkalemi))
                {
                    tutarlar[hesapkalemi] += satirAlisFaturaItem.ToplamTutarKdvHaric;
                }
                else
                {
                    tutarlar.Add(hesapkalemi, satirAlisFaturaItem.ToplamTutarKdvHaric);
                }
            }
            foreach (KeyValuePair<int, decimal> kvp in miktarlar)
            {
                // Each VAT rate total goes to that rate's purchase VAT account. It is merged with
                // any amount already held on the same account.
                HesapPlani kdvHesabi = Bellek.KdvHesapPlaniBul(MuhasebeGirisTipi.Alış, kvp.Key);
                if (kdvHesabi == null || kdvHesabi.IsNull)
                {
                    throw new NullException(kvp.Key.ToString() + " Kdv Oranı İçin Hesap Planı Bulunamadı.",this);
                }
                if (tutarlar.ContainsKey(kdvHesabi))
                {
                    tutarlar[kdvHesabi] += kvp.Value;
                }
                else
                {
                    tutarlar.Add(kdvHesabi, kvp.Value);
                }
            }
            // Example: lines of 100 and 50 net at 18% on one service account give miktarlar {18:
            // 27} and tutarlar {account: 150, VAT account: 27}. With GenelToplam 177, the rows are
            // a credit of 177 and debits of 150 and 27.
            MuhasebeyeHazirlik hazirlik;
            hazirlik = new MuhasebeyeHazirlik();
            hazirlik.HesapPlani = firma.HesapPlani;
            hazirlik.Tutar = Service.Yuvarla(GenelToplam, 2);
            hazirlik.TutarTipi = "A";
            muhasebeMapping.Ekle(hazirlik);
            foreach (KeyValuePair<HesapPlani, decimal> kvp in tutarlar)
            {
                hazirlik = new MuhasebeyeHazirlik();
                hazirlik.HesapPlani = kvp.Key;
                hazirlik.Tutar = Service.Yuvarla(kvp.Value, 2);
                hazirlik.TutarTipi = "B";
                muhasebeMapping.Ekle(hazirlik);
            }
            // Totals are rebuilt from the rows, and MuhasebeToplam is credit minus debit. In the
            // example above it is 177 - 177 = 0.
            MuhasebeToplamAlacak = 0;
            MuhasebeToplamBorc = 0;
            foreach (MuhasebeyeHazirlik sıradakiToplam in muhasebeMapping)
            {
                if (sıradakiToplam.TutarTipi == "A")
                {
                    MuhasebeToplamAlacak += sıradakiToplam.Tutar;
                }else
                {
                    MuhasebeToplamBorc += sıradakiToplam.Tutar;
                }
            }
            MuhasebeToplamAlacak = Service.Yuvarla(MuhasebeToplamAlacak, 2);
            MuhasebeToplamBorc = Service.Yuvarla(MuhasebeToplamBorc, 2);
            MuhasebeToplam = MuhasebeToplamAlacak - MuhasebeToplamBorc;
            muhasebelestirmeyeHazir = true;
        }

        public EntityList<MuhasebeyeHazirlik> MuhasebeMapping
        {
            get
            {
                return muhasebeMapping;
            }
        }

        #endregion

        /// <summary>
        /// Due date is the invoice date plus VadeGun days; for example, 1 March with VadeGun 30
        /// gives 31 March.
        /// </summary>
        public DateTime VadeTarihi
        {
            get
            {
                return Tarih.AddDays(VadeGun);
            }
        }

        EntityList<MuhasebeyeHazirlik> muhasebeMapping = new EntityList<MuhasebeyeHazirlik>();
        bool muhasebelestirmeyeHazir = false;
        public long iD;
        [FieldSettingAttribute(true, true, "", "FIS_ID", true)]
        public long ID
        {
            get { return iD; }
            set { Setting().NotifyPropertyChanged("ID", value); }
        }
        public SaticiFirma firma;
        public long firma_ID;
        [FieldSettingAttribute(true, true, "", default(JoinType), "FIRMA_ID", false, false)]
        public SaticiFirma Firma
        {
            get
            {
                // The supplier is read once by firma_ID and then kept. The setter does not write
                // this field; it goes through NotifyPropertyChanged.
                if (firma == null)
                {
                    firma = Core.Model.Utility.Service.ReadEntity<SaticiFirma>(firma_ID, this.Setting().tanimlamaModundaOkundu, false, this.Setting().CurrentSession);
                }
                return firma;
            }
            set
            {
                Setting().NotifyPropertyChanged("Firma", value, true);
            }
        }
        public EntityList<AlisFaturaItem> satirlar;
        [FieldSettingAttribute(true, false)]
        public EntityList<AlisFaturaItem> Satirlar
        {
            get
            {
                if (satirlar == null)
                {
                    // Lines are joined to this invoice through their Fatura field and read from
                    // storage on first access.
                    satirlar = new EntityList<AlisFaturaItem>("Fatura", this);
                    satirlar.Oku(false);
                }
                return satirlar;
            }
        }
        public DateTime tarih;
        [FieldSettingAttribute(true, true, "", "FATURA_TARIH", false)]
        public DateTime Tarih
        {
            get { return tarih; }
            set { Setting().NotifyPropertyChanged("Tarih", value); }
        }
        public string faturaNo;
        [FieldSettingAttribute(true, true, "", "FATURA_NO", false)]
        public string FaturaNo
        {
            get { return faturaNo; }
            set { Setting().NotifyPropertyChanged("FaturaNo", value); }
        }
        /// <summary>
        /// Set to E by Muhasebelestir and to H by MuhasebelestirmeIptal.
        /// </summary>
        public string muhasebeFlg;
        [FieldSettingAttribute(true, true, "", "MUHASEBE_FLG", false)]
        public string MuhasebeFlg
        {
            get { return muhasebeFlg; }
            set { Setting().NotifyPropertyChanged("MuhasebeFlg", value); }
        }
        public string fisTipi;
        [FieldSettingAttribute(true, true, "", "FIS_TIP", false)]
        public string FisTipi
        {
            get { return fisTipi; }
            set { Setting().NotifyPropertyChanged("FisTipi", value); }
        }
        public decimal genelToplam;
        [FieldSettingAttribute(true, true, "", "GENEL_TUTAR", false)]
        public decimal GenelToplam
        {
            get { return genelToplam; }
            set { Setting().NotifyPropertyChanged("GenelToplam", value); }
        }
        public MuhasebeFisi muhasebeFisi;
        public long muhasebeFisi_ID;
        [FieldSettingAttribute(true, true, "", default(JoinType), "MUHASEBE_FISI_ID", false, false)]
        public MuhasebeFisi MuhasebeFisi
        {
            get
            {
                if (muhasebeFisi == null)
                {
                    // MuhasebelestirmeIptal tests IsNull on the returned voucher to tell whether
                    // one is linked.
                    muhasebeFisi = Core.Model.Utility.Service.ReadEntity<MuhasebeFisi>(muhasebeFisi_ID, this.Setting().tanimlamaModundaOkundu, false, this.Setting().CurrentSession);
                }
                return muhasebeFisi;
            }
            set
            {
                Setting().NotifyPropertyChanged("MuhasebeFisi", value, true);
            }
        }
        public int vadeGun;
        [FieldSettingAttribute(true, true, "", "VADE_GUN", false)]
        public int VadeGun
        {
            get { return vadeGun; }
            set { Setting().NotifyPropertyChanged("VadeGun", value); }
        }
        public long firmaID;
        [FieldSettingAttribute(true, true, "", "FIRMA_ID", false)]
        public long FirmaID
        {
            get { return firmaID; }
            set { Setting().NotifyPropertyChanged("FirmaID", value); }
        }
        public Depo depo;
        public long depo_ID;
        [FieldSettingAttribute(true, true, "", default(JoinType), "STOK1_ID", false, false)]
        public Depo Depo
        {
            get
            {
                if (depo == null)
                {
                    depo = Core.Model.Utility.Service.ReadEntity<Depo>(depo_ID, this.Setting().tanimlamaModundaOkundu, false, this.Setting().CurrentSession);
                }
                return depo;
            }
            set
            {
                Setting().NotifyPropertyChanged("Depo", value, true);
            }
        }


    }
}
