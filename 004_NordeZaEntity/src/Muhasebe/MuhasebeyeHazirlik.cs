/*
 * Plain holder pairing an account with an amount and a text amount type. Its properties store
 * values directly, without the change notification that the other entities route their setters
 * through.
 */
using Core.Model;

namespace NordeZa.Entity.Muhasebe
{
    [ClassSettingAttribute(false, "", true, false)]
    public class MuhasebeyeHazirlik : BaseEntity
    {
        #region Alanlar
        private HesapPlani hesapPlani;
        private decimal tutar;
        private string tutarTipi;
        #endregion Alanlar


        public HesapPlani HesapPlani
        {
            get { return hesapPlani; }
            set { hesapPlani = value; }
        }

        public decimal Tutar
        {
            get { return tutar; }
            set { tutar = value; }
        }

        public string TutarTipi
        {
            get { return tutarTipi; }
            set { tutarTipi = value; }
        }
    }
}
