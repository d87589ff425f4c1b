/*
 * Holds an AnlasmaliAnaKurum record under the ANLASMALI_ANA_KURUM name given in ClassSetting, with
 * a name, an id and a SolriRa SkrsOdemeSekli reference. It derives from EntityCustom, and each
 * FieldSetting carries an explicit upper-case name such as ANA_KURUM_ADI; the Core.Model.Entity
 * classes here pass empty strings instead.
 */
using System;
using Core.Model;

namespace NordeZa.Entity.Fenromex
{
    [ClassSetting(true, "ANLASMALI_ANA_KURUM", true, true)]
    public class AnlasmaliAnaKurum : EntityCustom
    {
        public string adi;
        public System.Int64 iD;
        public NordeZa.Entity.SolriRa.SkrsOdemeSekli skrsOdemeSekli;
        public System.Int64 skrsOdemeSekli_ID;


        [FieldSetting(true, false, "Adı Kısımını Boş Geçemezsiniz", "ANA_KURUM_ADI", false)]
        public string Adi
        {
            get
            {
                return adi;
            }
            set
            {
                Setting().NotifyPropertyChanged("Adi", value, false);
            }
        }

        /// <summary>
        /// The last FieldSetting argument is true, as on each ID property in these files.
        /// </summary>
        [FieldSetting(true, true, "", "ANA_KURUM_ID", true)]
        public Int64 ID
        {
            get
            {
                return iD;
            }
            set
            {
                Setting().NotifyPropertyChanged("ID", value, false);
            }
        }
        [FieldSetting(true, true, "", JoinType.LeftJoin, "SKRS_ODEME_SEKLI_ID", false, false)]
        public NordeZa.Entity.SolriRa.SkrsOdemeSekli SkrsOdemeSekli
        {
            get
            {
                // Reads by skrsOdemeSekli_ID, within the current session, only while the field is
                // null, and keeps a non-null result.
                if (skrsOdemeSekli == null)
                    skrsOdemeSekli = Utility.Service.ReadEntity<NordeZa.Entity.SolriRa.SkrsOdemeSekli>(skrsOdemeSekli_ID, Setting().tanimlamaModundaOkundu, false, Setting().CurrentSession);
                return skrsOdemeSekli;
            }
            set
            {
                Setting().NotifyPropertyChanged("SkrsOdemeSekli", value, true);
            }
        }
    }
}
