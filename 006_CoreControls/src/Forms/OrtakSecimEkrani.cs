/*
 * Builds the pick list's columns from the entity type of the caller's list before the form's
 * start-up continues. The type comes from the list's EntityFullName through the service's assembly
 * or, failing that, from the first row. One read-only text column is made per browsable property
 * of a plain value type whose name is not in the hidden set.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Core.Model;
using CoreControls.Controls.Grid;

namespace CoreControls.Forms
{
    /// <summary>
    /// The common pick list that select fields open by name: it shows the rows of the caller's
    /// SelectParameter.DefaultList (filtered by its Filtre), one column per plain property of the
    /// rows, and returns the picked row in Selections.
    /// </summary>
    public class OrtakSecimEkrani : SelectFormForGrid
    {
        /// <summary>
        /// Property names that never get a column, even when browsable and of a plain type.
        /// </summary>
        static readonly string[] gizli = { "ID", "InsUser", "UpdUser", "InsTime", "UpdTime", "IsNull", "AltText", "UstText" };

        public OrtakSecimEkrani()
        {
            Text = "Seçim";
        }

        public override void BeforeInitialize()
        {
            // Columns are built only when the grid has none, so a grid that already has columns
            // keeps them and gets none added.
            if (Parameter.DefaultList != null && zSelectGrid.Columns.Count == 0)
                KolonlariOlustur(Parameter.DefaultList);
            base.BeforeInitialize();
        }

        void KolonlariOlustur(IEntityList list)
        {
            Type type = null;
            if (!string.IsNullOrEmpty(list.EntityFullName))
                type = Service.GetAssembly(list.EntityFullName).GetType(list.EntityFullName);
            // With no name, or a name that assembly cannot resolve, the first row's runtime type
            // is used; an empty list leaves type null and no columns are made.
            if (type == null)
                foreach (object o in list)
                {
                    type = o.GetType();
                    break;
                }
            if (type == null)
                return;
            foreach (PropertyDescriptor pd in TypeDescriptor.GetProperties(type))
            {
                // A nullable type is reduced to its underlying type, so int? passes the plain-type
                // test as int does.
                Type t = Nullable.GetUnderlyingType(pd.PropertyType) ?? pd.PropertyType;
                if (!pd.IsBrowsable || Array.IndexOf(gizli, pd.Name) >= 0)
                    continue;
                // References to other entities and collections get no column.
                if (!(t.IsPrimitive || t.IsEnum || t == typeof(string) || t == typeof(decimal) || t == typeof(DateTime)))
                    continue;
                ZTextBoxColumn column = new ZTextBoxColumn();
                // For example, property Adi gives a column AdiClm bound to Adi.
                column.Name = pd.Name + "Clm";
                column.DataPropertyName = pd.Name;
                column.HeaderText = pd.DisplayName;
                column.Editable = false;
                zSelectGrid.Columns.Add(column);
            }
        }
    }
}
