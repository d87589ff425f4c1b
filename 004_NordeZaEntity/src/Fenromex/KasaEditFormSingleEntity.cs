using System;
using Core.Model;
using NordeZa.Entity.Muhasebe;

namespace NordeZa.Entity.Fenromex
{
    using static Core.Model.Utility;

    /// <summary>
    /// What the cash-desk day screen shows: a desk, the closing picked for it (none: the desk's
    /// open period) and the transfers into and out of the desk in that period. It is not stored.
    /// </summary>
    [ClassSetting(false)]
    public class KasaEditFormSingleEntity : Core.Model.Entity
    {
        public VezneKasa vezneKasa; public long vezneKasa_ID;
        public VezneKasaKapama kapaliKasa; public long kapaliKasa_ID;
        private EntityList<VezneKasaTransfer> kasayaGirisler;
        private EntityList<VezneKasaTransfer> kasadanCikislar;

        [FieldSetting(true, true, "", JoinType.LeftJoin, "", true, false)]
        public VezneKasa VezneKasa
        {
            // The screen's entity is created as read (no defaults): it starts on the user's desk.
            get { if (vezneKasa == null) vezneKasa = Bellek.AktifKasa; return vezneKasa; }
            set
            {
                Setting().NotifyPropertyChanged("VezneKasa", value, true);
                kasayaGirisler = null;
                kasadanCikislar = null;
            }
        }

        [FieldSetting(true, true, "", JoinType.LeftJoin, "", true, false)]
        public VezneKasaKapama KapaliKasa
        {
            get { return kapaliKasa; }
            set
            {
                Setting().NotifyPropertyChanged("KapaliKasa", value, true);
                kasayaGirisler = null;
                kasadanCikislar = null;
            }
        }

        private bool AcikDonem
        {
            get { return KapaliKasa == null || KapaliKasa.IsNull; }
        }

        /// <summary>
        /// Transfers into the desk: those of the picked closing, else those no closing holds yet.
        /// </summary>
        public EntityList<VezneKasaTransfer> KasayaGirisler
        {
            get
            {
                if (kasayaGirisler == null)
                {
                    if (!AcikDonem)
                        kasayaGirisler = KapaliKasa.KasayaGirisler;
                    else
                    {
                        Filtre filtre = new Filtre("HedefKasa", FiltreTipleri.Esit, VezneKasa);
                        filtre.Ve("HedefKasaKapama", FiltreTipleri.Esit, null);
                        kasayaGirisler = Service.ReadCollection<VezneKasaTransfer>(filtre, true, false);
                    }
                }
                return kasayaGirisler;
            }
        }

        /// <summary>
        /// Transfers out of the desk: those of the picked closing, else those no closing holds yet.
        /// </summary>
        public EntityList<VezneKasaTransfer> KasadanCikislar
        {
            get
            {
                if (kasadanCikislar == null)
                {
                    if (!AcikDonem)
                        kasadanCikislar = KapaliKasa.KasadanCikislar;
                    else
                    {
                        Filtre filtre = new Filtre("KaynakKasa", FiltreTipleri.Esit, VezneKasa);
                        filtre.Ve("KaynakKasaKapama", FiltreTipleri.Esit, null);
                        kasadanCikislar = Service.ReadCollection<VezneKasaTransfer>(filtre, true, false);
                    }
                }
                return kasadanCikislar;
            }
        }

        /// <summary>
        /// The screen starts on the user's own desk and its open period.
        /// </summary>
        public override void SetDefaultValues()
        {
            base.SetDefaultValues();
            VezneKasa = Bellek.AktifKasa;
        }

        /// <summary>
        /// Closes the user's desk: a closing from the end of the last one (or now, for a desk never
        /// closed) to now takes every open slip, receipt and transfer of the desk.
        /// </summary>
        public void KasayiKapat()
        {
            DateTime simdi = Core.Model.Service.CurrentDateTime;
            EntityList<VezneKasaKapama> oncekiler = Service.ReadCollection<VezneKasaKapama>(new Filtre("VezneKasa", FiltreTipleri.Esit, Bellek.AktifKasa), false, false);
            VezneKasaKapama kapama = Core.Model.Service.CreateEntity<VezneKasaKapama>(false);
            kapama.VezneKasa = Bellek.AktifKasa;
            kapama.AcilisTarihi = oncekiler.Count > 0 ? oncekiler.GetEntity<VezneKasaKapama>(oncekiler.Count - 1).KapanisTarihi : simdi;
            kapama.KapanisTarihi = simdi;
            kapama.MuhasebeFlg = "H";
            kapama.KapatanKullanici = Service.AktifKullanici.UserName;
            kapama.InsertUser = Service.AktifKullanici.UserName;
            kapama.InsertTime = simdi;
            kapama.KasayiKapat();
            VezneKasa = Bellek.AktifKasa;
            KapaliKasa = null;
        }
    }
}
