/*
 * Models one account in a chart of accounts. Each HesapPlani may name a parent (UstHesap) and a
 * main account (AnaHesap). A main account can list per-voucher-type settings in FisTipleri that
 * decide whether debit or credit is open. Validation blocks duplicate codes, sub-accounts under
 * accounts marked Kullanildi, and voucher-type settings on accounts that have a main account.
 * UpdateAfter flags a newly assigned parent as having children. AltHesapOlustur proposes the next
 * sub-account code from the highest existing child code, and TariheGoreToplamVer walks down to
 * leaf accounts and adds up their debit or credit in a date range.
 */
using System;
using Core.Model;
using Core.Model.Db;
using Core.Model.Exceptions;

namespace NordeZa.Entity.Muhasebe
{
    using static Core.Model.Utility;
    [ClassSetting(true, "", false, true)]
    public class HesapPlani : Core.Model.Entity
    {
        /// <summary>
        /// ustHesap, anaHesap and otoKdvSabiti are caches that their getters fill from the matching
        /// _ID fields. altHesabiVar is the stored flag that UpdateAfter sets on a parent, separate
        /// from the live query in AltHesabiVarmi.
        /// </summary>
        public HesapPlani ustHesap;
        public long ustHesap_ID;
        public string kodu;
        public string adi;
        public HesapPlani anaHesap;
        public long anaHesap_ID;
        public string aciklama;
        public KdvSabiti otoKdvSabiti;
        public long otoKdvSabiti_ID;
        public Core.Model.EntityList<NordeZa.Entity.Muhasebe.HesapPlaniFisTipiMap> fisTipleri;
        public bool kullanildi;
        public bool altHesabiVar;
        public HesapPlaniView hesapOzeti;
        [FieldSettingAttribute(true, true, "", JoinType.LeftJoin, "", false, false)]
        public HesapPlani UstHesap
        {
            get
            {
                // Loads the parent by ustHesap_ID only while the cache is null; changing the ID
                // alone does not reload it.
                if (this.ustHesap == null)
                    this.ustHesap = Service.ReadEntity<HesapPlani>(this.ustHesap_ID, Setting().tanimlamaModundaOkundu, false,Setting().CurrentSession);
                return this.ustHesap;
            }
            set
            {
                Setting().NotifyPropertyChanged("UstHesap", value, true);
            }
        }

        [FieldSettingAttribute(true, false, "Hesap Kodunu Boş Geçemezsiniz.", "", false)]
        public  string Kodu
        {
            get
            {
                return kodu;
            }
            set
            {
                Setting().NotifyPropertyChanged("Kodu", value);
            }
        }

        [FieldSettingAttribute(true, false, "Hesap Adını Boş Geçemezsiniz.", "", false)]
        public  string Adi
        {
            get
            {
                return adi;
            }
            set
            {
                Setting().NotifyPropertyChanged("Adi", value);
            }
        }

        [FieldSettingAttribute(true, true, "", JoinType.LeftJoin, "", false, false)]
        public  HesapPlani AnaHesap
        {
            get
            {
                if (this.anaHesap == null)
                    this.anaHesap = Service.ReadEntity<HesapPlani>(this.anaHesap_ID, Setting().tanimlamaModundaOkundu, false,Setting().CurrentSession);
                return this.anaHesap;
            }
            set
            {
                Setting().NotifyPropertyChanged("AnaHesap", value, true);
            }
        }

        [FieldSettingAttribute(true, true, "", "", false)]
        public  string Aciklama
        {
            get
            {
                return aciklama;
            }
            set
            {
                Setting().NotifyPropertyChanged("Aciklama", value);
            }
        }

        [FieldSettingAttribute(true, true, "", JoinType.LeftJoin, "", false, false)]
        public  KdvSabiti OtoKdvSabiti
        {
            get
            {
                if (this.otoKdvSabiti == null)
                    this.otoKdvSabiti = Service.ReadEntity<KdvSabiti>(this.otoKdvSabiti_ID, Setting().tanimlamaModundaOkundu, false,Setting().CurrentSession);
                return this.otoKdvSabiti;
            }
            set
            {
                Setting().NotifyPropertyChanged("OtoKdvSabiti", value, true);
            }
        }

        [FieldSettingAttribute(true, true)]
        public  Core.Model.EntityList<NordeZa.Entity.Muhasebe.HesapPlaniFisTipiMap> FisTipleri
        {
            get
            {
                if (fisTipleri == null)
                {
                    fisTipleri = new EntityList<HesapPlaniFisTipiMap>("HesapPlani", this);
                    // Unlike FaturaTeslimTakip.Satirlar, this list is read with Oku(true), and
                    // only on first access.
                    fisTipleri.Oku(true);
                }
                return fisTipleri;
            }
        }

        [FieldSettingAttribute(true, false, "", "", false)]
        public  bool Kullanildi
        {
            get
            {
                return kullanildi;
            }
            set
            {
                Setting().NotifyPropertyChanged("Kullanildi", value);
            }
        }

        [FieldSettingAttribute(true, false, "", "", false)]
        public  bool AltHesabiVar
        {
            get
            {
                return altHesabiVar;
            }
            set
            {
                Setting().NotifyPropertyChanged("AltHesabiVar", value);
            }
        }

        public string KisaAciklama
        {
            get
            {
                // Returns "" only when both parts are empty. Kodu "120" with Adi "Alıcılar" gives
                // "[120] Alıcılar", and an empty Adi still yields "[120] ".
                if (string.IsNullOrEmpty(Kodu) && string.IsNullOrEmpty(Adi))
                    return "";
                return "[" + Kodu + "] " + Adi;
            }
        }

        public HesapPlaniView HesapOzeti
        {
            get
            {
                // A null account gets a freshly created view instead of a query. Otherwise the
                // view is read by ID on every access, and the field is overwritten each time.
                if (IsNull)
                    return Core.Model.Service.CreateEntity<HesapPlaniView>(true);
                else
                {
                    hesapOzeti = Service.ReadEntity<HesapPlaniView>(new Filtre("ID", FiltreTipleri.Esit, ID), false, null);
                    return hesapOzeti;
                }
            }
        }

        private EntityList<HesapPlani> altHesaplar;
        /// <summary>
        /// Queries on every access, so each access may give a different list instance; the list
        /// last read stays in altHesaplar, which AltHesapOlustur sorts and reads.
        /// </summary>
        public EntityList<HesapPlani> AltHesaplar
        {
            get
            {
                altHesaplar = Service.ReadCollection<HesapPlani>(new Filtre("UstHesap", FiltreTipleri.Esit, this), true, false, null);
                return altHesaplar;
            }
        }

        public override void Validation()
        {
            base.Validation();
            // The duplicate-code check runs only when Kodu changed or the entity IsNull. An
            // unchanged code on an existing record is therefore not queried against itself.
            if (Setting().Degistimi("Kodu") || IsNull)
            {
                // Any row with the same code aborts validation with a NullException naming the
                // code. Kodu is passed as the pKodu parameter, not pasted into the SQL text.
                IEntityList ayniKodluHesaplar = Service.ReadCollection<HesapPlani>("Kodu = @pKodu", new DataParameterCollection("pKodu", Kodu), false, true, null);
                if (ayniKodluHesaplar.Count > 0)
                    throw new NullException(Kodu + " İsimli Kod Daha Önce Kullanılmıştır.", this);
            }

            // Reading UstHesap here loads the parent if needed. A parent flagged Kullanildi cannot
            // receive sub-accounts.
            if (!UstHesap.IsNull && UstHesap.Kullanildi)
                throw new NullException(UstHesap.KisaAciklama + " İsimli Hesap İçin Alt Hesap Açamazsınız. Hesap Üzerinde İşlenmiş Kayıtlar Var.", this);

            // Only accounts without a main account may carry voucher-type settings. This matches
            // BorcAktifmi and AlacakAktifmi, which read the settings from the main account.
            if (!AnaHesap.IsNull && FisTipleri.Count > 0)
                throw new NullException("Alt Hesaplarda Fiş Tipi Çalışma Şekli Belirtemezsiniz. Alt Hesaplar Bağlı Olduğu Ana Hesabın Fiş Tiplerine Göre Çalışma Şekli Belirler.", this);
        }

        public bool AltHesabiVarmi()
        {
            // Asks for at most one row whose UstHesap_ID equals this account's ID, with the ID
            // written into the query text.
            string q = "SELECT top 1 ID FROM HesapPlani2008 (NoLock) where UstHesap_ID = " + ID.ToString();
            object sonuc = null;
            using (DbSession session = new DbSession(false, 1))
            {
                // Replace swaps each "2008" in the text for the active database's name to build
                // the table name. A new DbSession is opened and disposed for this single scalar
                // call.
                sonuc = session.ExecuteScalarSqlScript(q.Replace("2008", Utility.Service.AktifDatabase.DatabaseName), null);
            }

            // No child row gives null and so false; a found child ID above 0 gives true.
            if (sonuc != null && (int)sonuc > 0) return true;
            return false;
        }

        public string HesapTip
        {
            get
            {
                // Goes to the database on every read through AltHesabiVarmi, giving "+" for
                // accounts with children and "-" otherwise.
                if (AltHesabiVarmi()) return "+";
                return "-";
            }
        }

        public override void UpdateAfter()
        {
            base.UpdateAfter();
            // The parent is rewritten only when the parent link changed and the parent is not yet
            // flagged, so repeated updates leave it alone. The write uses this record's session.
            if (!UstHesap.AltHesabiVar && Setting().Degistimi("UstHesap"))
            {
                UstHesap.AltHesabiVar = true;
                UstHesap.Setting().Update(Setting().CurrentSession);
            }
        }

        public HesapPlani AltHesapOlustur()
        {
            // Starts from this account. When children exist, it switches to the child with the
            // highest code and builds the next code from that child's trailing digits.
            HesapPlani HesapPlani = this;
            bool hareketlerVar = false;
            if (AltHesaplar.Count > 0)
            {
                // The list just read is sorted descending and its first item, the highest code,
                // is taken.
                altHesaplar.Sirala<HesapPlani>(new Siralama<HesapPlani>(SortOrder.BuyuktenKucuge, "Kodu"));
                HesapPlani = altHesaplar.GetEntity<HesapPlani>(0);
                hareketlerVar = true;
            }

            string sayi = "";
            string sayiPartial = "";
            string HesapKodu = "";

            if (hareketlerVar)
            {
                // Walks back from the last character while characters parse as digits; int.Parse
                // throws on the first non-digit, and the catch ends the loop. i stops at 1, so the
                // first character is never taken.
                for (int i = HesapPlani.Kodu.Length - 1; i > 0; i--)
                {
                    try
                    {
                        int s = int.Parse(HesapPlani.Kodu[i].ToString());
                        sayiPartial = sayiPartial + s.ToString();
                    }
                    catch
                    {
                        break;
                    }
                }

                // The digits were gathered backwards, so this reverses them. For a highest child
                // "120 0007", sayiPartial is "7000", sayi becomes "0007" and HesapKodu is "120 ".
                for (int i = sayiPartial.Length - 1; i > -1; i--)
                {
                    sayi = sayi + sayiPartial[i];
                }

                HesapKodu = HesapPlani.Kodu.Substring(0, HesapPlani.Kodu.Length - sayi.Length);
            }
            else
            {
                // Without children, numbering starts from "0000" on this account's full code. A
                // space is inserted between the parts, so "120" leads to "120 0001".
                sayiPartial = "0000";
                sayi = sayiPartial;
                HesapKodu = HesapPlani.Kodu;
            }

            // A child code with no trailing digits leaves sayi empty, and the method returns null.
            if (!string.IsNullOrEmpty(sayi))
            {
                // int.Parse throws OverflowException when the digit run exceeds int.MaxValue.
                int s = int.Parse(sayi);
                s++;
                string sonKod = s.ToString();

                string bosluk = "";
                // Left-pads with zeros back to the old width, so "0007" becomes 8 and then "0008".
                // A carry such as "9999" to "10000" is not padded, and the code grows by one
                // character.
                if (sayi.Length > sonKod.Length)
                {
                    for (int i = 0; i < (sayi.Length - sonKod.Length); i++)
                        bosluk = bosluk + "0";
                }
                sonKod = bosluk + sonKod;

                HesapPlani ahp = Core.Model.Service.CreateEntity<HesapPlani>(false);
                // An all-digit code keeps only its first character as the prefix, so a highest
                // child "1200005" gives "1200006".
                ahp.Kodu = HesapKodu + (hareketlerVar ? "" : " ") + sonKod;
                // When children exist, the new account takes that sibling's parent. Without
                // children, it is placed under this account.
                ahp.UstHesap = HesapPlani.UstHesap;
                if (!hareketlerVar)
                    ahp.UstHesap = HesapPlani;
                // The main account is this account's own, or this account when it has none.
                ahp.AnaHesap = AnaHesap.IsNull ? this : AnaHesap;
                // The new account is created but not saved here, and AltHesabiVar is set true on
                // it before it is returned.
                ahp.AltHesabiVar = true;
                return ahp;
            }
            return null;
        }

        public bool BorcAktifmi(MuhasebeFisTipi fisTipi)
        {
            // Debit stays open by default: a null account gives true, as do a main account without
            // settings and a voucher type with no matching row.
            if (IsNull)
                return true;

            HesapPlani hp = this;
            if (!this.AnaHesap.IsNull)
                hp = AnaHesap;

            if (hp.FisTipleri.Count == 0)
                return true;
            else
            {
                // Filters the loaded list in memory, and the first matching row's Borc decides.
                IEntityList fisTipleri = hp.FisTipleri.Ara(new Filtre("FisTipi", FiltreTipleri.Esit, fisTipi));
                if (fisTipleri.Count > 0)
                    return fisTipleri.GetEntity<HesapPlaniFisTipiMap>(0).Borc;
                else
                    return true;
            }
        }

        public bool AlacakAktifmi(MuhasebeFisTipi fisTipi)
        {
            // Uses the same fallbacks as BorcAktifmi, reading Alacak from the first matching row.
            if (IsNull)
                return true;

            HesapPlani hp = this;
            if (!this.AnaHesap.IsNull)
                hp = AnaHesap;

            if (hp.FisTipleri.Count == 0)
                return true;
            else
            {
                IEntityList fisTipleri = hp.FisTipleri.Ara(new Filtre("FisTipi", FiltreTipleri.Esit, fisTipi));
                if (fisTipleri.Count > 0)
                    return fisTipleri.GetEntity<HesapPlaniFisTipiMap>(0).Alacak;
                else
                    return true;
            }
        }

        #region TariheGoreToplamVer

        internal void TariheGoreToplamVer(DateTime tarih1, DateTime tarih2, FisTutarTipi tipi, ref decimal tTutari)
        {
            // A leaf account sums its own lines. An account with children adds nothing itself and
            // recurses into each child, so totals come only from leaves.
            if (!AltHesabiVarmi())
            {
                DataParameterCollection p = new DataParameterCollection();
                p.Add("pTarih1", tarih1); p.Add("pTarih2", tarih2); p.Add("pHp", ID);
                // Groups by account, so at most one row comes back. The range includes tarih1 and
                // excludes tarih2.
                string q = @"select 
                    fi.HesapPlani_ID as ID,
                    '' as Adi,
                    Sum(fi.BorcTutari) as BorcTutari,
                    Sum(fi.AlacakTutari) as AlacakTutari from 
                    MuhasebeFisi2008 f (nolock)
                    inner join MuhasebeFisiSatiri2008 fi (nolock)
                    on
                    fi.MuhasebeFisi_ID = f.ID
                    where
                    fi.HesapPlani_ID = @pHp and
                    f.Tarih >= @pTarih1 and
                    f.Tarih < @pTarih2
                    group by fi.HesapPlani_ID";
                EntityList<HesapPlaniView> ltTekHesap = Core.Model.Service.RunCustomQuery<HesapPlaniView>(q, p);
                foreach (HesapPlaniView item in ltTekHesap)
                {
                    // tipi.ToString() names the HesapPlaniView property to read, so a FisTutarTipi
                    // member must match a property such as BorcTutari or AlacakTutari. The boxed
                    // value is cast to decimal.
                    tTutari = tTutari + (decimal)Core.Model.Service.GetPropertyValue(item, tipi.ToString());
                }
                return;
            }
            // tTutari is passed by ref and only added to. The caller sets the starting value, and
            // every child adds into the same total.
            foreach (HesapPlani hpAlt in AltHesaplar)
                hpAlt.TariheGoreToplamVer(tarih1, tarih2, tipi, ref tTutari);
        }
        #endregion
    }
}
