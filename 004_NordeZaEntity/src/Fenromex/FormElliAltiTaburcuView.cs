/*
 * Result row shape shared by two queries in FormElliAltiVerIki.BilgileriTopla, the discharge query
 * and the death query. Each query fills the columns it needs and selects constant 0 for the rest,
 * and the caller matches rows to form lines by ServisGrupId.
 */
using System.Xml.Serialization;
using Core.Model;
using static Core.Model.Utility;
using Core.Model.Db;
using Core.Model.Exceptions;

namespace NordeZa.Entity.Fenromex
{
    [ClassSetting(false, "", true, false)]
    public class FormElliAltiTaburcuView : EntityCustom
    {
        public long servisGrupId;
        [FieldSetting(true, true, "", "", true)]
        public long ServisGrupId { get { return servisGrupId; } set { Setting().NotifyPropertyChanged("ServisGrupId", value); } }

        /// <summary>
        /// The discharge query fills this with COUNT(DISTINCT FORM_ID) and the death query with 0;
        /// BilgileriTopla does not read it.
        /// </summary>
        public int servisteYatanHastaSayisi;
        [FieldSetting(true, true)]
        public int ServisteYatanHastaSayisi { get { return servisteYatanHastaSayisi; } set { Setting().NotifyPropertyChanged("ServisteYatanHastaSayisi", value); } }

        /// <summary>
        /// Both queries select the Ucretsiz columns as constant 0, so any sum that adds them gets
        /// nothing from them.
        /// </summary>
        public int ucretsizOlanHastaSayisi;
        [FieldSetting(true, true)]
        public int UcretsizOlanHastaSayisi { get { return ucretsizOlanHastaSayisi; } set { Setting().NotifyPropertyChanged("UcretsizOlanHastaSayisi", value); } }

        public int ucretsizTaburcuHastaSayisi;
        [FieldSetting(true, true)]
        public int UcretsizTaburcuHastaSayisi { get { return ucretsizTaburcuHastaSayisi; } set { Setting().NotifyPropertyChanged("UcretsizTaburcuHastaSayisi", value); } }

        public int ucretsizYatilanGunSayisi;
        [FieldSetting(true, true)]
        public int UcretsizYatilanGunSayisi { get { return ucretsizYatilanGunSayisi; } set { Setting().NotifyPropertyChanged("UcretsizYatilanGunSayisi", value); } }

        /// <summary>
        /// Only the death query sets this, as COUNT(*) per group, and it is the only column read
        /// from that result.
        /// </summary>
        public int ucretliOlanHastaSayisi;
        [FieldSetting(true, true)]
        public int UcretliOlanHastaSayisi { get { return ucretliOlanHastaSayisi; } set { Setting().NotifyPropertyChanged("UcretliOlanHastaSayisi", value); } }

        public int ucretliTaburcuHastaSayisi;
        [FieldSetting(true, true)]
        public int UcretliTaburcuHastaSayisi { get { return ucretliTaburcuHastaSayisi; } set { Setting().NotifyPropertyChanged("UcretliTaburcuHastaSayisi", value); } }

        /// <summary>
        /// Sum of DATEDIFF in days between YATIS_TARIHI and CIKIS_TARIHI; for example, admission on
        /// the 1st and discharge on the 4th adds 3.
        /// </summary>
        public int ucretliYatilanGunSayisi;
        [FieldSetting(true, true)]
        public int UcretliYatilanGunSayisi { get { return ucretliYatilanGunSayisi; } set { Setting().NotifyPropertyChanged("UcretliYatilanGunSayisi", value); } }
    }
}
