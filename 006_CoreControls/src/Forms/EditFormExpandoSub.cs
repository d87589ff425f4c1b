/*
 * An edit form variant for use as a sub-form. Its Save command is relabelled to return to the
 * form, and a Ctrl+G "Geri Dön" command, shown on a button and in the general command list, closes
 * the form. The title bar has no control box.
 */
using System;
using CoreControls.Controls;
using CoreControls.Controls.Comm;
using System.Windows.Forms;

namespace CoreControls.Forms
{
    public class EditFormExpandoSub : EditForm
    {
        private System.ComponentModel.IContainer components;
        private ZButton zButton1;
        private ZCommand zCommandGeriDon;

        public EditFormExpandoSub()
        {
            InitializeComponent();
        }
        public override void AfterInitialize()
        {
            base.AfterInitialize();
            // The handler attached here only closes the form and saves nothing itself.
            zCommandGeriDon.Execute += new EventHandler(zCommandGeriDon_Execute);
        }

        void zCommandGeriDon_Execute(object sender, EventArgs e)
        {
            this.Close();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EditFormExpandoSub));
            zButton1 = new ZButton();
            zCommandGeriDon = new ZCommand();
            ((System.ComponentModel.ISupportInitialize)zEntitySourceGenel).BeginInit();
            this.SuspendLayout();
            // 
            // Save
            // 
            Save.IconImage = (System.Drawing.Image)resources.GetObject("Save.IconImage");
            Save.Text = "&Forma Geri Dön";
            // 
            // zKomutlarGenel
            // 
            zKomutlarGenel.Komutlar.Add(zCommandGeriDon);
            // 
            // zButton1
            // 
            zButton1.Command = zCommandGeriDon;
            zButton1.Location = new System.Drawing.Point(4, 3);
            zButton1.Name = "zButton1";
            zButton1.Size = new System.Drawing.Size(79, 22);
            zButton1.TabIndex = 0;
            // 
            // zCommandGeriDon
            // 
            zCommandGeriDon.IconImage = ResimKutuphanesi.Prior;
            zCommandGeriDon.Name = "zCommandGeriDon";
            zCommandGeriDon.ParentForm = this;
            zCommandGeriDon.ShortcutKey = Keys.G | Keys.Control;
            zCommandGeriDon.Text = "Geri Dön";
            zCommandGeriDon.YetkilendirmeYapilacak = false;
            // 
            // EditFormExpandoSub
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(804, 607);
            ControlBox = false;
            this.Controls.Add(zButton1);
            this.Name = "EditFormExpandoSub";
            Text = "";
            ((System.ComponentModel.ISupportInitialize)zEntitySourceGenel).EndInit();
            this.ResumeLayout(false);
        }
    }
}
