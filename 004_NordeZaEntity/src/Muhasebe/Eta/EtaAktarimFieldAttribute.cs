/*
 * Declares an attribute that tags a property with a field name given once in the constructor and
 * replaceable later through FieldName.
 */
using System;

namespace NordeZa.Entity.Muhasebe.Eta
{
    public class EtaAktarimFieldAttribute : System.Attribute
    {
        private string logoFieldName;
        public EtaAktarimFieldAttribute(string fieldName)
        {
            this.logoFieldName = fieldName;
        }

        public string FieldName { get { return logoFieldName; } set { logoFieldName = value; } }
    }
}
