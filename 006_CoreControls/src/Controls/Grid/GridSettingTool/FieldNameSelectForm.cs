/*
 * A dialog listing the browsable property names of a record in sorted order. Double-clicking a
 * name or pressing the button stores it in FieldName and closes the form with DialogResult.OK.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CoreControls.Controls.Grid.GridSettingTool
{
    /// <summary>Lets the user pick one of a record's property names for a grid column (FieldName).</summary>
    public class FieldNameSelectForm : Form
    {
        ListBox liste = new ListBox();
        string fieldName;

        public FieldNameSelectForm(object entity)
        {
            Text = "Alan Seçimi";
            Size = new Size(320, 420);
            StartPosition = FormStartPosition.CenterParent;
            liste.Dock = DockStyle.Fill;
            liste.Sorted = true;
            // TypeDescriptor reads the properties of the instance, so a type that supplies its own
            // property descriptors shows those.
            foreach (PropertyDescriptor pd in TypeDescriptor.GetProperties(entity))
                if (pd.IsBrowsable)
                    liste.Items.Add(pd.Name);
            liste.DoubleClick += delegate { Sec(); };
            Button tamam = new Button();
            tamam.Text = "Seç";
            tamam.Dock = DockStyle.Bottom;
            tamam.Click += delegate { Sec(); };
            // The list is added before the button, and docking runs in reverse order of adding, so
            // the button takes the bottom strip and the list fills the rest.
            Controls.Add(liste);
            Controls.Add(tamam);
        }

        public string FieldName
        {
            get { return fieldName; }
        }

        void Sec()
        {
            // With nothing chosen, the form stays open and FieldName stays null.
            if (liste.SelectedItem == null)
                return;
            fieldName = (string)liste.SelectedItem;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
