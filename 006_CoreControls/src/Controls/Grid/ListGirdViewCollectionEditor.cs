/*
 * Design-time collection editor for a grid's columns: it offers three stock column types to add,
 * builds each through its parameterless constructor and labels entries with their runtime type.
 */
using System;
using System.Drawing.Design;
using System.ComponentModel.Design;
using System.Windows.Forms;

namespace CoreControls.Controls.Grid
{
    internal class ListGirdViewCollectionEditor : CollectionEditor
    {
        public ListGirdViewCollectionEditor(Type type)
            : base(type)
        {
        }


        protected override string GetDisplayText(object value)
        {
            // Appends the item's runtime type name, so a check box column shows as its base text
            // followed by " (DataGridViewCheckBoxColumn)".
            return base.GetDisplayText(value) + " (" + value.GetType().Name + ")";
        }

        protected override Type CreateCollectionItemType()
        {
            return typeof(DataGridViewColumn);
        }
        protected override Type[] CreateNewItemTypes()
        {
            Type[] types = new Type[3];
            types[0] = typeof(DataGridViewTextBoxColumn);
            types[1] = typeof(DataGridViewCheckBoxColumn);
            types[2] = typeof(DataGridViewImageColumn);
            return types;
        }


        protected override object CreateInstance(Type itemType) 
        {
            DataGridViewColumn item = itemType
                .GetConstructor(Type.EmptyTypes).Invoke(null) as DataGridViewColumn;
            return item;
        }
    }
}
