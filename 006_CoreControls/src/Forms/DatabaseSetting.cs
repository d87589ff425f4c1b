/*
 * Lets the user edit a list of DatabaseType entries in a grid. On load, the list is read from the
 * XML file named by ProviderInfo.file and bound to the grid. Kaydet writes the whole list back to
 * that file and closes with OK, while Vazgeç closes with Cancel and writes nothing. Grid edits
 * change the in-memory list through the binding source, so none reach the file unless Kaydet is
 * pressed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Core.Model;
using Core.Model.DataTypeClass;
using CoreControls.Controls.Grid;

namespace CoreControls.Forms
{
    public class DatabaseSetting : Form
    {
        /// <summary>
        /// Filled only in DatabaseSetting_Load, which button1_Click depends on.
        /// </summary>
        EntityList<DatabaseType> databases;
        private IContainer components;
        private DataGridView dataGridView1;
        private Button button1;
        private Button button2;
        private ZTextBoxColumn zTextBoxColumn1;
        private ZTextBoxColumn zTextBoxColumn2;
        private ZTextBoxColumn zTextBoxColumn3;
        private ZEnumComboBoxColumn zEnumComboBoxColumn1;
        private ZTextBoxColumn zTextBoxColumn4;
        private ZTextBoxColumn zTextBoxColumn5;
        private ZTextBoxColumn Adi;
        private ZTextBoxColumn Sunucu;
        private ZTextBoxColumn VeriTabani;
        private DataGridViewComboBoxColumn VeriTabaniTuru;
        private DataGridViewComboBoxColumn ConnectionTypeClm;
        private ZTextBoxColumn UserName;
        private ZTextBoxColumn Password;
        private DataGridViewTextBoxColumn CustomConnectionType;

        public DatabaseSetting()
        {
            InitializeComponent();
        }

        private void DatabaseSetting_Load(object sender, EventArgs e)
        {
            // Without this, the grid would add its own columns for every public property of
            // DatabaseType beside the designer columns.
            dataGridView1.AutoGenerateColumns = false;

            // The combo columns list raw enum values, so a bound ProviderType or ConnectionType
            // value must be one of these values for its cell to show a match.
            VeriTabaniTuru.DataSource = Enum.GetValues(typeof (ProviderType));
            ConnectionTypeClm.DataSource = Enum.GetValues(typeof (ConnectionType));
            databases = new EntityList<DatabaseType>();
            databases.ReadXml(ProviderInfo.file);
            BindingSource bind = new BindingSource();
            bind.DataSource = databases;
            dataGridView1.DataSource = bind;
            
            
        }

        private void button2_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Writes every row as currently bound, including rows the user added or changed in the
            // grid.
            databases.WriteXml(ProviderInfo.file);
            DialogResult = DialogResult.OK;
            Close();

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            dataGridView1 = new DataGridView();
            button1 = new Button();
            button2 = new Button();
            zTextBoxColumn1 = new ZTextBoxColumn();
            zTextBoxColumn2 = new ZTextBoxColumn();
            zTextBoxColumn3 = new ZTextBoxColumn();
            zEnumComboBoxColumn1 = new ZEnumComboBoxColumn();
            zTextBoxColumn4 = new ZTextBoxColumn();
            zTextBoxColumn5 = new ZTextBoxColumn();
            Adi = new ZTextBoxColumn();
            Sunucu = new ZTextBoxColumn();
            VeriTabani = new ZTextBoxColumn();
            VeriTabaniTuru = new DataGridViewComboBoxColumn();
            ConnectionTypeClm = new DataGridViewComboBoxColumn();
            UserName = new ZTextBoxColumn();
            Password = new ZTextBoxColumn();
            CustomConnectionType = new DataGridViewTextBoxColumn();
            ((ISupportInitialize)dataGridView1).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridView1.Columns.AddRange(new DataGridViewColumn[] { Adi, Sunucu, VeriTabani, VeriTabaniTuru, ConnectionTypeClm, UserName, Password, CustomConnectionType });
            dataGridView1.Location = new Point(1, 1);
            dataGridView1.Name = "dataGridView1";
            dataGridView1.Size = new Size(563, 221);
            dataGridView1.TabIndex = 0;
            // 
            // button1
            // 
            button1.Location = new Point(160, 228);
            button1.Name = "button1";
            button1.Size = new Size(75, 23);
            button1.TabIndex = 1;
            button1.Text = "Kaydet";
            button1.UseVisualStyleBackColor = true;
            button1.Click += new EventHandler(button1_Click);
            // 
            // button2
            // 
            button2.Location = new Point(325, 228);
            button2.Name = "button2";
            button2.Size = new Size(75, 23);
            button2.TabIndex = 2;
            button2.Text = "Vazgeç";
            button2.UseVisualStyleBackColor = true;
            button2.Click += new EventHandler(button2_Click);
            // 
            // zTextBoxColumn1
            // 
            zTextBoxColumn1.DataPropertyName = "Name";
            zTextBoxColumn1.HeaderText = "Adı";
            zTextBoxColumn1.Name = "zTextBoxColumn1";
            // 
            // zTextBoxColumn2
            // 
            zTextBoxColumn2.DataPropertyName = "Server";
            zTextBoxColumn2.HeaderText = "Sunucu";
            zTextBoxColumn2.Name = "zTextBoxColumn2";
            // 
            // zTextBoxColumn3
            // 
            zTextBoxColumn3.DataPropertyName = "Database";
            zTextBoxColumn3.HeaderText = "Veri Tabanı";
            zTextBoxColumn3.Name = "zTextBoxColumn3";
            // 
            // zEnumComboBoxColumn1
            // 
            zEnumComboBoxColumn1.DataPropertyName = "ConnectionType";
            zEnumComboBoxColumn1.EnumName = null;
            zEnumComboBoxColumn1.HeaderText = "Connection Type";
            zEnumComboBoxColumn1.Name = "zEnumComboBoxColumn1";
            // 
            // zTextBoxColumn4
            // 
            zTextBoxColumn4.DataPropertyName = "UserName";
            zTextBoxColumn4.HeaderText = "UserName";
            zTextBoxColumn4.Name = "zTextBoxColumn4";
            // 
            // zTextBoxColumn5
            // 
            zTextBoxColumn5.DataPropertyName = "Password";
            zTextBoxColumn5.HeaderText = "Password";
            zTextBoxColumn5.Name = "zTextBoxColumn5";
            // 
            // Adi
            // 
            Adi.DataPropertyName = "Name";
            Adi.HeaderText = "Adı";
            Adi.Name = "Adi";
            // 
            // Sunucu
            // 
            Sunucu.DataPropertyName = "Server";
            Sunucu.HeaderText = "Sunucu";
            Sunucu.Name = "Sunucu";
            // 
            // VeriTabani
            // 
            VeriTabani.DataPropertyName = "Database";
            VeriTabani.HeaderText = "Veri Tabanı";
            VeriTabani.Name = "VeriTabani";
            // 
            // VeriTabaniTuru
            // 
            VeriTabaniTuru.DataPropertyName = "ProviderType";
            VeriTabaniTuru.HeaderText = "Veri Tabanı Türü";
            VeriTabaniTuru.Name = "VeriTabaniTuru";
            VeriTabaniTuru.Resizable = DataGridViewTriState.True;
            VeriTabaniTuru.SortMode = DataGridViewColumnSortMode.Automatic;
            // 
            // ConnectionTypeClm
            // 
            ConnectionTypeClm.DataPropertyName = "ConnectionType";
            ConnectionTypeClm.HeaderText = "Connection Type";
            ConnectionTypeClm.Name = "ConnectionTypeClm";
            ConnectionTypeClm.Resizable = DataGridViewTriState.True;
            // 
            // UserName
            // 
            UserName.DataPropertyName = "UserName";
            UserName.HeaderText = "UserName";
            UserName.Name = "UserName";
            // 
            // Password
            // 
            Password.DataPropertyName = "Password";
            Password.HeaderText = "Password";
            Password.Name = "Password";
            // 
            // CustomConnectionType
            // 
            CustomConnectionType.DataPropertyName = "CustomConnectionString";
            CustomConnectionType.HeaderText = "CustomConnectionString";
            CustomConnectionType.Name = "CustomConnectionType";
            CustomConnectionType.Width = 400;
            // 
            // DatabaseSetting
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(566, 254);
            this.Controls.Add(button2);
            this.Controls.Add(button1);
            this.Controls.Add(dataGridView1);
            this.Name = "DatabaseSetting";
            Text = "DatabaseSetting";
            Load += new EventHandler(DatabaseSetting_Load);
            ((ISupportInitialize)dataGridView1).EndInit();
            this.ResumeLayout(false);
        }
    }
}
