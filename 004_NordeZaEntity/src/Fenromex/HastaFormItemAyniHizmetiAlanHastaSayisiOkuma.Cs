namespace NordeZa.Entity.Fenromex
{
    using Core.Model;
    using System.Runtime.CompilerServices;

    [ClassSetting(true, "V_HIZMET_ADEDI", true, false)]
    public class HastaFormItemAyniHizmetiAlanHastaSayisiOkuma : EntityCustom
    {
        private int adet;

        public int Adet
        {
            [CompilerGenerated]
            get
            {
                return this.adet;
            }
            [CompilerGenerated]
            set
            {
                this.adet = value;
            }
        }
    }
}
