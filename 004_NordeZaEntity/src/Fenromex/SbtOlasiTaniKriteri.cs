/*
 * Links an SbtOlasiTaniKriteri to another record of its own type by olasiTaniKriteri_ID. The
 * linked record is loaded through Utility.Service.ReadEntity the first time OlasiTaniKriteri is
 * read.
 */
using Core.Model;
using NordeZa.Entity.SolriRa;

namespace NordeZa.Entity.Fenromex
{
    [ClassSetting(true, "", true, false)]
    public class SbtOlasiTaniKriteri : SbtBase
    {
        public SbtOlasiTaniKriteri olasiTaniKriteri;
        public long olasiTaniKriteri_ID;
        [FieldSetting(true, true, "", JoinType.LeftJoin, "")]
        public SbtOlasiTaniKriteri OlasiTaniKriteri
        {
            get
            {
                // Each level of a chain loads only when its own property is read, so reading one
                // record never walks the whole chain. A null result is not kept, and the next read
                // retries.
                if (olasiTaniKriteri == null)
                    olasiTaniKriteri = Utility.Service.ReadEntity<SbtOlasiTaniKriteri>(olasiTaniKriteri_ID, Setting().tanimlamaModundaOkundu, Setting().CurrentSession);
                return olasiTaniKriteri;
            }
            set
            {
                Setting().NotifyPropertyChanged("OlasiTaniKriteri", value, true);
            }
        }  
    }
}
