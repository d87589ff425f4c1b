namespace NordeZa.Entity.Fenromex.Yetki
{
    using Core.Model;
    using Core.Model.Db;
    using static Core.Model.Utility;
    using System;
    using System.Collections.Generic;
    using System.Reflection;
    using System.Runtime.CompilerServices;

    [ClassSetting(false, "", false, false)]
    public class YtkBase : Entity
    {
        public string kodu;
        public string deger1;
        public decimal deger2;
        public string deger3;
        private string aciklama;
        private YetkiDataTipi tipi;
        private string referansEntityName;
        private string kisitlamaBilgisi;
        private string grupBilgisi;
        private BaseEntity entityValue;
        private List<SabitDeger> sabitDegerler;

        public string Aciklama
        {
            get
            {
                return this.aciklama;
            }
            set
            {
                this.aciklama = value;
            }
        }

        public BaseEntity EntityValue
        {
            get
            {
                return this.entityValue;
            }
            set
            {
                this.entityValue = value;
                if (value == null)
                {
                    this.Deger2 = 0M;
                }
                else
                {
                    this.Deger2 = (decimal)value.IdValue;
                }
                base.NotifyPropertyChanged("EntityValue");
            }
        }

        [FieldSetting(true, true, "", "", false)]
        public string Deger1
        {
            get
            {
                return this.deger1;
            }
            set
            {
                base.Setting().NotifyPropertyChanged("Deger1", value, false);
            }
        }

        [FieldSetting(true, true, "", "", false)]
        public decimal Deger2
        {
            get
            {
                return this.deger2;
            }
            set
            {
                base.Setting().NotifyPropertyChanged("Deger2", value, false);
            }
        }

        [FieldSetting(true, true, "", "", false)]
        public string Deger3
        {
            get
            {
                return this.deger3;
            }
            set
            {
                base.Setting().NotifyPropertyChanged("Deger3", value, false);
            }
        }

        [FieldSetting(true, false, "Key Olarak Kullanılacak Genel Kelimeyi Belirtiniz", "", false)]
        public string Kodu
        {
            get
            {
                return this.kodu;
            }
            set
            {
                base.Setting().NotifyPropertyChanged("Kodu", value, false);
            }
        }

        public string KisitlamaBilgisi
        {
            get
            {
                return this.kisitlamaBilgisi;
            }
            set
            {
                this.kisitlamaBilgisi = value;
            }
        }

        public string GrupBilgisi
        {
            get
            {
                return this.grupBilgisi;
            }
            set
            {
                this.grupBilgisi = value;
            }
        }

        public virtual object GetValue<EntityType>() where EntityType: YtkBase
        {
            base.Setting().startedRead = true;
            object defaultValue = null;
            Filtre item = new Filtre("Kodu", FiltreTipleri.Esit, this.Kodu);
            EntityList<EntityType> list = Core.Model.Utility.Service.ReadCollection<EntityType>(item, false, false, null);
            if (list.Count <= 0)
            {
                switch (this.Tipi)
                {
                    case YetkiDataTipi.String:
                    case YetkiDataTipi.Text:
                        this.Deger1 = "";
                        defaultValue = this.Deger1;
                        break;

                    case YetkiDataTipi.FormatlıText:
                        this.Deger3 = "";
                        defaultValue = this.Deger3;
                        break;

                    case YetkiDataTipi.Sayısal:
                    case YetkiDataTipi.ReferansAlır:
                        this.Deger2 = 0M;
                        defaultValue = this.Deger2;
                        break;
                }
                base.Setting().startedRead = false;
                return defaultValue;
            }
            EntityType entity = list.GetEntity<EntityType>(0);
            base.ID = entity.ID;
            switch (this.Tipi)
            {
                case YetkiDataTipi.String:
                case YetkiDataTipi.Text:
                case YetkiDataTipi.SabitDeğerliString:
                    this.Deger1 = entity.Deger1;
                    defaultValue = this.Deger1;
                    break;

                case YetkiDataTipi.FormatlıText:
                    this.Deger3 = entity.Deger3;
                    defaultValue = this.Deger3;
                    break;

                case YetkiDataTipi.Sayısal:
                    this.Deger2 = entity.Deger2;
                    defaultValue = this.Deger2;
                    break;

                case YetkiDataTipi.ReferansAlır:
                    {
                        BaseEntity be = Core.Model.Service.CreateEntity(this.ReferansEntityName, true);
                        FieldSettingAttribute setting = be.Setting().GetProperty(be.IdentityProperty);
                        string identityProperty = be.IdentityProperty;
                        if (!string.IsNullOrEmpty(setting.DField))
                        {
                            identityProperty = setting.DField;
                        }
                        IEntityList list2 = Core.Model.Utility.Service.ReadCollection(this.ReferansEntityName, identityProperty + " = @pId", "", "", "", new DataParameterCollection("pId", entity.Deger2), false, false, "", null, null);
                        if (list2.Count > 0)
                        {
                            this.EntityValue = list2.GetEntity<BaseEntity>(0);
                            this.Deger2 = (decimal)this.EntityValue.IdValue;
                            defaultValue = this.Deger2;
                        }
                        else
                        {
                            this.Deger2 = 0M;
                        }
                        break;
                    }
            }
            base.Setting().startedRead = false;
            return defaultValue;
        }

        public List<SabitDeger> SabitDegerler
        {
            get
            {
                if (this.sabitDegerler == null)
                {
                    this.sabitDegerler = new List<SabitDeger>();
                    if (!string.IsNullOrEmpty(this.kisitlamaBilgisi))
                    {
                        foreach (string item in this.kisitlamaBilgisi.Split(new char[] { ',' }))
                        {
                            SabitDeger deger = new SabitDeger();
                            string[] strArray2 = item.Split(new char[] { '=' });
                            deger.BindValue = strArray2[0];
                            deger.DisplayValue = strArray2[1];
                            this.sabitDegerler.Add(deger);
                        }
                    }
                }
                return this.sabitDegerler;
            }
        }

        public YetkiDataTipi Tipi
        {
            get
            {
                return this.tipi;
            }
            set
            {
                this.tipi = value;
            }
        }

        public string ReferansEntityName
        {
            get
            {
                return this.referansEntityName;
            }
            set
            {
                this.referansEntityName = value;
            }
        }
    }

    public static class SabitlerKutuphanesi
    {
        public static EntityList<ParametreGenel> parametreler = new EntityList<ParametreGenel>();
        public static EntityList<YtkBase> menuler = new EntityList<YtkBase>();

        public static void MenuItemEkle(string grupAdi, int menuID, string menuAdi)
        {
            YtkBase item = Core.Model.Service.CreateEntity<YtkBase>(false);
            item.Kodu = menuID.ToString();
            item.Aciklama = menuAdi;
            item.GrupBilgisi = grupAdi;
            item.Tipi = YetkiDataTipi.SabitDeğerliString;
            item.KisitlamaBilgisi = "A=Aktif,P=Pasif";
            item.Setting().startedRead = false;
            item.Setting().ChangeState = ChangeState.UnChanged;
            menuler.Add(item);
        }

        public static void ParametreEkle(string parametreAdi, string aciklama, string gruplamaBilgisi, string kisitlama, YetkiDataTipi dataTipi, string referansEntityName)
        {
            ParametreGenel item = Core.Model.Service.CreateEntity<ParametreGenel>(false);
            item.Kodu = parametreAdi;
            item.Aciklama = aciklama;
            item.KisitlamaBilgisi = kisitlama;
            item.Tipi = dataTipi;
            item.GrupBilgisi = gruplamaBilgisi;
            item.ReferansEntityName = referansEntityName;
            item.Setting().startedRead = false;
            item.Setting().ChangeState = ChangeState.UnChanged;
            parametreler.Add(item);
        }
    }
}
