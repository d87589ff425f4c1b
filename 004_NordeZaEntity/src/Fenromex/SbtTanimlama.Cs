namespace NordeZa.Entity.Fenromex
{
    using Core.Model;
    using System.Runtime.CompilerServices;

    [ClassSetting(true, "", false, false)]
    public class SbtTanimlama : EntityCustom
    {
        private string adi;
        private string entityFullName;
        private string skrsSelectFormFullName;

        public string Adi
        {
            get
            {
                return this.adi;
            }
            set
            {
                this.adi = value;
            }
        }

        public string EntityFullName
        {
            get
            {
                return this.entityFullName;
            }
            set
            {
                this.entityFullName = value;
            }
        }

        public string SkrsSelectFormFullName
        {
            get
            {
                return this.skrsSelectFormFullName;
            }
            set
            {
                this.skrsSelectFormFullName = value;
            }
        }
    }
}
