namespace NordeZa.Entity.Fenromex.Yetki
{
    using System.Runtime.CompilerServices;

    public class SabitDeger
    {
        private object bindValue;
        private string displayValue;

        public object BindValue
        {
            get
            {
                return this.bindValue;
            }
            set
            {
                this.bindValue = value;
            }
        }

        public string DisplayValue
        {
            get
            {
                return this.displayValue;
            }
            set
            {
                this.displayValue = value;
            }
        }
    }
}
