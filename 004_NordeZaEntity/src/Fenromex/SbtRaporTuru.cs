/*
 * Ties an SbtBase record to a SkrsRaporTuru record by skrs_ID. The record is loaded the first time
 * Skrs is read, and the cached instance is reused afterwards.
 */
using Core.Model;
using NordeZa.Entity.SolriRa;

namespace NordeZa.Entity.Fenromex
{
    [ClassSetting(true, "", true, false)]
    public class SbtRaporTuru : SbtBase
    {
        public SkrsRaporTuru skrs;
        public long skrs_ID;
        [FieldSetting(true, true, "",JoinType.LeftJoin, "")]
        public SkrsRaporTuru Skrs
        {
            get
            {
                // Changing skrs_ID after the first read does not reload, because a non-null skrs
                // skips the lookup.
                if (skrs == null)
                    skrs = Utility.Service.ReadEntity<SkrsRaporTuru>(skrs_ID, Setting().tanimlamaModundaOkundu,Setting().CurrentSession);
                return skrs;
            }
            set
            {
                Setting().NotifyPropertyChanged("Skrs", value, true);
            }
        }        
    }
}
