/*
 * Defines the staff-member entity, which holds personal and registry data, links to accounts and
 * lookup records, and a set of child lists that are each read from the database the first time
 * they are used. Leave figures are worked out from the last entry in Listeler, whose GirisTarihi
 * serves as the start date, together with the day bands on each leave type. Balance, debit and
 * credit totals are computed once per instance and then cached behind flags. Database logins are
 * made in two steps: UygunKullaniciAdiniBul picks a free UserName, and KullaniciOlustur then
 * creates the login, the database user and a GrupUser row. Both steps check the name through
 * KullaniciDogrula. The insert, update, delete and validation hooks uppercase the names, block
 * deletion and enforce the rules on the cancel flag and the TC number.
 */
namespace NordeZa.Entity.Muhasebe
{
    using NordeZa.Entity.Fenromex;
    using NordeZa.Entity.TcKimlikSorgulama;
    using Core.Model;
    using Core.Model.Cache;
    using Core.Model.Db;
    using Core.Model.Exceptions;
    using System;

    /// <summary>
    /// The attribute maps the class to the "PERSONEL" table. Reference properties load their target
    /// by the matching *_ID field on the first get. List properties create and read their list the
    /// first time they are read. After that, each getter returns the cached object for as long as
    /// this instance lives.
    /// </summary>
    [ClassSetting(true, "PERSONEL", true, true)]
    public class Personel : EntityCustom
    {
        /// <summary>
        /// Sum of AlacakTutari over this person's PersonelCariHareket rows. Reading it runs the
        /// one-time summing that it shares with BorcTutari, so reading both properties queries the
        /// database only once.
        /// </summary>
        public decimal AlacakTutari
        {
            get
            {
                this.CariHesapRakamlariniToparla();
                return this.alacakTutari;
            }
        }

        public decimal BakiyeTutari
        {
            get
            {
                // The value comes from the SQL scalar function FncPersonelHareketItem, evaluated
                // for this ID at the server's GetDate(). The flag is set even when the query
                // returns null. In that case the balance stays at its default of 0 and is not
                // queried again for this instance.
                if (!this.bakiyeHesaplandi)
                {
                    DataParameterCollection parameters = new DataParameterCollection
                    {
                        { "pPersonel", this.ID }
                    };
                    object obj2 = Core.Model.Service.RunCustomQueryScalar("Select dbo.FncPersonelHareketItem(@pPersonel,GetDate())", parameters, null);
                    if (obj2 != null)
                    {
                        this.bakiyeTutari = Convert.ToDecimal(obj2);
                    }
                    this.bakiyeHesaplandi = true;
                }
                return this.bakiyeTutari;
            }
        }

        /// <summary>
        /// Sum of BorcTutari over the same movement rows that AlacakTutari uses. Both come from
        /// CariHesapRakamlariniToparla.
        /// </summary>
        public decimal BorcTutari
        {
            get
            {
                this.CariHesapRakamlariniToparla();
                return this.borcTutari;
            }
        }

        [FieldSetting(true, false)]
        public Core.Model.EntityList<PersonelCariHareket> CariHareketleri
        {
            get
            {
                // The list is built against the "Personel" link to this entity and read on the
                // first access. Later reads return the same list, including any unsaved changes
                // made to it.
                if (this.cariHareketleri == null)
                {
                    this.cariHareketleri = new Core.Model.EntityList<PersonelCariHareket>("Personel", this);
                    this.cariHareketleri.Oku(false);
                }
                return this.cariHareketleri;
            }
        }

        public decimal Maas
        {
            get
            {
                // Maaslari is sorted by Tarih from newest to oldest, so index 0 is the salary
                // record with the latest date. With no records the property returns 0.
                if (this.Maaslari.Count > 0)
                {
                    return this.Maaslari.GetEntity<PersonelMaas>(0).MaasTutari;
                }
                return 0M;
            }
        }

        public Core.Model.EntityList<PersonelMaas> Maaslari
        {
            get
            {
                if (this.maaslari == null)
                {
                    // Selects the PersonelMaas rows whose Personel equals this entity. The
                    // descending sort by Tarih is what lets Maas take the newest record from index
                    // 0.
                    Filtre filter = new Filtre("Personel", FiltreTipleri.Esit, this);
                    this.maaslari = Core.Model.Utility.Service.ReadCollection<PersonelMaas>(filter, false, false, null);
                    this.maaslari.Sirala<PersonelMaas>(new Siralama<PersonelMaas>(SortOrder.BuyuktenKucuge, "Tarih"));
                }
                return this.maaslari;
            }
        }

        public int ToplamIzinHakki
        {
            get
            {
                // A missing start date throws here, whereas IzinSayisiniBul only warns and returns
                // 0. IseBaslamaTarihi yields DateTime.MinValue when Listeler is empty, so this
                // property requires at least one work record.
                if (this.IseBaslamaTarihi <= DateTime.MinValue)
                {
                    throw new NullException("Toplam İzin Sayısını Bulamıyorum.İşe Giriş Tarihi Belirtilmemiş.", this);
                }
                if (this.IzinTanimlari.Count <= 0)
                {
                    return 0;
                }
                // TimeSpan.Days counts whole days only. A gap of 400 days and 20 hours gives 400.
                int num = ((TimeSpan)(Core.Model.Service.CurrentDateTime - this.IseBaslamaTarihi)).Days;
                // The field is reset before the loops so that repeated reads recompute the total
                // instead of adding to the previous one.
                this.toplamIzinHakki = 0;
                foreach (PersonelIzinTanimi tanimi in this.IzinTanimlari)
                {
                    foreach (PersonelIzinSuresi suresi in tanimi.IzinTipi.Sureler)
                    {
                        // Both bounds are inclusive. Example: 400 days since the start date and a
                        // band with GunSayisi 365 and GecerlilikSuresi 365 gives the range
                        // 365..730, so the band's IzinSuresi is added. Every matching band of
                        // every defined leave type counts toward the total.
                        if ((num >= suresi.GunSayisi) && (num <= (suresi.GunSayisi + suresi.GecerlilikSuresi)))
                        {
                            this.toplamIzinHakki += (int)suresi.IzinSuresi;
                        }
                    }
                }
                return this.toplamIzinHakki;
            }
        }

        /// <summary>
        /// Guards CariHesapRakamlariniToparla so that the movement rows are summed into borcTutari
        /// and alacakTutari only once per instance.
        /// </summary>
        private bool toparlandi;

        protected override void SetInsertedDefaultValues()
        {
            base.SetInsertedDefaultValues();
            // A new record starts with the cancel flag set to "H", one of the two values that
            // Validation accepts.
            this.IptFlg = "H";
        }

        public override void DeleteBefore()
        {
            // Deleting a staff record always fails. The only way to retire one is to set Iptal,
            // which stores "E" in IptFlg.
            throw new NullException("Personel Silemezsiniz. Sadece İptal Edebilirsiniz.", this);
        }

        /// <summary>
        /// Makes sure there is a mapping row for every HizmetTuruUstGrubu that exists. Groups that
        /// already have a row in HizmetTuruUstGrubuHesapPlanlari are skipped, so running this again
        /// adds no duplicates.
        /// </summary>
        public void HizmetTuruUstGruplariniYukle()
        {
            Core.Model.EntityList<HizmetTuruUstGrubu> entities = Core.Model.Utility.Service.ReadCollection<HizmetTuruUstGrubu>(false, false);
            foreach (HizmetTuruUstGrubu grubu in entities)
            {
                IEntityList list = this.HizmetTuruUstGrubuHesapPlanlari.Ara(new Filtre("HizmetTuruUstGrubu", FiltreTipleri.Esit, grubu));
                if (list.Count <= 0)
                {
                    // The new mapping has only its group set. Its account is left empty, and the
                    // item is only added to the in-memory list here.
                    PersHizTuruUstGrpHesPlani item = Core.Model.Service.CreateEntity<PersHizTuruUstGrpHesPlani>(false);
                    item.HizmetTuruUstGrubu = grubu;
                    this.HizmetTuruUstGrubuHesapPlanlari.Ekle(item);
                }
            }
        }

        public override void InsertBefore()
        {
            base.InsertBefore();
            // Names are stored in upper case using the current culture's rules. Both Adi and
            // Soyadi must be non-null at this point, because ToUpper is called on them directly.
            this.Adi = this.Adi.ToUpper();
            this.Soyadi = this.Soyadi.ToUpper();
        }

        public IEntityList HareketFoyu(DateTime Baslangic, DateTime Bitis)
        {
            DataParameterCollection parameters = new DataParameterCollection();
            string str = "";
            // The date filter applies only when both bounds are set. If either one is
            // DateTime.MinValue, every movement of this person is returned. When the filter
            // applies, both bounds are inclusive.
            if ((Baslangic > DateTime.MinValue) && (Bitis > DateTime.MinValue))
            {
                parameters.Add("pTarih1", Baslangic);
                parameters.Add("pTarih2", Bitis);
                str = " And Tarih >= @pTarih1 and Tarih <= @pTarih2 ";
            }
            parameters.Add("pPersonel", this.ID);
            // Each row carries a running balance, computed by the same SQL function that
            // BakiyeTutari uses but evaluated at that row's Tarih. "order by 1" sorts by the first
            // selected column, Tarih. Rows are returned as BankaCariHesapViewItem, with both
            // currency columns fixed at 0.0.
            string commandText = "select \r\n                                Tarih,\r\n                                Aciklama,\r\n                                isnull(Tutar,0.0) as Tutar,\r\n                                0.0 as DovizTutar,\r\n                                (Select dbo.FncPersonelHareketItem(PersonelId,h.Tarih)) as BakiyeTutari,\r\n                                0.0 as DovizBakiyeTutari from \r\n                                PersonelHareketItemView h\r\n                                where \r\n                                h.PersonelId = @pPersonel\r\n                                " + str + " order by 1";
            return Core.Model.Service.RunCustomQuery<BankaCariHesapViewItem>(commandText, parameters, null);
        }

        private void CariHesapRakamlariniToparla()
        {
            // The sums are added onto the fields, which start at 0. The flag is what stops a
            // second call from doubling the totals.
            if (!this.toparlandi)
            {
                Core.Model.EntityList<PersonelCariHareket> entities = Core.Model.Utility.Service.ReadCollection<PersonelCariHareket>(new Filtre("Personel", FiltreTipleri.Esit, this), false, false, null);
                foreach (PersonelCariHareket hareket in entities)
                {
                    this.borcTutari += hareket.BorcTutari;
                    this.alacakTutari += hareket.AlacakTutari;
                }
                this.toparlandi = true;
            }
        }

        public int IzinSayisiniBul(PersonelIzinTipi tip)
        {
            // Without a start date the user is warned through Setting().UyariVer and the result is
            // 0. No exception is thrown.
            if (this.IseBaslamaTarihi <= DateTime.MinValue)
            {
                base.Setting().UyariVer("İzin Sayısını Bulamıyorum.İşe Giriş Tarihi Belirtilmemiş.");
                return 0;
            }
            Filtre filter = new Filtre("IzinTipi", FiltreTipleri.Esit, tip);
            IEntityList list = this.IzinTanimlari.Ara(filter);
            if (list.Count <= 0)
            {
                return 0;
            }
            // Only the first definition that matches the given type is used, even if IzinTanimlari
            // holds several with the same type.
            PersonelIzinTanimi entity = list.GetEntity<PersonelIzinTanimi>(0);
            int num = 0;
            int num2 = ((TimeSpan)(Core.Model.Service.CurrentDateTime - this.IseBaslamaTarihi)).Days;
            // The day bands are matched as in ToplamIzinHakki, with inclusive bounds, but only for
            // this one leave type.
            foreach (PersonelIzinSuresi suresi in entity.IzinTipi.Sureler)
            {
                if ((num2 >= suresi.GunSayisi) && (num2 <= (suresi.GunSayisi + suresi.GecerlilikSuresi)))
                {
                    num += (int)suresi.IzinSuresi;
                }
            }
            return num;
        }

        public Core.Model.EntityList<PersonelIzinTipi> SecilecekIzinHaklari
        {
            get
            {
                // An empty (IsNull) entity throws instead of returning an empty list.
                if (base.IsNull)
                {
                    throw new NullException("Boş Personel'in İzin Hakları Bulunamaz.", this);
                }
                // The list is rebuilt on every get. Changes to IzinTanimlari are reflected, and
                // edits to a list returned earlier do not carry over to the next read.
                this.secilecekIzinHaklari = new Core.Model.EntityList<PersonelIzinTipi>();
                foreach (PersonelIzinTanimi tanimi in this.IzinTanimlari)
                {
                    this.secilecekIzinHaklari.Add(tanimi.IzinTipi);
                }
                return this.secilecekIzinHaklari;
            }
        }

        public bool IzinHaklarindaVarmi(PersonelIzinTipi Tipi)
        {
            // Returns true as soon as IzinTanimlari holds at least one definition whose IzinTipi
            // equals the given type.
            IEntityList list = this.IzinTanimlari.Ara(new Filtre("IzinTipi", FiltreTipleri.Esit, Tipi));
            if (list.Count > 0)
            {
                return true;
            }
            return false;
        }

        public void TcKimlikNoSorgula()
        {
            // The lookup uses the current TcKimlikNo. Its results then overwrite the name, parent
            // names, gender, birth data, marital status and the registry fields on this entity.
            TcKimlik kimlik = new TcKimlik
            {
                TcKimlikNo = this.TcKimlikNo
            };
            kimlik.TcKimlikNoSorgula();
            // The names are copied as returned. Uppercasing happens later, in InsertBefore and
            // UpdateBefore, when the record is saved.
            this.Adi = kimlik.Ad;
            this.AnneAdi = kimlik.AnaAd;
            this.BabaAdi = kimlik.BabaAd;
            // Any gender text other than exactly "Erkek", including null or empty, is stored as
            // Kadın.
            if (kimlik.Cinsiyet == "Erkek")
            {
                this.Cinsiyeti = NordeZa.Cinsiyet.Erkek;
            }
            else
            {
                this.Cinsiyeti = NordeZa.Cinsiyet.Kadın;
            }
            // The dates are parsed with DateTime.Parse under the current culture, and only when
            // the text is non-empty. An empty date leaves the existing value unchanged.
            if (!string.IsNullOrEmpty(kimlik.DogumTarih))
            {
                this.DogumTarihi = DateTime.Parse(kimlik.DogumTarih);
            }
            this.DogumYeri = kimlik.DogumYer;
            // Any marital-status text other than exactly "Evli" is stored as Bekar.
            if (kimlik.MedeniHal == "Evli")
            {
                this.MedeniHali = MedeniHal.Evli;
            }
            else
            {
                this.MedeniHali = MedeniHal.Bekar;
            }
            this.NufusAileSiraNo = kimlik.AileSiraNo;
            this.NufusCiltNo = kimlik.CiltKod;
            this.NufusIl = kimlik.IlAd;
            this.NufusIlce = kimlik.IlceAd;
            this.NufusKayitNo = kimlik.CuzdanNo;
            // The identity card number is the series text followed directly by the number. For
            // example, series "A12" and number "345678" give "A12345678".
            this.NufusKimlikNo = kimlik.CuzdanSeri + kimlik.CuzdanNo;
            this.NufusVerildigiYer = kimlik.VerildigiIlceAd;
            if (!string.IsNullOrEmpty(kimlik.VerilmeTarih))
            {
                this.NufusVerilisTarihi = DateTime.Parse(kimlik.VerilmeTarih);
            }
            this.Soyadi = kimlik.Soyad;
        }

        public void KullaniciDogrula()
        {
            // An empty name throws the same NullException type that a duplicate name throws.
            // UygunKullaniciAdiniBul relies on that exception to move on to the next candidate.
            if (string.IsNullOrEmpty(this.UserName))
            {
                throw new NullException("Kullanıcı İsmini Belirlemelisiniz.", this);
            }
            Filtre filter = new Filtre("UserName", FiltreTipleri.Esit, this.UserName);
            // ReadEntity returns an entity whose IsNull tells whether a GrupUser with this
            // UserName was found. A match means the name is already taken.
            GrupUser user = Core.Model.Utility.Service.ReadEntity<GrupUser>(filter, true, null);
            if (!user.IsNull)
            {
                throw new NullException(this.UserName + " İsimli Kullanıcı Tanımlıdır.", this);
            }
        }

        public void UygunKullaniciAdiniBul()
        {
            // Adi must have at least one character, because the candidate name is built from
            // Adi[0].
            if (string.IsNullOrEmpty(this.Adi) || string.IsNullOrEmpty(this.Soyadi))
            {
                throw new NullException("Personel'in Adı ve Soyadı Bilgilerini Doldurmalısınız.", this);
            }
            bool flag = false;
            // Suffixes are appended only while num is above 0. The bare name is therefore tried
            // while num is -1 and 0, then 1, 2, and so on. Example: Adi "ali" and Soyadi "veli"
            // give "AVELI", then "AVELI1" and "AVELI2" until KullaniciDogrula finds no existing
            // GrupUser.
            int num = -1;
            while (!flag)
            {
                try
                {
                    this.UserName = this.Adi[0].ToString().ToUpper() + this.Soyadi.ToUpper();
                    if (num > 0)
                    {
                        this.UserName = this.UserName + num.ToString();
                    }
                    this.KullaniciDogrula();
                    // The loop ends only when KullaniciDogrula does not throw. Exceptions of any
                    // other type are not caught and leave the method.
                    flag = true;
                }
                catch (NullException)
                {
                    num++;
                }
            }
        }

        /// <returns>The login's random password, for the user to be told.</returns>
        public string KullaniciOlustur()
        {
            // Fails before any SQL runs if UserName is empty or already belongs to a GrupUser.
            this.KullaniciDogrula();
            try
            {
                GrupUser user;
                // Doubling "]" keeps the name valid inside the bracketed identifiers [..] of the
                // login and user statements.
                string loginName = this.UserName.Replace("]", "]]");
                // Doubling "'" keeps the name valid inside the N'..' string literal passed to
                // sp_addrolemember.
                string loginText = this.UserName.Replace("'", "''");
                byte[] rastgele = new byte[12];
                new System.Security.Cryptography.RNGCryptoServiceProvider().GetBytes(rastgele);
                // Twelve random bytes from the cryptographic generator encode to a 16-character
                // Base64 password. Because 12 is divisible by 3, there is no "=" padding.
                string sifre = Convert.ToBase64String(rastgele);
                // The script switches to master to create the login with expiration and policy
                // checks. It then switches to the provider's database, creates a user for that
                // login and adds it to the db_owner role.
                string commandText = "USE [master] \r\n\t\t\t\tCREATE LOGIN [" + loginName + "] WITH PASSWORD=N'" + sifre + "', DEFAULT_DATABASE=[" + Core.Model.Utility.Provider.DatabaseName + "], CHECK_EXPIRATION=ON, CHECK_POLICY=ON \r\n\t\t\t\tUSE [" + Core.Model.Utility.Provider.DatabaseName + "] \r\n\t\t\t\tCREATE USER [" + loginName + "] FOR LOGIN [" + loginName + "] \r\n\t\t\t\tEXEC sp_addrolemember @rolename = N'db_owner', @membername = N'" + loginText + "' ";
                user = Core.Model.Service.CreateEntity<GrupUser>(false);
                user.UserName = this.UserName;
                // The new GrupUser is saved with Grup_ID set to -1.
                user.Grup_ID = -1L;
                using (DbSession session = new DbSession(true))
                {
                    // The SQL script and the GrupUser insert share one DbSession. The GrupUser row
                    // is written only after the script has run without throwing.
                    session.ExecuteSqlScript(commandText, null);
                    user.Setting().Update(session);
                }
                return sifre;
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        #region propertiler

        public decimal KalanIzinSayisiniBul(PersonelIzinTipi tip, PersonelIzin hariciIzin)
        {
            // The allowance comes from IzinSayisiniBul. If it is zero or below, for example
            // because there is no start date or no matching leave definition, the result is 0 and
            // no leave records are read.
            int num = this.IzinSayisiniBul(tip);
            if (num <= 0)
            {
                return 0M;
            }
            Filtre filter = new Filtre("Tipi", FiltreTipleri.Esit, tip);
            filter.Ve("Personel", FiltreTipleri.Esit, this);
            Core.Model.EntityList<PersonelIzin> list = Core.Model.Utility.Service.ReadCollection<PersonelIzin>(filter, false, false, null);
            int num2 = 0;
            int num3 = 0;
            foreach (PersonelIzin izin in list)
            {
                // The leave passed as hariciIzin is left out of the sum. Passing null counts every
                // leave of this type, which lets a leave being edited avoid counting itself.
                if ((hariciIzin == null) || !izin.Equals(hariciIzin))
                {
                    num2 += izin.IzinSuresiGun;
                    num3 += izin.IzinSuresiSaat;
                }
            }
            int num4 = 0;
            int num5 = 0;
            if (num3 > 0)
            {
                // Hours are converted at 8 hours per day. For example, 3 days plus 19 hours adds
                // 19 / 8 = 2 days for a total of 5, and num4 becomes -(19 % 8) = -3.
                num2 += num3 / 8;
                num4 = -1 * (num3 % 8);
            }
            // Remaining days are the allowance minus the days used. For example, an allowance of
            // 14 with 5 days used gives 9.
            num5 = num - num2;
            if ((num4 > 0) && (num5 > 0))
            {
                num5--;
            }
            // When num4 and num5 are both zero or below, a warning that includes TamAdi and both
            // figures is shown. The method still returns the value.
            if ((num4 <= 0) && (num5 <= 0))
            {
                string[] textArray1 = new string[] { this.TamAdi, "\nİzin Limitini ", num5.ToString(), " Gün ", num4.ToString(), " Saat Aşmış Bulunmaktadır." };
                base.Setting().UyariVer(string.Concat(textArray1));
            }
            if (num4 <= 0)
            {
                return num5;
            }
            // When num4 is positive, the hours are returned as tenths after the decimal point. For
            // example, 9 days and 3 hours would give 9.3.
            return (num5 + (num4 / 10M));
        }

        internal HesapPlani HesapPlaniBul(Hizmet hizmet)
        {
            // The lookup goes from most to least specific: first this exact Hizmet, then its Turu,
            // then the Turu's HizmetTuruGrubu. A later level is searched only when the earlier one
            // has no match.
            Filtre filter = new Filtre("Hizmet", FiltreTipleri.Esit, hizmet);
            IEntityList list = null;
            list = this.HizmetHesapPlanlari.Ara(filter);
            if (list.Count == 0)
            {
                filter = new Filtre("HizmetTuru", FiltreTipleri.Esit, hizmet.Turu);
                list = this.HizmetTuruHesapPlanlari.Ara(filter);
                if (list.Count == 0)
                {
                    filter = new Filtre("HizmetTuruUstGrubu", FiltreTipleri.Esit, hizmet.Turu.HizmetTuruGrubu);
                    list = this.HizmetTuruUstGrubuHesapPlanlari.Ara(filter);
                }
            }
            if ((list != null) && (list.Count != 0))
            {
                // One match returns its HesapPlani, several matches throw, and no match at any
                // level returns null.
                if (list.Count == 1)
                {
                    return list.GetEntity<PersonelHesapPlaniMapBase>(0).HesapPlani;
                }
                if (list.Count > 1)
                {
                    throw new NullException("Doktorlar Üzerinde " + hizmet.Adi + " İle İlişkilendirilmiş Birden Fazla Hesap Planı Bulundu.", this);
                }
            }
            return null;
        }

        public void HesapPlanlariniOtomatikOlustur()
        {
            // Throws only when both accounts already exist. If just one is missing, only that one
            // is created.
            if (!this.HesapPlani.IsNull && !this.AvansHesapPlani.IsNull)
            {
                throw new NullException("Hesap Planları Zaten Var.", this);
            }
            if (this.HesapPlani.IsNull)
            {
                // The parent account for new salary accounts comes from the cached parameters in
                // Bellek.Parametre. Without it the method throws before anything is written.
                if (Bellek.Parametre.PersonelAnaMaasHesabi.IsNull)
                {
                    throw new NullException("Parametrelerde Personel'in Maaş Hesaplarını Oluşturacağı Ana Hesap Belirtilmemiş.", this);
                }
                HesapPlani parentHesapPlani = null;
                // Each new sub-account is saved in its own DbSession. If the advance account step
                // fails later, the salary account created here has already been written.
                using (DbSession session = new DbSession(false, 1))
                {
                    parentHesapPlani = Bellek.Parametre.PersonelAnaMaasHesabi.AltHesapOlustur();
                    parentHesapPlani.Adi = this.TamAdi;
                    parentHesapPlani.Aciklama = "Personel Ekranından Otomatik Oluşturuldu.";
                    parentHesapPlani.Setting().Update(session);
                }
                if (parentHesapPlani != null)
                {
                    // Only the reference on this entity is changed here. Saving the Personel
                    // record itself is left to the caller.
                    this.HesapPlani = parentHesapPlani;
                }
            }
            if (this.AvansHesapPlani.IsNull)
            {
                // The advance account follows the same steps as the salary account, but under
                // PersonelAnaAvansHesabi.
                if (Bellek.Parametre.PersonelAnaAvansHesabi.IsNull)
                {
                    throw new NullException("Parametrelerde Personel'in Avans Hesaplarını Oluşturacağı Ana Hesap Belirtilmemiş.", this);
                }
                HesapPlani plani2 = null;
                using (DbSession session2 = new DbSession(false, 1))
                {
                    plani2 = Bellek.Parametre.PersonelAnaAvansHesabi.AltHesapOlustur();
                    plani2.Adi = this.TamAdi;
                    plani2.Aciklama = "Personel Ekranından Otomatik Oluşturuldu.";
                    plani2.Setting().Update(session2);
                }
                if (plani2 != null)
                {
                    this.AvansHesapPlani = plani2;
                }
            }
        }

        public override void UpdateBefore()
        {
            base.UpdateBefore();
            // Uppercases the names on every update, just as on insert, so they are stored in upper
            // case whichever way they were set.
            this.Adi = this.Adi.ToUpper();
            this.Soyadi = this.Soyadi.ToUpper();
        }

        public override void Validation()
        {
            base.Validation();
            // IptFlg may be null or empty, "E" or "H". Any other value is rejected.
            if (((!string.IsNullOrEmpty(this.IptFlg) && (this.IptFlg != "E"))) && (this.IptFlg != "H"))
            {
                throw new NullException("İptal Durumunu Evet : E , Hayır : H olarak İfade Ediniz.", this);
            }
            // The TC number checks run only when the entity's field map has a non-null entry for
            // TcKimlikNo.
            if (!base.Setting().EntitySetting.FieldsTableMap["TcKimlikNo"].IsNull)
            {
                // A non-empty number must be exactly 11 characters long.
                if (!string.IsNullOrEmpty(this.TcKimlikNo) && (this.TcKimlikNo.Length != 11))
                {
                    throw new NullException("Tc Kimlik Numarası 11 Karakterli", this);
                }
                try
                {
                    // The number must parse as a long. Parsing with long.Parse also rejects
                    // non-digit characters.
                    long.Parse(this.TcKimlikNo);
                }
                catch (Exception)
                {
                    throw new NullException("Tc Kimlik Numarası Sayısal Değer Olmalıdır.", this);
                }
            }
            // The check runs only when Listeler has been loaded. A loaded but empty work list is
            // rejected, while one that was never read is not checked.
            if (this.listeler != null && this.listeler.Count <= 0)
            {
                throw new NullException("Çalışma Bilgisini Giriniz", this);
            }
            Cache.CleareCache<Personel>();
            // When TcKimlikNo has changed, the first Personel found with the same number blocks
            // the save, and the error message names that person.
            if (base.Setting().Degistimi("TcKimlikNo"))
            {
                Filtre filter = new Filtre("TcKimlikNo", FiltreTipleri.Esit, this.TcKimlikNo);
                Personel entity = Core.Model.Utility.Service.ReadEntity<Personel>(filter, true, null);
                if (!entity.IsNull)
                {
                    throw new NullException("Kayıt Etmeye Çalıştığınız Tc Kimlik Numarası " + entity.TamAdi + " İsimli Personele Aittir. Yeni Girişi Bu Kullanıcının Kartına Ekleyiniz", this);
                }
            }
        }

        #endregion propertiler

        #region Attributelar

        /// <summary>
        /// The setter passes the value to NotifyPropertyChanged with false, which every scalar
        /// field here uses. Reference properties pass true.
        /// </summary>
        [FieldSetting(true, true, "", "PERSONEL_ID", true)]
        public long ID
        {
            get
            {
                return this.iD;
            }
            set
            {
                base.Setting().NotifyPropertyChanged("ID", value, false);
            }
        }

        public Personel() { }

        /// <summary>
        /// Cache of the last list built by SecilecekIzinHaklari. It is overwritten on every get.
        /// </summary>
        private Core.Model.EntityList<PersonelIzinTipi> secilecekIzinHaklari;

        /// <summary>
        /// Holds the last total computed by ToplamIzinHakki. It is reset to 0 at the start of each
        /// read.
        /// </summary>
        private int toplamIzinHakki;
        private bool bakiyeHesaplandi;
        private decimal bakiyeTutari;

        /// <summary>
        /// Backing list for CariHareketleri. It stays null until the property is first read.
        /// </summary>
        public Core.Model.EntityList<PersonelCariHareket> cariHareketleri;
        private decimal alacakTutari;
        private decimal borcTutari;
        /// <summary>
        /// Stays null until Maaslari is first read. After that it holds the list sorted newest
        /// first.
        /// </summary>
        private Core.Model.EntityList<PersonelMaas> maaslari = null;

        [FieldSetting(true, true, "", JoinType.LeftJoin, "HAKEDIS_HESAP_PLANI_ID", true, false)]
        public HesapPlani HakedisHesabi
        {
            get
            {
                if (this.hakedisHesabi == null)
                {
                    // The account is read by hakedisHesabi_ID, using the entity's
                    // tanimlamaModundaOkundu setting and CurrentSession. After the first read,
                    // changes to the ID are not reflected until the field is cleared.
                    this.hakedisHesabi = Core.Model.Utility.Service.ReadEntity<HesapPlani>(this.hakedisHesabi_ID, base.Setting().tanimlamaModundaOkundu, false, base.Setting().CurrentSession);
                }
                return this.hakedisHesabi;
            }
            set
            {
                base.Setting().NotifyPropertyChanged("HakedisHesabi", value, true);
            }
        }

        [FieldSetting(true, true, "", JoinType.LeftJoin, "AVANS_HESAP_PLANI_ID", true, false)]
        public HesapPlani AvansHesapPlani
        {
            get
            {
                if (this.avansHesapPlani == null)
                {
                    // The account is loaded once from avansHesapPlani_ID.
                    // HesapPlanlariniOtomatikOlustur checks this property's IsNull to decide
                    // whether to create an advance account.
                    this.avansHesapPlani = Core.Model.Utility.Service.ReadEntity<HesapPlani>(this.avansHesapPlani_ID, base.Setting().tanimlamaModundaOkundu, false, base.Setting().CurrentSession);
                }
                return this.avansHesapPlani;
            }
            set
            {
                base.Setting().NotifyPropertyChanged("AvansHesapPlani", value, true);
            }
        }

        [FieldSetting(true, true, "Personelin Bağlı Olduğu Grubu Boş Geçemezsiniz", JoinType.LeftJoin, "GRUP_ID", true, false)]
        public PersonelGrup Grubu
        {
            get
            {
                if (this.grubu == null)
                {
                    // Loads the group by grubu_ID on the first get, in the current session.
                    this.grubu = Core.Model.Utility.Service.ReadEntity<PersonelGrup>(this.grubu_ID, base.Setting().tanimlamaModundaOkundu, false, base.Setting().CurrentSession);
                }
                return this.grubu;
            }
            set
            {
                base.Setting().NotifyPropertyChanged("Grubu", value, true);
            }
        }

        [FieldSetting(true, false)]
        public Core.Model.EntityList<PersonelIzinTanimi> IzinTanimlari
        {
            get
            {
                if (this.izinTanimlari == null)
                {
                    // IzinTanimlari is the source for every leave calculation in this class:
                    // ToplamIzinHakki, IzinSayisiniBul, SecilecekIzinHaklari and
                    // IzinHaklarindaVarmi.
                    this.izinTanimlari = new Core.Model.EntityList<PersonelIzinTanimi>("Personel", this);
                    this.izinTanimlari.Oku(false);
                }
                return this.izinTanimlari;
            }
        }

        [FieldSetting(true, true)]
        public Core.Model.EntityList<PersonelCalismaTablosu> Listeler
        {
            get
            {
                if (this.listeler == null)
                {
                    // The order in which Oku returns these rows decides which entry
                    // IseBaslamaTarihi and IstenAyrilmaTarihi treat as the last one.
                    this.listeler = new Core.Model.EntityList<PersonelCalismaTablosu>("Personel", this);
                    this.listeler.Oku(false);
                }
                return this.listeler;
            }
        }

        [FieldSetting(true, true)]
        public Core.Model.EntityList<PersonelEgitimDurumu> EgitimDurumu
        {
            get
            {
                if (this.egitimDurumu == null)
                {
                    // This list is linked through the key name "PEDurumu" rather than "Personel".
                    this.egitimDurumu = new Core.Model.EntityList<PersonelEgitimDurumu>("PEDurumu", this);
                    this.egitimDurumu.Oku(false);
                }
                return this.egitimDurumu;
            }
        }

        [FieldSetting(true, true)]
        public Core.Model.EntityList<PersonelYabanciDil> YabanciDil
        {
            get
            {
                if (this.yabanciDil == null)
                {
                    // This list is linked through the key name "PYDil".
                    this.yabanciDil = new Core.Model.EntityList<PersonelYabanciDil>("PYDil", this);
                    this.yabanciDil.Oku(false);
                }
                return this.yabanciDil;
            }
        }

        [FieldSetting(true, true)]
        public Core.Model.EntityList<PersonelHizmetIciPlani> EgitimHareket
        {
            get
            {
                if (this.egitimHareket == null)
                {
                    this.egitimHareket = new Core.Model.EntityList<PersonelHizmetIciPlani>("Personel", this);
                    this.egitimHareket.Oku(false);
                }
                return this.egitimHareket;
            }
        }

        [FieldSetting(true, true)]
        public Core.Model.EntityList<PersonelSertifika> PersonelSertifika
        {
            get
            {
                if (this.personelSertifika == null)
                {
                    this.personelSertifika = new Core.Model.EntityList<PersonelSertifika>("Personel", this);
                    this.personelSertifika.Oku(false);
                }
                return this.personelSertifika;
            }
        }

        [FieldSetting(true, false)]
        public Core.Model.EntityList<PersonelHizTuruHesPlani> HizmetTuruHesapPlanlari
        {
            get
            {
                if (this.hizmetTuruHesapPlanlari == null)
                {
                    // Second level of the account lookup in HesapPlaniBul, keyed by HizmetTuru.
                    this.hizmetTuruHesapPlanlari = new Core.Model.EntityList<PersonelHizTuruHesPlani>("Personel", this);
                    this.hizmetTuruHesapPlanlari.Oku(false);
                }
                return this.hizmetTuruHesapPlanlari;
            }
        }

        [FieldSetting(true, false)]
        public Core.Model.EntityList<PersHizTuruUstGrpHesPlani> HizmetTuruUstGrubuHesapPlanlari
        {
            get
            {
                if (this.hizmetTuruUstGrubuHesapPlanlari == null)
                {
                    // Third and last level of the account lookup. HizmetTuruUstGruplariniYukle
                    // also adds rows here.
                    this.hizmetTuruUstGrubuHesapPlanlari = new Core.Model.EntityList<PersHizTuruUstGrpHesPlani>("Personel", this);
                    this.hizmetTuruUstGrubuHesapPlanlari.Oku(false);
                }
                return this.hizmetTuruUstGrubuHesapPlanlari;
            }
        }

        [FieldSetting(true, false)]
        public Core.Model.EntityList<PersonelHizmetHesPlani> HizmetHesapPlanlari
        {
            get
            {
                if (this.hizmetHesapPlanlari == null)
                {
                    // First and most specific level of the account lookup, keyed by Hizmet.
                    this.hizmetHesapPlanlari = new Core.Model.EntityList<PersonelHizmetHesPlani>("Personel", this);
                    this.hizmetHesapPlanlari.Oku(false);
                }
                return this.hizmetHesapPlanlari;
            }
        }

        public System.DateTime IseBaslamaTarihi
        {
            get
            {
                // Takes GirisTarihi from the last entry in Listeler. With no entries it returns
                // DateTime.MinValue, which the leave calculations treat as a missing start date.
                int num = this.Listeler.Count;
                if (num > 0)
                {
                    return this.Listeler.GetEntity<PersonelCalismaTablosu>(num - 1).GirisTarihi;
                }
                return System.DateTime.MinValue;
            }
        }

        public System.DateTime IstenAyrilmaTarihi
        {
            get
            {
                // Takes CikisTarihi from the same last entry, or returns DateTime.MinValue when
                // Listeler is empty.
                int num = this.Listeler.Count;
                if (num > 0)
                {
                    return this.Listeler.GetEntity<PersonelCalismaTablosu>(num - 1).CikisTarihi;
                }
                return System.DateTime.MinValue;
            }
        }

        [FieldSetting(true, true, "", JoinType.LeftJoin, "HesapPlani_ID", true, false)]
        public HesapPlani HesapPlani
        {
            get
            {
                // Loads the salary account by hesapPlani_ID on the first get.
                // HesapPlanlariniOtomatikOlustur checks its IsNull before creating one.
                if (hesapPlani == null)
                {
                    hesapPlani = Core.Model.Utility.Service.ReadEntity<HesapPlani>(hesapPlani_ID, base.Setting().tanimlamaModundaOkundu, false, base.Setting().CurrentSession);
                }
                return this.hesapPlani;
            }
            set { base.Setting().NotifyPropertyChanged("HesapPlani", value, true); }
        }

        [FieldSetting(true, false, "Ünvanı Boş Geçemezsiniz", JoinType.LeftJoin, "UNVAN_ID", true, false)]
        public Unvan Unvan
        {
            get
            {
                if (unvan == null)
                {
                    unvan = Core.Model.Utility.Service.ReadEntity<Unvan>(unvan_ID, base.Setting().tanimlamaModundaOkundu, false, base.Setting().CurrentSession);
                }

                return this.unvan;
            }
            set { base.Setting().NotifyPropertyChanged("Unvan", value, true); }
        }

        [FieldSetting(true, false, "Personel in Adını Boş Geçemezsiniz", "ADI")]
        public string Adi
        {
            get
            {
                return this.adi;
            }
            set
            {
                // Like the other setters, this one does not assign the field itself. It hands the
                // value to Setting().NotifyPropertyChanged, and the getter returns the field.
                base.Setting().NotifyPropertyChanged("Adi", value, false);
            }
        }

        [FieldSetting(true, false, "Personelin Soyadını Boş Geçemezsiniz", "SOYADI")]
        public string Soyadi
        {
            get
            {
                return this.soyadi;
            }
            set
            {
                base.Setting().NotifyPropertyChanged("Soyadi", value, false);
            }
        }

        [FieldSetting(true, false, "Personelin TC Kimlik Numarasını Boş Geçemezsiniz", "TC_NO")]
        public string TcKimlikNo
        {
            get
            {
                return this.tcKimlikNo;
            }
            set
            {
                base.Setting().NotifyPropertyChanged("TcKimlikNo", value, false);
            }
        }

        [FieldSetting(true, true, "", "ANNEADI")]
        public string AnneAdi
        {
            get
            {
                return this.anneAdi;
            }
            set
            {
                base.Setting().NotifyPropertyChanged("AnneAdi", value, false);
            }
        }

        [FieldSetting(true, true, "", "BABAADI")]
        public string BabaAdi
        {
            get
            {
                return this.babaAdi;
            }
            set
            {
                base.Setting().NotifyPropertyChanged("BabaAdi", value, false);
            }
        }

        [FieldSetting(true, false, "Doğum Tarihini Boş Geçemezsiniz", "DOGUM_TARIHI")]
        public System.DateTime DogumTarihi
        {
            get
            {
                return this.dogumTarihi;
            }
            set
            {
                base.Setting().NotifyPropertyChanged("DogumTarihi", value, false);
            }
        }

        [FieldSetting(true, true, "", "COCUKSAYISI")]
        public int CocukSayisi
        {
            get
            {
                return this.cocukSayisi;
            }
            set
            {
                base.Setting().NotifyPropertyChanged("CocukSayisi", value, false);
            }
        }

        [FieldSetting(true, true, "", "DOKTOR")]
        public int Doktor
        {
            get
            {
                return this.doktor;
            }
            set
            {
                base.Setting().NotifyPropertyChanged("Doktor", value, false);
            }
        }

        [FieldSetting(true, true, "", JoinType.LeftJoin, "SERVIS_ID", true, false)]
        public Servis Servisi
        {
            get
            {
                if (this.servisi == null)
                {
                    // Loads the service by servisi_ID on the first get and reuses it afterwards.
                    this.servisi = Core.Model.Utility.Service.ReadEntity<Servis>(this.servisi_ID, base.Setting().tanimlamaModundaOkundu, false, base.Setting().CurrentSession);
                }
                return this.servisi;
            }
            set
            {
                base.Setting().NotifyPropertyChanged("Servisi", value, true);
            }
        }

        [FieldSetting(true, true, "Görevini Boş Geçemezsiniz", JoinType.LeftJoin, "GOREV_ID", true, false)]
        public PersonelGorev Gorevi
        {
            get
            {
                if (gorevi == null)
                {
                    gorevi = Core.Model.Utility.Service.ReadEntity<PersonelGorev>(gorevi_ID, base.Setting().tanimlamaModundaOkundu, false, base.Setting().CurrentSession);
                }
                return this.gorevi;
            }
            set
            {
                base.Setting().NotifyPropertyChanged("Gorevi", value, true);
            }
        }

        [FieldSetting(true, false, "Medeni Halini Boş Geçemezsiniz", "MEDENI_HALI")]
        public MedeniHal MedeniHali
        {
            get
            {
                return this.medeniHali;
            }
            set
            {
                base.Setting().NotifyPropertyChanged("MedeniHali", value, false);
            }
        }

        [FieldSetting(true, false, "Cinsiyetini Boş Geçemezsiniz", "CINSIYETI")]
        public NordeZa.Cinsiyet Cinsiyeti
        {
            get
            {
                return this.cinsiyeti;
            }
            set
            {
                base.Setting().NotifyPropertyChanged("Cinsiyeti", value, false);
            }
        }

        [FieldSetting(true, true, "", "TESCILNO")]
        public string DrTescilNo
        {
            get
            {
                return this.drTescilNo;
            }
            set
            {
                base.Setting().NotifyPropertyChanged("DrTescilNo", value, false);
            }
        }

        [FieldSetting(true, true, "", "USERNAME")]
        public string KullaniciAdi
        {
            get
            {
                return this.kullaniciAdi;
            }
            set
            {
                base.Setting().NotifyPropertyChanged("KullaniciAdi", value, false);
            }
        }

        [FieldSetting(true, true, "", "TELEFON")]
        public string Telefonu
        {
            get
            {
                return this.telefonu;
            }
            set
            {
                base.Setting().NotifyPropertyChanged("Telefonu", value, false);
            }
        }

        [FieldSetting(true, false, "Adresini Boş Geçemezsiniz", "ADRES")]
        public string Adres
        {
            get
            {
                return this.adres;
            }
            set
            {
                base.Setting().NotifyPropertyChanged("Adres", value, false);
            }
        }

        [FieldSetting(true, true, "", "DIPLOMANO")]
        public string DiplomaNo
        {
            get
            {
                return this.diplomaNo;
            }
            set
            {
                base.Setting().NotifyPropertyChanged("DiplomaNo", value, false);
            }
        }

        [FieldSetting(true, true, "", "BORDRONO")]
        public string BordroNo
        {
            get
            {
                return this.bordroNo;
            }
            set
            {
                base.Setting().NotifyPropertyChanged("BordroNo", value, false);
            }
        }

        [FieldSetting(true, true, "", "KARNENO")]
        public string KarneNo
        {
            get
            {
                return this.karneNo;
            }
            set
            {
                base.Setting().NotifyPropertyChanged("KarneNo", value, false);
            }
        }

        [FieldSetting(true, true, "", "IL")]
        public string NufusIl
        {
            get
            {
                return this.nufusIl;
            }
            set
            {
                base.Setting().NotifyPropertyChanged("NufusIl", value, false);
            }
        }

        [FieldSetting(true, true, "", "ILCE")]
        public string NufusIlce
        {
            get
            {
                return this.nufusIlce;
            }
            set
            {
                base.Setting().NotifyPropertyChanged("NufusIlce", value, false);
            }
        }

        [FieldSetting(true, true, "", "AILESIRANO")]
        public string NufusAileSiraNo
        {
            get
            {
                return this.nufusAileSiraNo;
            }
            set
            {
                base.Setting().NotifyPropertyChanged("NufusAileSiraNo", value, false);
            }
        }

        [FieldSetting(true, true, "", "SIRANO")]
        public string NufusSiraNo
        {
            get
            {
                return this.nufusSiraNo;
            }
            set
            {
                base.Setting().NotifyPropertyChanged("NufusSiraNo", value, false);
            }
        }

        [FieldSetting(true, true, "", "VERILDIGIYER")]
        public string NufusVerildigiYer
        {
            get
            {
                return this.nufusVerildigiYer;
            }
            set
            {
                base.Setting().NotifyPropertyChanged("NufusVerildigiYer", value, false);
            }
        }

        [FieldSetting(true, true, "", "KAYITNO")]
        public string NufusKayitNo
        {
            get
            {
                return this.nufusKayitNo;
            }
            set
            {
                base.Setting().NotifyPropertyChanged("NufusKayitNo", value, false);
            }
        }

        [FieldSetting(true, true, "", "VERILDIGITARIH")]
        public System.DateTime NufusVerilisTarihi
        {
            get
            {
                return this.nufusVerilisTarihi;
            }
            set
            {
                base.Setting().NotifyPropertyChanged("NufusVerilisTarihi", value, false);
            }
        }

        [FieldSetting(true, true, "", "KIMLIKNO")]
        public string NufusKimlikNo
        {
            get
            {
                return this.nufusKimlikNo;
            }
            set
            {
                base.Setting().NotifyPropertyChanged("NufusKimlikNo", value, false);
            }
        }

        [FieldSetting(true, true, "", "SOYADI2")]
        public string KizlikSoyadi
        {
            get
            {
                return this.kizlikSoyadi;
            }
            set
            {
                base.Setting().NotifyPropertyChanged("KizlikSoyadi", value, false);
            }
        }

        [FieldSetting(true, true, "", "CILT")]
        public string NufusCiltNo
        {
            get
            {
                return this.nufusCiltNo;
            }
            set
            {
                base.Setting().NotifyPropertyChanged("NufusCiltNo", value, false);
            }
        }

        [FieldSetting(true, true, "", "DOGUMYERI")]
        public string DogumYeri
        {
            get
            {
                return this.dogumYeri;
            }
            set
            {
                base.Setting().NotifyPropertyChanged("DogumYeri", value, false);
            }
        }

        [FieldSetting(true, true, "", "GOREV_DISINDA")]
        public string IptFlg
        {
            get
            {
                // Holds "E" or "H", or may be empty. Validation rejects anything else, and Iptal
                // reads and writes it.
                return this.iptFlg;
            }
            set
            {
                base.Setting().NotifyPropertyChanged("IptFlg", value, false);
            }
        }

        public bool Iptal
        {
            get
            {
                // Only "E" reads as cancelled. "H", null and empty all read as false.
                if (this.IptFlg == "E")
                {
                    return true;
                }
                return false;
            }
            set
            {
                // Setting true stores "E" and setting false stores "H". Both go through the IptFlg
                // setter, so the change is reported like any other field.
                if (value)
                {
                    this.IptFlg = "E";
                }
                else
                {
                    this.IptFlg = "H";
                }
            }
        }

        public string TamAdi
        {
            get
            {
                // A null part is treated as empty, so Adi "ALI" with a null Soyadi gives "ALI "
                // with a trailing space.
                return this.Adi + " " + this.Soyadi;
            }
        }

        [FieldSetting(true, true, "", "USERNAME")]
        public string UserName
        {
            // UygunKullaniciAdiniBul fills this property, and KullaniciDogrula and
            // KullaniciOlustur read it.
            get
            {
                return this.userName;
            }
            set
            {
                base.Setting().NotifyPropertyChanged("UserName", value, false);
            }
        }

        [FieldSetting(true, true, "", "IMZA_PATH")]
        public string ImzaYolu
        {
            get
            {
                return this.imzaYolu;
            }
            set
            {
                base.Setting().NotifyPropertyChanged("ImzaYolu", value, false);
            }
        }

        [FieldSetting(true, true, "", "PROTOKOL_ETIKET_UNVAN")]
        public string ProtokolEtiketUnvani
        {
            get
            {
                return this.protokolEtiketUnvani;
            }
            set
            {
                base.Setting().NotifyPropertyChanged("ProtokolEtiketUnvani", value, false);
            }
        }

        [FieldSetting(true, true, "", JoinType.LeftJoin, "BRANS_KODU", true, false)]
        public SevkBolum SgkBrans
        {
            get
            {
                if (sgkBrans == null)
                {
                    // Loads the SevkBolum by sgkBrans_ID on the first get and keeps it.
                    sgkBrans = Core.Model.Utility.Service.ReadEntity<SevkBolum>(sgkBrans_ID, base.Setting().tanimlamaModundaOkundu, false, base.Setting().CurrentSession);
                }

                return this.sgkBrans;
            }
            set
            {
                base.Setting().NotifyPropertyChanged("SgkBrans", value, true);
            }
        }

        [FieldSetting(true, true, "", "SICILNO")]
        public string SicilNo
        {
            get
            {
                return this.sicilNo;
            }
            set
            {
                base.Setting().NotifyPropertyChanged("SicilNo", value, false);
            }
        }

        [FieldSetting(true, true, "deneme", "DIGER_NITELIKLER")]
        public string DigerNitelikler
        {
            get
            {
                return this.digerNitelikler;
            }
            set
            {
                base.Setting().NotifyPropertyChanged("DigerNitelikler", value, false);
            }
        }

        /// <summary>
        /// Public backing fields that the getters return. For each reference, the *_ID field holds
        /// the key used for the lazy load, and the object field stays null until the first get.
        /// </summary>
        public long iD;
        public long hakedisHesabi_ID;
        public HesapPlani avansHesapPlani;
        public long avansHesapPlani_ID;
        public PersonelGrup grubu;
        public long grubu_ID;
        public Core.Model.EntityList<PersonelHizmetHesPlani> hizmetHesapPlanlari;
        public Core.Model.EntityList<PersonelHizTuruHesPlani> hizmetTuruHesapPlanlari;
        public Core.Model.EntityList<PersHizTuruUstGrpHesPlani> hizmetTuruUstGrubuHesapPlanlari;
        public string adi;
        public string soyadi;
        public HesapPlani hesapPlani;
        public long hesapPlani_ID;
        public Unvan unvan;
        public long unvan_ID;
        public string tcKimlikNo;
        public string anneAdi;
        public string babaAdi;
        public DateTime dogumTarihi;
        public int cocukSayisi;
        public int doktor;
        public Servis servisi;
        public long servisi_ID;
        public PersonelGorev gorevi;
        public long gorevi_ID;
        public MedeniHal medeniHali;
        public NordeZa.Cinsiyet cinsiyeti;
        public string drTescilNo;
        public string kullaniciAdi;
        public string telefonu;
        public string adres;
        public string diplomaNo;
        public string bordroNo;
        public string karneNo;
        public string nufusIl;
        public string nufusIlce;
        public string nufusAileSiraNo;
        public string nufusSiraNo;
        public string nufusVerildigiYer;
        public string nufusKayitNo;
        public DateTime nufusVerilisTarihi;
        public string nufusKimlikNo;
        public string kizlikSoyadi;
        public string nufusCiltNo;
        public string dogumYeri;
        public HesapPlani hakedisHesabi;
        public string iptFlg;
        public Core.Model.EntityList<PersonelIzinTanimi> izinTanimlari;
        public string userName;
        public string imzaYolu;
        public string protokolEtiketUnvani;
        public SevkBolum sgkBrans;
        public long sgkBrans_ID;
        public string sicilNo;
        public string digerNitelikler;
        public Core.Model.EntityList<PersonelCalismaTablosu> listeler;
        public Core.Model.EntityList<PersonelEgitimDurumu> egitimDurumu;
        public Core.Model.EntityList<PersonelYabanciDil> yabanciDil;
        public Core.Model.EntityList<PersonelHizmetIciPlani> egitimHareket;
        public Core.Model.EntityList<PersonelSertifika> personelSertifika;

        #endregion Attributelar
    }
}
