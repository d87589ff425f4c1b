/*
 * Gives an SbtBase record a SkrsYatisinAciliyeti reference, kept as skrs_ID and loaded into skrs
 * the first time Skrs is read.
 */
using Core.Model;
using NordeZa.Entity.SolriRa;

namespace NordeZa.Entity.Fenromex
{
    [ClassSetting(true, "", true, false)]
    public class SbtYatisinAciliyeti : SbtBase
    {
        public SkrsYatisinAciliyeti skrs;
        public long skrs_ID;
        [FieldSetting(true, true, "",JoinType.LeftJoin, "")]
        public SkrsYatisinAciliyeti Skrs
        {
            get
            {
                // A null field or a null lookup result leads to another ReadEntity call on the
                // next read.
                if (skrs == null)
                    skrs = Utility.Service.ReadEntity<SkrsYatisinAciliyeti>(skrs_ID, Setting().tanimlamaModundaOkundu,Setting().CurrentSession);
                return skrs;
            }
            set
            {
                Setting().NotifyPropertyChanged("Skrs", value, true);
            }
        }        
    }
}
