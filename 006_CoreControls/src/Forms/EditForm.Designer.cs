namespace CoreControls.Forms
{
    partial class EditForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public CoreControls.Controls.ZEntitySource zEntitySourceGenel;

        protected internal CoreControls.Controls.Comm.ZCommand Save;
        protected internal CoreControls.Controls.Comm.ZCommand Cancel;
        protected internal CoreControls.Controls.Comm.ZCommand Undo;
        protected internal CoreControls.Controls.Comm.ZCommand zCommandSaveClose;
        private CoreControls.Controls.Comm.ZCommand zCommandGeri;
        private CoreControls.Controls.Comm.ZCommand zCommandIleri;
        private CoreControls.Controls.Comm.ZCommand zCommandBilgi;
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EditForm));
            this.zEntitySourceGenel = new CoreControls.Controls.ZEntitySource(this.components);
            this.Save = new CoreControls.Controls.Comm.ZCommand();
            this.Cancel = new CoreControls.Controls.Comm.ZCommand();
            this.Undo = new CoreControls.Controls.Comm.ZCommand();
            this.zCommandSaveClose = new CoreControls.Controls.Comm.ZCommand();
            this.zCommandGeri = new CoreControls.Controls.Comm.ZCommand();
            this.zCommandIleri = new CoreControls.Controls.Comm.ZCommand();
            this.zCommandBilgi = new CoreControls.Controls.Comm.ZCommand();
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySourceGenel)).BeginInit();
            this.SuspendLayout();
            // 
            // zKomutlarGenel
            // 
            this.zKomutlarGenel.Komutlar.Add(this.Save);
            this.zKomutlarGenel.Komutlar.Add(this.zCommandSaveClose);
            this.zKomutlarGenel.Komutlar.Add(this.Undo);
            this.zKomutlarGenel.Komutlar.Add(this.Cancel);
            this.zKomutlarGenel.Komutlar.Add(this.zCommandGeri);
            this.zKomutlarGenel.Komutlar.Add(this.zCommandIleri);
            this.zKomutlarGenel.Komutlar.Add(this.zCommandBilgi);
            // 
            // Save
            // 
            this.Save.IconImage = ((System.Drawing.Image)(resources.GetObject("Save.IconImage")));
            this.Save.Name = "Save";
            this.Save.ParentForm = this;
            this.Save.ShortcutKey = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S;
            this.Save.Tag = null;
            this.Save.Text = "&Kaydet";
            this.Save.YetkilendirmeYapilacak = false;
            // 
            // Cancel
            // 
            this.Cancel.IconImage = ((System.Drawing.Image)(resources.GetObject("Cancel.IconImage")));
            this.Cancel.Name = "Cancel";
            this.Cancel.ParentForm = this;
            this.Cancel.ShortcutKey = System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.V;
            this.Cancel.Tag = null;
            this.Cancel.Text = "&Kapat";
            this.Cancel.YetkilendirmeYapilacak = false;
            // 
            // Undo
            // 
            this.Undo.IconImage = global::CoreControls.ResimKutuphanesi.Undo;
            this.Undo.Name = "Undo";
            this.Undo.ParentForm = this;
            this.Undo.Tag = null;
            this.Undo.Text = "Geri Al";
            this.Undo.YetkilendirmeYapilacak = false;
            // 
            // zCommandSaveClose
            // 
            this.zCommandSaveClose.IconImage = global::CoreControls.ResimKutuphanesi.copyall;
            this.zCommandSaveClose.Name = "zCommandSaveClose";
            this.zCommandSaveClose.ParentForm = this;
            this.zCommandSaveClose.ShortcutKey = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.K;
            this.zCommandSaveClose.Tag = null;
            this.zCommandSaveClose.Text = "Kaydet & Kapat";
            // 
            // zCommandGeri
            // 
            this.zCommandGeri.IconImage = global::CoreControls.ResimKutuphanesi.Prior;
            this.zCommandGeri.Name = "zCommandGeri";
            this.zCommandGeri.ParentForm = this;
            this.zCommandGeri.Tag = null;
            this.zCommandGeri.Text = "Geri";
            // 
            // zCommandIleri
            // 
            this.zCommandIleri.IconImage = global::CoreControls.ResimKutuphanesi.Next;
            this.zCommandIleri.Name = "zCommandIleri";
            this.zCommandIleri.ParentForm = this;
            this.zCommandIleri.Tag = null;
            this.zCommandIleri.Text = "İleri";
            // 
            // zCommandBilgi
            // 
            this.zCommandBilgi.IconImage = global::CoreControls.ResimKutuphanesi.info;
            this.zCommandBilgi.Name = "zCommandBilgi";
            this.zCommandBilgi.ParentForm = this;
            this.zCommandBilgi.Tag = null;
            this.zCommandBilgi.Text = "Bilgi";
            // 
            // EditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.CancelCommand = this.Cancel;
            this.ClientSize = new System.Drawing.Size(1016, 617);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = false;
            this.Name = "EditForm";
            this.Text = "Edit Form";
            this.Click += new System.EventHandler(this.EditForm_Click);
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySourceGenel)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
