/*
 * Maps an Anahtarlar value, combined with three boolean flags IsCtrl, IsShit and IsAlt, to a
 * KdvSabiti and a Parametre. The two references are fetched on their first read from kdvSabiti_ID
 * and parametre_ID through Utility.Service.ReadEntity and then cached. Their FieldSetting
 * attributes differ: KdvSabiti uses JoinType.LeftJoin and Parametre uses JoinType.InnerJoin. There
 * is no Validation override here.
 */
using System.Xml.Serialization;
using Core.Model;
using Core.Model.Exceptions;
using static Core.Model.Utility;

namespace NordeZa.Entity.Muhasebe
{
    [ClassSetting(false, "", true, false)]
    public class KdvHesapPlaniMap : Core.Model.Entity
    {
        public Anahtarlar anahtar;
        [FieldSetting(true, false, "", "", false)]
        public Anahtarlar Anahtar
        {
            get { return anahtar; }
            set { Setting().NotifyPropertyChanged("Anahtar", value); }
        }
        
        public bool isCtrl;
        [FieldSetting(true, true, "", "", false)]
        public bool IsCtrl
        {
            get { return isCtrl; }
            set { Setting().NotifyPropertyChanged("IsCtrl", value); }
        }
        
        public bool isShit;
        [FieldSetting(true, true, "", "", false)]
        public bool IsShit
        {
            get { return isShit; }
            set { Setting().NotifyPropertyChanged("IsShit", value); }
        }
        
        public bool isAlt;
        [FieldSetting(true, true, "", "", false)]
        public bool IsAlt
        {
            get { return isAlt; }
            set { Setting().NotifyPropertyChanged("IsAlt", value); }
        }

        public KdvSabiti kdvSabiti;
        public long kdvSabiti_ID;
        /// <summary>
        /// A zero kdvSabiti_ID still goes to ReadEntity on the first read. Whatever comes back,
        /// including null, is what the getter returns, and a null result is requested again on the
        /// next read.
        /// </summary>
        [FieldSetting(true, false, "Kdv Sabitini Boş Geçemesniz", JoinType.LeftJoin, "", false, false)]
        public KdvSabiti KdvSabiti
        {
            get {
                if (kdvSabiti == null)
                    kdvSabiti = Utility.Service.ReadEntity<KdvSabiti>(kdvSabiti_ID, Setting().tanimlamaModundaOkundu, false, Setting().CurrentSession);
                return kdvSabiti; 
            }
            set { Setting().NotifyPropertyChanged("KdvSabiti", value, true); }
        }

        public Parametre parametre;
        public long parametre_ID;
        /// <summary>
        /// Same lazy, cached load as KdvSabiti, keyed by parametre_ID, but marked
        /// JoinType.InnerJoin and with no error text in its FieldSetting.
        /// </summary>
        [FieldSetting(true, false, "", JoinType.InnerJoin, "", true, false)]
        public Parametre Parametre
        {
            get
            {
                if (parametre == null)
                    parametre = Utility.Service.ReadEntity<Parametre>(parametre_ID, Setting().tanimlamaModundaOkundu, false, Setting().CurrentSession);
                return parametre;
            }
            set { Setting().NotifyPropertyChanged("Parametre", value, true); }
        }


    }
}
