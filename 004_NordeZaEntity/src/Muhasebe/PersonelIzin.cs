using System;
using Core.Model;
using Core.Model.Exceptions;
using NordeZa.Entity.Fenromex;

namespace NordeZa.Entity.Muhasebe
{
    using static Core.Model.Utility;
    /// <summary>
    /// Leave request. The end date is derived from the start date and the duration, skipping
    /// holidays and, depending on a setting, Sundays.
    /// </summary>
    [ClassSetting(false)]
    public class PersonelIzin : Core.Model.Entity
    {
        #region Nitelikler
        public Personel personel;
        public long personel_ID;
        
        public DateTime baslangicTarihi;
        
        public DateTime bitisTarihi;
        
        public PersonelIzinTipi tipi;
        public long tipi_ID;
        
        public string aciklama;
        
        public string izindekiAdresi;
        
        public string izindekiTelefonu;
        
        public DateTime izinIstemeTarihi;
        
        public Personel personelSefi;
        public long personelSefi_ID;
        
        public Personel servisSorumlusu;
        public long servisSorumlusu_ID;
        
        public Personel personelMuduru;
        public long personelMuduru_ID;
        
        public Personel mesulMudur;
        public long mesulMudur_ID;
        
        public int izinSuresiGun;
        
        public int izinSuresiSaat;
        
        public string iptalNedeni;
        
        public bool yazdirildi;
        #endregion

        #region Ozellikler
        [FieldSetting(true, false, "İzin Alan Persneli Belirtiniz", JoinType.InnerJoin, "", false, false)]
        public Personel Personel {
            get {
                if (personel == null)
                    personel = Service.ReadEntity<Personel>(personel_ID, Setting().tanimlamaModundaOkundu, false, Setting().CurrentSession);
                return personel;
            }
            set { Setting().NotifyPropertyChanged("Personel", value, true); }
        }
        
        [FieldSetting(true, false, "İzinBaşlangıç Tarihini Belirtiniz")]
        public DateTime BaslangicTarihi {
            get { return baslangicTarihi; }
            set { Setting().NotifyPropertyChanged("BaslangicTarihi", value, false); }
        }
        
        [FieldSetting(true, false, "İzin Bitiş Tarihini Belirtiniz")]
        public DateTime BitisTarihi {
            get { return bitisTarihi; }
            set { Setting().NotifyPropertyChanged("BitisTarihi", value, false); }
        }
        
        [FieldSetting(true, false, "İzin Tipini Belirtiniz", JoinType.InnerJoin, "", false, false)]
        public PersonelIzinTipi Tipi {
            get {
                if (tipi == null)
                    tipi = Service.ReadEntity<PersonelIzinTipi>(tipi_ID, Setting().tanimlamaModundaOkundu, false, Setting().CurrentSession);
                return tipi;
            }
            set { Setting().NotifyPropertyChanged("Tipi", value, true); }
        }
        
        [FieldSetting(true, true, "", "", false)]
        public string Aciklama {
            get { return aciklama; }
            set { Setting().NotifyPropertyChanged("Aciklama", value, false); }
        }
        
        [FieldSetting(true, true, "", "", false)]
        public string IzindekiAdresi {
            get { return izindekiAdresi; }
            set { Setting().NotifyPropertyChanged("IzindekiAdresi", value, false); }
        }
        
        [FieldSetting(true, true, "", "", false)]
        public string IzindekiTelefonu {
            get { return izindekiTelefonu; }
            set { Setting().NotifyPropertyChanged("IzindekiTelefonu", value, false); }
        }
        
        [FieldSetting(true, false, "İzin İstediğini Tarihi Boş Geçemezsiniz")]
        public DateTime IzinIstemeTarihi {
            get { return izinIstemeTarihi; }
            set { Setting().NotifyPropertyChanged("IzinIstemeTarihi", value, false); }
        }
        
        [FieldSetting(true, true, "", JoinType.LeftJoin, "", false, false)]
        public Personel PersonelSefi {
            get {
                if (personelSefi == null)
                    personelSefi = Service.ReadEntity<Personel>(personelSefi_ID, Setting().tanimlamaModundaOkundu, false, Setting().CurrentSession);
                return personelSefi;
            }
            set { Setting().NotifyPropertyChanged("PersonelSefi", value, true); }
        }
        
        [FieldSetting(true, true, "", JoinType.LeftJoin, "", false, false)]
        public Personel ServisSorumlusu {
            get {
                if (servisSorumlusu == null)
                    servisSorumlusu = Service.ReadEntity<Personel>(servisSorumlusu_ID, Setting().tanimlamaModundaOkundu, false, Setting().CurrentSession);
                return servisSorumlusu;
            }
            set { Setting().NotifyPropertyChanged("ServisSorumlusu", value, true); }
        }
        
        [FieldSetting(true, true, "", JoinType.LeftJoin, "", false, false)]
        public Personel PersonelMuduru {
            get {
                if (personelMuduru == null)
                    personelMuduru = Service.ReadEntity<Personel>(personelMuduru_ID, Setting().tanimlamaModundaOkundu, false, Setting().CurrentSession);
                return personelMuduru;
            }
            set { Setting().NotifyPropertyChanged("PersonelMuduru", value, true); }
        }
        
        [FieldSetting(true, true, "", JoinType.LeftJoin, "", false, false)]
        public Personel MesulMudur {
            get {
                if (mesulMudur == null)
                    mesulMudur = Service.ReadEntity<Personel>(mesulMudur_ID, Setting().tanimlamaModundaOkundu, false, Setting().CurrentSession);
                return mesulMudur;
            }
            set { Setting().NotifyPropertyChanged("MesulMudur", value, true); }
        }
        
        [FieldSetting(true, true, "", "", false)]
        public int IzinSuresiGun {
            get { return izinSuresiGun; }
            set { Setting().NotifyPropertyChanged("IzinSuresiGun", value, false); }
        }
        
        [FieldSetting(true, true, "", "", false)]
        public int IzinSuresiSaat {
            get { return izinSuresiSaat; }
            set { Setting().NotifyPropertyChanged("IzinSuresiSaat", value, false); }
        }
        
        [FieldSetting(true, true, "", "", false)]
        public string IptalNedeni {
            get { return iptalNedeni; }
            set { Setting().NotifyPropertyChanged("IptalNedeni", value, false); }
        }
        
        [FieldSetting(true, true, "", "", false)]
        public bool Yazdirildi {
            get { return yazdirildi; }
            set { Setting().NotifyPropertyChanged("Yazdirildi", value, false); }
        }

        public string CiktiIzinNo
        {
            // The request number printed on output is the record ID.
            get { return ID.ToString(); }
        }

        [FieldSetting(false, true, "", "", false)]
        public string IptalDurumu
        {
            get { return IptFlg.ToString(); }
        }
        #endregion

        #region Functions
        public override void SetDefaultValues()
        {
            base.SetDefaultValues();
            IzinIstemeTarihi = Service.CurrentDateTime;
        }

        public override void DeleteBefore()
        {
            base.DeleteBefore();
            // Deletion is refused unless the current user created the record and it is neither
            // cancelled nor printed.
            if (InsUser != Service.AktifKullanici.UserName || IptFlg == EvetHayirFlg.Evet || Yazdirildi)
                throw new NullException(@"İşlemi Yapan Kullancı İle Silmeye Çalışan Kullanıcı Aynı Değil veya 
                    İşlem İptal Edilmiş veya 
                    İşlem Yazdırılmış.
                    !!Silme İşlemi Başarısız.!!", this);
        }

        /// <summary>
        /// Fills the duration fields with this person's remaining leave for the chosen type.
        /// </summary>
        public void KalanIzinHesapla()
        {
            if (Personel.IsNull)
                throw new NullException("Pesoneli Belirtmelisiniz.", this);

            if (Tipi.IsNull)
                throw new NullException("İzin Tipini Belirtmelisiniz.", this);

            decimal toplam = Personel.KalanIzinSayisiniBul(Tipi, this);

            // Remaining leave is a decimal with hours in the first fraction digit: for example
            // 12.5 gives 12 days and 5 hours. Any digits after the first are dropped.
            int gun = (int)toplam;
            int saat = (int)((toplam - gun) * 10);

            IzinSuresiGun = gun;
            IzinSuresiSaat = saat;
        }

        public override void Validation()
        {
            base.Validation();
            if (IzinSuresiGun <= 0 && IzinSuresiSaat <= 0)
                throw new NullException("İzin İçin Süre Belirtmediniz.", this);

            // The limit check runs after the base validation, so a request with no duration never
            // reaches it.
            IzinLimitiKontroluYap();

        }

        private void IzinLimitiKontroluYap()
        {
            // Leave types that are not among this person's entitlements are not limited.
            if (!Personel.IzinHaklarindaVarmi(Tipi)) return;

            decimal toplam = Personel.KalanIzinSayisiniBul(Tipi, this);

            int gun = (int)toplam;

            int kalanGun = gun - IzinSuresiGun;
            // Days and hours are compared separately. For example, 3.2 remaining against a request
            // of 3 days 4 hours gives 0 days and -2 hours, which fails.
            int kalanSaat = (int)((toplam - gun) * 10) - IzinSuresiSaat;

            // The request is rejected when one part is negative and the other is not positive; a
            // surplus of days does not cover a shortage of hours.
            if (kalanSaat < 0 && kalanGun <= 0 || kalanSaat <= 0 && kalanGun < 0)
                throw new NullException("İzin Limiti " + kalanGun + " Gün " + kalanSaat +
                    " Saat Aşıldığından İşlem Durduruldu.", this);

        }

        public void IzinHesapla()
        {
            if (Personel.IsNull)
                throw new NullException("Pesoneli Belirtmelisiniz.", this);

            if (Tipi.IsNull)
                throw new NullException("İzin Tipini Belirtmelisiniz.", this);

            // An unset DateTime equals MinValue, so this check catches a start date that was never
            // entered.
            if (BaslangicTarihi <= DateTime.MinValue)
                throw new NullException("İzin Başlangıç Tarihini Belirtmelisiniz", this);

            if (IzinSuresiGun <= 0 && IzinSuresiSaat <= 0)
                throw new NullException("Kaç Gün veya Kaç Saat İzin Kullanacağını Belirtiniz.", this);

            int gunSayisi = IzinSuresiGun;
            // The description is rebuilt from scratch to list every skipped day.
            Aciklama = "";

            // gunSayisi grows inside the loop, so each skipped day extends the scan by one day.
            // The bound is inclusive, so the day at start + gunSayisi is also checked.
            for (int i = 0; i <= gunSayisi; i++)
            {
                DateTime date = BaslangicTarihi.AddDays(i);

                // A day counts as a holiday when it falls inside a holiday record's start and end
                // dates, inclusive at both ends.
                Filtre filtre = new Filtre("BaslamaTarihi", FiltreTipleri.KucukEsit, date);
                filtre.Ve("BitisTarihi", FiltreTipleri.BuyukEsit, date);

                TatilGunu tatilGunu = Service.ReadEntity<TatilGunu>(filtre, false, null);
                if (tatilGunu.IsNull)
                {
                    // A Sunday is skipped unless the parameter is "H". A holiday Sunday is counted
                    // only once, through the else branch.
                    if (date.DayOfWeek == DayOfWeek.Sunday && !object.Equals(Bellek.Parametre.PazarGunuIzindenDusulecek, "H"))
                    {
                        Aciklama = Aciklama + date.ToString("D") + "- Pazar Günü Tatili \n";
                        gunSayisi++;
                    }

                }
                else
                {
                    Aciklama = Aciklama + date.ToString("D") + "-" + tatilGunu.Adi + " " + tatilGunu.Aciklama + "\n";
                    gunSayisi++;
                }
            }

            // For example, a 2-day request starting Friday with Sunday skipped ends on Tuesday:
            // Sunday is skipped and the scan is extended by one day.
            BitisTarihi = BaslangicTarihi.AddDays(gunSayisi);
            // Hours are added onto the end date after the days are added.
            BitisTarihi = BitisTarihi.AddHours(IzinSuresiSaat);
        }

        public string CiktiTcNo
        {
            get
            {
                return Personel.TcKimlikNo;
            }
        }
        public string CiktiAdi
        {
            get { return Personel.TamAdi; }
        }
        public string CiktiBirimi
        {
            // Output properties read through related records, so a person without a unit or group
            // gives whatever those empty records return.
            get { return Personel.Servisi.Adi; }
        }
        public string CiktiGorevi
        {
            get { return Personel.Grubu.Adi; }
        }

        public string CiktiIzinSekli
        {
            get { return Tipi.Adi; }
        }

        public string CiktiSef
        {
            get { return PersonelSefi.TamAdi; }
        }

        public string CiktiSorumlu
        {
            get { return ServisSorumlusu.TamAdi; }
        }

        public string CiktiPerMudur
        {
            get { return PersonelMuduru.TamAdi; }
        }

        public string CiktiMesulMudur
        {
            get { return MesulMudur.TamAdi; }
        }

        public string CiktiSure
        { get {
            int gun = IzinSuresiGun;
            return gun.ToString() + " Gün. " + IzinSuresiSaat.ToString() + " Saat.";
        } }
        #endregion
    }
}
