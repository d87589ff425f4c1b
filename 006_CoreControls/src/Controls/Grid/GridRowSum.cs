/*
 * Keeps a running decimal total of one named property across grid rows, together with the grid
 * column name and header text that the total belongs to.
 */
using Core.Model;

namespace CoreControls.Controls.Grid
{
    internal class GridRowSum
    {
        private string columnName;
        private string headerText;
        private string propertyName;
        private decimal sumValue;
        public string ColumnName
        {
            get
            {
                return columnName;
            }
            set
            {
                columnName = value;
            }
        }
        public string HeaderText
        {
            get
            {
                return headerText;
            }
            set
            {
                headerText = value;
            }
        }
        public string PropertyName
        {
            get
            {
                return propertyName;
            }
            set
            {
                propertyName = value;
            }
        }
        /// <summary>
        /// Because SetValue only ever adds, setting SumValue to 0 starts a fresh total.
        /// </summary>
        public decimal SumValue
        {
            get
            {
                return sumValue;
            }
            set
            {
                sumValue = value;
            }
        }        
        public void SetValue(object row)
        {   
            // The value is read by property name from the row object, and a null result adds 0 so
            // the total stays the same. Any other value goes through Convert.ToDecimal; for
            // example, a total of 10 plus a value of 2.5 gives 12.5.
            object _obj = Core.Model.Service.GetPropertyValue(row, propertyName);            
            sumValue = sumValue + System.Convert.ToDecimal(_obj == null ? new decimal(0) : _obj);
        }
    }
}
