/*
 * Pairs a BaseEntity with the name of one of its fields. The constructor sets both, and the two
 * properties read or replace them without any checks.
 */
namespace Core.Model
{
    /// <summary>
    /// Lazy Reader için
    /// </summary>
    internal class DataOku
    {
        private BaseEntity entity;

        public BaseEntity Entity
        {
            get { return entity; }
            set { entity = value; }
        }
        private string fieldName;

        public string FieldName
        {
            get { return fieldName; }
            set { fieldName = value; }
        }

        public DataOku(BaseEntity entity, string fieldName)
        {
            this.entity = entity;
            this.fieldName = fieldName;
        }


    }
}
