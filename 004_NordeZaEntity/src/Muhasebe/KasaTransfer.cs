/*
 * Records a transfer from one VezneKasa (KaynakKasa) to another (HedefKasa), with an amount on
 * each side, a date and an Aciklama. Both ends are loaded lazily from their _ID fields. A new
 * instance starts dated at Service.CurrentDateTime. When both kasalar share a ParaTipi, Validation
 * sets the two amounts equal before the base checks run.
 */
using System;
using System.Xml.Serialization;
using Core.Model;
using Core.Model.Exceptions;
using static Core.Model.Utility;

namespace NordeZa.Entity.Muhasebe
{
    [ClassSetting( false, "", true, false)]
    public class KasaTransfer : Core.Model.Entity
    {
        public VezneKasa kaynakKasa;
        public long kaynakKasa_ID;
        [FieldSetting(true, false, "Kaynak Kasayı Boş Geçemezsiniz", JoinType.InnerJoin, "", true, false)]
        public VezneKasa KaynakKasa
        {
            get {
                if (kaynakKasa == null)
                    kaynakKasa = Utility.Service.ReadEntity<VezneKasa>(kaynakKasa_ID, Setting().tanimlamaModundaOkundu, false, Setting().CurrentSession);
                return kaynakKasa;
            }
            set { Setting().NotifyPropertyChanged("KaynakKasa", value,true); }
        }
        public VezneKasa hedefKasa;
        public long hedefKasa_ID;
        [FieldSetting(true, false, "Hedef Kasayı Boş Geçemezsiniz", JoinType.InnerJoin, "", true, false)]
        public VezneKasa HedefKasa
        {
            get {
                if (hedefKasa == null)
                    hedefKasa = Utility.Service.ReadEntity<VezneKasa>(hedefKasa_ID, Setting().tanimlamaModundaOkundu, false, Setting().CurrentSession);
                return hedefKasa;
            }
            set { Setting().NotifyPropertyChanged("HedefKasa", value,true); }
        }

        public decimal kaynakTutar;
        [FieldSetting( true, false, "Transfer Edilecek Tutarı Boş Geçemezsiniz")]
        public decimal KaynakTutar
        {
            get { return kaynakTutar; }
            set { Setting().NotifyPropertyChanged("KaynakTutar", value); }
        }

        public decimal hedefTutar;
        [FieldSetting( true, false, "Diğer Kasaya Aktarılacak tutarı Boş Geçemezsiniz")]
        public decimal HedefTutar
        {
            get { return hedefTutar; }
            set { Setting().NotifyPropertyChanged("HedefTutar", value); }
        }

        public DateTime tarih;
        [FieldSetting( true, false, "Kasa Transferinde Tarihi Boş Geçemezsiniz")]
        public DateTime Tarih
        {
            get { return tarih; }
            set { Setting().NotifyPropertyChanged("Tarih", value); }
        }

        public string aciklama;
        [FieldSetting( true, true,"")]
        public string Aciklama
        {
            get { return aciklama; }
            set { Setting().NotifyPropertyChanged("Aciklama", value); }
        }

        /// <summary>
        /// Goes through the Tarih setter, so the default date is passed to NotifyPropertyChanged in
        /// the same way as any later edit.
        /// </summary>
        public KasaTransfer()
        {
            Tarih = Core.Model.Service.CurrentDateTime;
        }

        /// <summary>
        /// When KaynakKasa.ParaTipi equals HedefKasa.ParaTipi, HedefTutar is overwritten with
        /// KaynakTutar: 250 out means 250 in, whatever HedefTutar held before. When the ParaTipi
        /// values differ, both amounts stay as entered. The copy comes before base.Validation, so
        /// any base check sees the final HedefTutar. Reading both kasalar here loads them if they
        /// are not yet cached.
        /// </summary>
        public override void Validation()
        {
            if (KaynakKasa.ParaTipi.Equals(HedefKasa.ParaTipi))
                HedefTutar = KaynakTutar;
            base.Validation();
        }
    }
}
