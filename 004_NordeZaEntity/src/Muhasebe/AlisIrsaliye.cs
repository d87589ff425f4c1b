/*
 * Models a purchase dispatch note that can be cancelled but never deleted, and reports how far its
 * lines have been invoiced. UpdateBefore records who cancelled it and when, at the moment IptFlg
 * turns to Evet. FaturaDurumu checks the SonucTipi of the lines once and keeps the result. The
 * supplier and the lines load lazily on first access.
 */
using System;
using Core.Model;

namespace NordeZa.Entity.Muhasebe
{
    [ClassSettingAttribute(false, "", true, false)]
    public class AlisIrsaliye : Core.Model.Entity
    {
        public override void DeleteBefore()
        {
            // Always throws, so removing a dispatch note only happens through cancellation.
            throw new Core.Model.Exceptions.NullException("Sadece İptal Edebilirsiniz.", this);
        }

        public override void UpdateBefore()
        {
            base.UpdateBefore();
            // Records the user and time only on the update where IptFlg changes to Evet. Updates
            // that leave IptFlg unchanged keep the recorded values.
            if (Setting().Degistimi("IptFlg") && this.IptFlg == EvetHayirFlg.Evet)
            {
                IptalEdenKullanici = Core.Model.Utility.Service.AktifKullanici.UserName;
                IptalTarihi = Service.CurrentDateTime;
            }
        }

        public string Iptal
        {
            get
            {
                return this.IptFlg.ToString();
            }
        }

        /// <summary>
        /// -1 means FaturaDurumu has not been computed yet. It becomes 0 after the first
        /// computation, and the cached status is not recomputed afterwards.
        /// </summary>
        private int faturaDurumu_ = -1;
        private IrsaliyeDurumu faturaDurumu;
        public IrsaliyeDurumu FaturaDurumu
        {
            get
            {
                if (faturaDurumu_ == -1)
                {
                    // Tests run in order: all lines empty, all invoiced, some invoiced, all not to
                    // be invoiced, all returned. With three lines, one Fatura_Edildi and two Boş,
                    // the second test finds 1 of 3 and gives BirKısmıFaturaEdildi. An empty line
                    // list matches the first test, 0 of 0, and gives Faturasız.
                    Filtre fatNedir = new Filtre("SonucTipi", FiltreTipleri.Esit, IrsaliyeSatiriTipi.Boş);
                    IEntityList fatSonuc = Satirlar.Ara(fatNedir);
                    if (fatSonuc.Count == Satirlar.Count)
                    {
                        faturaDurumu = IrsaliyeDurumu.Faturasız;
                    }
                    else
                    {
                        fatNedir = new Filtre("SonucTipi", FiltreTipleri.Esit, IrsaliyeSatiriTipi.Fatura_Edildi);
                        fatSonuc = Satirlar.Ara(fatNedir);
                        if (fatSonuc.Count == Satirlar.Count)
                        {
                            faturaDurumu = IrsaliyeDurumu.Fatura_Edildi;
                        }
                        else if (fatSonuc.Count > 0)
                        {
                            faturaDurumu = IrsaliyeDurumu.BirKısmıFaturaEdildi;
                        }
                        else
                        {
                            fatNedir = new Filtre("SonucTipi", FiltreTipleri.Esit, IrsaliyeSatiriTipi.Fatura_Gelmeyecek);
                            fatSonuc = Satirlar.Ara(fatNedir);
                            if (fatSonuc.Count == Satirlar.Count)
                            {
                                faturaDurumu = IrsaliyeDurumu.Fatura_Gelmeyecek;
                            }
                            else
                            {
                                // If no test matches, faturaDurumu keeps the value it already
                                // holds, which on first use is the enum's default.
                                fatNedir = new Filtre("SonucTipi", FiltreTipleri.Esit, IrsaliyeSatiriTipi.İade_Edildi);
                                fatSonuc = Satirlar.Ara(fatNedir);
                                if (fatSonuc.Count == Satirlar.Count)
                                {
                                    faturaDurumu = IrsaliyeDurumu.İade_Edildi;
                                }
                            }
                        }
                    }
                    faturaDurumu_ = 0;
                }
                return faturaDurumu;
            }
        }

        public SaticiFirma firma;
        public long firma_ID;
        [FieldSettingAttribute(true, false, "Firmayı Boş Geçemezsiniz", default(JoinType), "", true, false)]
        public SaticiFirma Firma
        {
            get
            {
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
        public string no;
        [FieldSettingAttribute(true, false, "İrsaliye Numarasını Boş Geçemezsiniz", "", false)]
        public string No
        {
            get { return no; }
            set { Setting().NotifyPropertyChanged("No", value); }
        }
        public DateTime tarih;
        [FieldSettingAttribute(true, false, "İrsaliye Tarihini Boş Geçemezsiniz", "", false)]
        public DateTime Tarih
        {
            get { return tarih; }
            set { Setting().NotifyPropertyChanged("Tarih", value); }
        }
        public IrsaliyeTipi tipi;
        [FieldSettingAttribute(true, false, "İrsaliye Tipini Boş Geçemezsiniz", "", false)]
        public IrsaliyeTipi Tipi
        {
            get { return tipi; }
            set { Setting().NotifyPropertyChanged("Tipi", value); }
        }
        public string aciklama;
        [FieldSettingAttribute(true, true, "", "", false)]
        public string Aciklama
        {
            get { return aciklama; }
            set { Setting().NotifyPropertyChanged("Aciklama", value); }
        }

        public DateTime iptalTarihi;
        [FieldSettingAttribute(true, true, "", "", false)]
        public DateTime IptalTarihi
        {
            get { return iptalTarihi; }
            set { Setting().NotifyPropertyChanged("IptalTarihi", value); }
        }
        public string iptalEdenKullanici;
        [FieldSettingAttribute(true, true, "", "", false)]
        public string IptalEdenKullanici
        {
            get { return iptalEdenKullanici; }
            set { Setting().NotifyPropertyChanged("IptalEdenKullanici", value); }
        }

        public EntityList<AlisIrsaliyeItem> satirlar;
        [FieldSettingAttribute(true, false)]
        public EntityList<AlisIrsaliyeItem> Satirlar
        {
            get
            {
                if (satirlar == null)
                {
                    // Lines are joined to this note through their Irsaliye field and read on first
                    // access.
                    satirlar = new EntityList<AlisIrsaliyeItem>("Irsaliye", this);
                    satirlar.Oku(false);
                }
                return satirlar;
            }
        }
    }
}
