/*
 * A small, always-on-top search dialog with a filter-type combo box, a text box and an Ara button.
 * The caller sets headerText and searchText before showing it. When it is shown, the text box is
 * prefilled, the filter type is set to Iceren and the header is appended to the title. Ara, or
 * Enter through AcceptButton, copies the text and filter type back into the public fields with
 * DialogResult OK. Any other way of closing yields Cancel.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CoreControls.Controls;
using CoreControls.Controls.Comm;
using CoreControls.Controls.ComboBox;
using CoreControls.Controls.Grid;
using Core.Model;

namespace CoreControls.Forms
{
    public class FindDiaologForm : Form
    {
        public String headerText;
        public String searchText;
        public FiltreTipleri searchType;

        #region InitForm
        public FindDiaologForm()
        {

            this.InitializeComponent();

            // This button is never added to Controls. It only serves as CancelButton, so Escape
            // fires its Click handler and closes the dialog.
            Button c = new Button();

            CancelButton = c;

            c.Click += new EventHandler(cancelButton_Click);
        }
        #endregion
        #region Event Listener
        void cancelButton_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            textBoxAra.Text = searchText;
            // The filter type is reset to Iceren on every showing, whatever searchType held
            // before.
            zEnumComboBox1.SelectedValue = FiltreTipleri.Iceren;
            Text = Text + " >> " + headerText;

        }

        private void buttonAra_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a modal form closes it after this handler returns, so both
            // fields are filled before the caller regains control.
            DialogResult = DialogResult.OK;
            searchText = textBoxAra.Text;
            searchType = (FiltreTipleri)zEnumComboBox1.SelectedValue;
        }
        protected override void OnClosing(CancelEventArgs e)
        {

            // Any close not started by Ara is reported as Cancel, so callers only need to test for
            // OK.
            if (DialogResult != DialogResult.OK)
            {
                DialogResult = DialogResult.Cancel;
            }
            base.OnClosing(e);
        }

        #endregion
        #region Component Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private TextBox textBoxAra;
        private Button buttonAra;
        private ZEnumComboBox zEnumComboBox1;
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }



        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.textBoxAra = new System.Windows.Forms.TextBox();
            this.buttonAra = new System.Windows.Forms.Button();
            this.zEnumComboBox1 = new CoreControls.Controls.ComboBox.ZEnumComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.zEnumComboBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // textBoxAra
            // 
            this.textBoxAra.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxAra.Location = new System.Drawing.Point(109, 0);
            this.textBoxAra.Name = "textBoxAra";
            this.textBoxAra.Size = new System.Drawing.Size(300, 20);
            this.textBoxAra.TabIndex = 0;
            // 
            // buttonAra
            // 
            this.buttonAra.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonAra.Location = new System.Drawing.Point(410, 0);
            this.buttonAra.Name = "buttonAra";
            this.buttonAra.Size = new System.Drawing.Size(34, 21);
            this.buttonAra.TabIndex = 1;
            this.buttonAra.Text = "Ara";
            this.buttonAra.UseVisualStyleBackColor = true;
            this.buttonAra.Click += new System.EventHandler(this.buttonAra_Click);
            // 
            // zEnumComboBox1
            // 
            this.zEnumComboBox1.BackControl = null;
            this.zEnumComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.zEnumComboBox1.EnumName = "Core.Model.FiltreTipleri";
            this.zEnumComboBox1.Location = new System.Drawing.Point(-2, 0);
            this.zEnumComboBox1.Name = "zEnumComboBox1";
            this.zEnumComboBox1.Size = new System.Drawing.Size(110, 23);
            this.zEnumComboBox1.TabIndex = 2;
            // 
            // FindDiaologForm
            // 
            this.AcceptButton = this.buttonAra;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(443, 20);
            this.ControlBox = false;
            this.Controls.Add(this.zEnumComboBox1);
            this.Controls.Add(this.buttonAra);
            this.Controls.Add(this.textBoxAra);
            this.Name = "FindDiaologForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Ara";
            this.TopMost = true;
            ((System.ComponentModel.ISupportInitialize)(this.zEnumComboBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #endregion
    }
}
