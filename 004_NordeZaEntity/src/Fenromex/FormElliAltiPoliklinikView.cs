/*
 * One result row of the outpatient query in FormElliAltiVerIki.BilgileriTopla, holding a service
 * group ID and its count of distinct forms; BilgileriTopla matches it to form lines by
 * ServisGrupId.
 */
using System.Xml.Serialization;
using Core.Model;
using static Core.Model.Utility;
using Core.Model.Db;
using Core.Model.Exceptions;

namespace NordeZa.Entity.Fenromex
{
    [ClassSetting(false, "", true, false)]
    public class FormElliAltiPoliklinikView : EntityCustom
    {
        public long servisGrupId;
        [FieldSetting(true, true, "", "", true)]
        public long ServisGrupId { get { return servisGrupId; } set { Setting().NotifyPropertyChanged("ServisGrupId", value); } }

        public int poliklinikSayisi;
        [FieldSetting(true, true)]
        public int PoliklinikSayisi { get { return poliklinikSayisi; } set { Setting().NotifyPropertyChanged("PoliklinikSayisi", value); } }
    }
}
