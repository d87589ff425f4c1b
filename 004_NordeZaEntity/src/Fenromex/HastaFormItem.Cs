using Core.Model;
namespace NordeZa.Entity.Fenromex
{
    using NordeZa.Entity.Muhasebe;
    using static Core.Model.Utility;
    using System;
    using System.Runtime.CompilerServices;

    [ClassSetting(true, "HASTA_FORM_ITEM", true, true)]
    public class HastaFormItem : EntityCustom
    {
        public long iTEM_ID;
        public DateTime tarih;
        public string aciklama;
        public HastaForm hastaForm;
        public long hastaForm_ID;
        public NordeZa.Entity.Fenromex.Hizmet hizmet;
        public long hizmet_ID;
        public NordeZa.Entity.Fenromex.Servis servis;
        public long servis_ID;
        public bool hizmetVerildi;
        public string iptFlg;
        public Personel personel;
        public long personel_ID;
        public Fatura kurumFatura;
        public long kurumFatura_ID;
        public Fatura hastaFatura;
        public long hastaFatura_ID;

        [FieldSetting(true, true, "", "ACIKLAMA", false)]
        public string Aciklama
        {
            get
            {
                return this.aciklama;
            }
            set
            {
                base.Setting().NotifyPropertyChanged("Aciklama", value, false);
            }
        }

        [FieldSetting(true, true, "", "ITEM_ID", true)]
        public long ITEM_ID
        {
            get
            {
                return this.iTEM_ID;
            }
            set
            {
                base.Setting().NotifyPropertyChanged("ITEM_ID", value, false);
            }
        }

        [FieldSetting(true, true, "", JoinType.LeftJoin, "FORM_ID", false)]
        public NordeZa.Entity.Fenromex.HastaForm HastaForm
        {
            get
            {
                if (this.hastaForm == null)
                {
                    return (this.hastaForm = Service.ReadEntity<NordeZa.Entity.Fenromex.HastaForm>(this.hastaForm_ID, base.Setting().tanimlamaModundaOkundu, false, base.Setting().CurrentSession));
                }
                return this.hastaForm;
            }
            set
            {
                base.Setting().NotifyPropertyChanged("HastaForm", value, true);
            }
        }

        [FieldSetting(true, true, "", JoinType.LeftJoin, "HIZMET_ID", false)]
        public NordeZa.Entity.Fenromex.Hizmet Hizmet
        {
            get
            {
                if (this.hizmet == null)
                {
                    return (this.hizmet = Service.ReadEntity<NordeZa.Entity.Fenromex.Hizmet>(this.hizmet_ID, base.Setting().tanimlamaModundaOkundu, false, base.Setting().CurrentSession));
                }
                return this.hizmet;
            }
            set
            {
                base.Setting().NotifyPropertyChanged("Hizmet", value, true);
            }
        }

        [FieldSetting(true, true, "", JoinType.LeftJoin, "SERVIS_ID", false)]
        public NordeZa.Entity.Fenromex.Servis Servis
        {
            get
            {
                if (this.servis == null)
                {
                    return (this.servis = Service.ReadEntity<NordeZa.Entity.Fenromex.Servis>(this.servis_ID, base.Setting().tanimlamaModundaOkundu, false, base.Setting().CurrentSession));
                }
                return this.servis;
            }
            set
            {
                base.Setting().NotifyPropertyChanged("Servis", value, true);
            }
        }

        [FieldSetting(true, true, "", "HIZMET_VERILDI", false)]
        public bool HizmetVerildi
        {
            get
            {
                return this.hizmetVerildi;
            }
            set
            {
                base.Setting().NotifyPropertyChanged("HizmetVerildi", value, false);
            }
        }

        [FieldSetting(true, true, "", "IPTAL_FLG", false)]
        public string IptFlg
        {
            get
            {
                return this.iptFlg;
            }
            set
            {
                base.Setting().NotifyPropertyChanged("IptFlg", value, false);
            }
        }

        [FieldSetting(true, true, "", JoinType.LeftJoin, "ISTEYEN_DOKTOR_ID", false)]
        public Personel Personel
        {
            get
            {
                if (this.personel == null)
                {
                    return (this.personel = Service.ReadEntity<Personel>(this.personel_ID, base.Setting().tanimlamaModundaOkundu, false, base.Setting().CurrentSession));
                }
                return this.personel;
            }
            set
            {
                base.Setting().NotifyPropertyChanged("Personel", value, true);
            }
        }

        [FieldSetting(true, true, "", JoinType.InnerJoin, "HASTA_FATURA_ID", true)]
        public Fatura HastaFatura
        {
            get
            {
                if (this.hastaFatura == null)
                {
                    return (this.hastaFatura = Service.ReadEntity<Fatura>(this.hastaFatura_ID, base.Setting().tanimlamaModundaOkundu, false, base.Setting().CurrentSession));
                }
                return this.hastaFatura;
            }
            set
            {
                base.Setting().NotifyPropertyChanged("HastaFatura", value, true);
            }
        }

        [FieldSetting(true, true, "", JoinType.InnerJoin, "KURUM_FATURA_ID", true)]
        public Fatura KurumFatura
        {
            get
            {
                if (this.kurumFatura == null)
                {
                    return (this.kurumFatura = Service.ReadEntity<Fatura>(this.kurumFatura_ID, base.Setting().tanimlamaModundaOkundu, false, base.Setting().CurrentSession));
                }
                return this.kurumFatura;
            }
            set
            {
                base.Setting().NotifyPropertyChanged("KurumFatura", value, true);
            }
        }

        [FieldSetting(true, true, "", "TARIH", false)]
        public DateTime Tarih
        {
            get
            {
                return this.tarih;
            }
            set
            {
                base.Setting().NotifyPropertyChanged("Tarih", value, false);
            }
        }
    }
}
