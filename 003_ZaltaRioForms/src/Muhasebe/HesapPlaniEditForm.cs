/*
 * Edit form for a single HesapPlani record (chart-of-accounts entry), bound to the entity through
 * the base EditForm's zEntitySourceGenel. Choosing an UstHesap in the selector sets AnaHesap to
 * the top account of that parent chain, found by AnaHesabiBul. The Extre command opens
 * MuavinDokumRaporForm for the saved record. AfterInitialize subscribes to
 * AktifDatabase.AyarDegisti, which closes the form, and Dispose removes that subscription.
 */
using System;
using System.Windows.Forms;
using ZaltaRio.Forms.Muhasebe.Raporlar;
using NordeZa.Entity.Muhasebe;
using static ZaltaRio.FenromexTools;
using Core.Model;
using Core.Model.Exceptions;
using CoreControls.Controls;
using CoreControls.Controls.Comm;
using CoreControls.Forms;

namespace ZaltaRio.Forms.Muhasebe
{
    public class HesapPlaniEditForm : CoreControls.Forms.EditForm
    {
        private System.ComponentModel.IContainer components;
        private ZLabel zLabel1;
        private ZTextBox zTextBox1;
        private ZSelectedTextBox zSelectedTextBox1;
        private ZLabel zLabel2;
        private ZTextBox zTextBox2;
        private ZTextBox zTextBox3;
        private ZLabel zLabel3;
        private ZLabel zLabel4;
        private ZLabel zLabel5;
        private CoreControls.Controls.RichTextBox.ZRichTextBox zRichTextBox1;
        private ZCommand zCommandExtre;
        public HesapPlaniEditForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Hides the base property with a typed view of the same object, so a cast failure shows up
        /// here if the base holds another entity type.
        /// </summary>
        public new NordeZa.Entity.Muhasebe.HesapPlani CurrentEntity
        {
            get { return (NordeZa.Entity.Muhasebe.HesapPlani)base.CurrentEntity; }
            set { base.CurrentEntity = value; }
        }

        /// <summary>
        /// Title is the account name followed by the year of the currently selected company period.
        /// </summary>
        protected override string Caption
        {
            get
            {
                return CurrentEntity.Adi + " Dönem:" + NordeZa.Entity.Bellek.AktifFirmaDonemSecim.Donem.Yil;
            }
        }

        public override void AfterInitialize()
        {
            base.AfterInitialize();
            // Handlers are attached here rather than in InitializeComponent, so they take effect
            // only after the base initialization has run.
            zCommandExtre.Execute += new EventHandler(zCommandExtre_Execute);
            Core.Model.Utility.Service.AktifDatabase.AyarDegisti += new EventHandler(AktifDatabase_AyarDegisti);
        }

        void AktifDatabase_AyarDegisti(object sender, EventArgs e)
        {
            // Any change to the active database settings closes the form rather than keeping an
            // entity loaded from the old settings.
            this.Close();
        }



        void zCommandExtre_Execute(object sender, EventArgs e)
        {
            // The report needs a stored account, so an unsaved record raises NullException with a
            // message to the user.
            if (CurrentEntity.IsNull)
                throw new NullException("Bu Hesap Planı Henüz Kayıt Edilmemiş.");

            Raporlar.MuavinDokumRaporForm frm = new Raporlar.MuavinDokumRaporForm();
            frm.hesapPlani = CurrentEntity;
            FenromexTools.Araclar.ShowFormDialog(frm);
        }

        private void zSelectedTextBox1_SelectedAfter(object sender, EventArgs e)
        {
            // The selection is validated before UstHesap is read.
            Validate(true);
            // When UstHesap is cleared, AnaHesap keeps its previous value.
            if (!CurrentEntity.UstHesap.IsNull)
            {
                NordeZa.Entity.Muhasebe.HesapPlani anaHesap;

                // A parent with no AnaHesap of its own is treated as a root, so it becomes the
                // AnaHesap directly.
                if (CurrentEntity.UstHesap.AnaHesap.IsNull)
                {
                    anaHesap = CurrentEntity.UstHesap;
                }
                else
                {
                    // Otherwise the UstHesap chain is walked upward. Example: parent B has an
                    // AnaHesap, B.UstHesap is C, and C.UstHesap is null; AnaHesabiBul(B) recurses
                    // to C and returns C.
                    anaHesap = AnaHesabiBul(CurrentEntity.UstHesap);
                }

                CurrentEntity.AnaHesap = anaHesap;
            }
        }

        /// <summary>
        /// Hesabın ana hesabını bulan fonksiyon. 
        /// </summary>
        /// <param name="hesapPlani">Ana Hesabı bulunacak hesap</param>
        /// <returns>verilen hesabın ana hesabını döndürür</returns>
        private NordeZa.Entity.Muhasebe.HesapPlani AnaHesabiBul(NordeZa.Entity.Muhasebe.HesapPlani hesapPlani)
        {
            // Recursion ends at the first account whose UstHesap is null; an account with no
            // parent returns itself.
            if (hesapPlani.UstHesap.IsNull)
                return hesapPlani;

            return AnaHesabiBul(hesapPlani.UstHesap);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Removes the handler added in AfterInitialize, so the long-lived service event no
            // longer references the disposed form.
            if (disposing)
                Core.Model.Utility.Service.AktifDatabase.AyarDegisti -= new EventHandler(AktifDatabase_AyarDegisti);
            if (disposing && (components != null)) {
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
            this.zLabel1 = new CoreControls.Controls.ZLabel();
            this.zTextBox1 = new CoreControls.Controls.ZTextBox();
            this.zSelectedTextBox1 = new CoreControls.Controls.ZSelectedTextBox();
            this.zLabel2 = new CoreControls.Controls.ZLabel();
            this.zTextBox2 = new CoreControls.Controls.ZTextBox();
            this.zTextBox3 = new CoreControls.Controls.ZTextBox();
            this.zLabel3 = new CoreControls.Controls.ZLabel();
            this.zLabel4 = new CoreControls.Controls.ZLabel();
            this.zLabel5 = new CoreControls.Controls.ZLabel();
            this.zRichTextBox1 = new CoreControls.Controls.RichTextBox.ZRichTextBox();
            this.zCommandExtre = new CoreControls.Controls.Comm.ZCommand();
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySourceGenel)).BeginInit();
            this.SuspendLayout();
            // 
            // zKomutlarOzel
            // 
            this.zKomutlarOzel.Komutlar.Add(this.zCommandExtre);
            // 
            // zLabel1
            // 
            this.zLabel1.AutoSize = false;
            this.zLabel1.Location = new System.Drawing.Point(26, 97);
            this.zLabel1.Name = "zLabel1";
            this.zLabel1.Size = new System.Drawing.Size(57, 13);
            this.zLabel1.TabIndex = 0;
            this.zLabel1.Text = "Üst Hesap";
            // 
            // zTextBox1
            // 
            this.zTextBox1.DataSource = this.zEntitySourceGenel;
            this.zTextBox1.FieldName = "Kodu";
            this.zTextBox1.Location = new System.Drawing.Point(124, 136);
            this.zTextBox1.Name = "zTextBox1";
            this.zTextBox1.Size = new System.Drawing.Size(335, 19);
            this.zTextBox1.TabIndex = 1;
            // 
            // zSelectedTextBox1
            // 
            this.zSelectedTextBox1.DataSource = this.zEntitySourceGenel;
            this.zSelectedTextBox1.DisplayField = "KisaAciklama";
            this.zSelectedTextBox1.FieldName = "UstHesap";
            this.zSelectedTextBox1.Location = new System.Drawing.Point(124, 90);
            this.zSelectedTextBox1.Name = "zSelectedTextBox1";
            this.zSelectedTextBox1.NullText = "<Boş>";
            this.zSelectedTextBox1.SearchProperty = "Kodu,Adi";
            this.zSelectedTextBox1.SelectedListForm = "ZaltaRio.Forms.Muhasebe.HesapPlaniListForm";
            this.zSelectedTextBox1.Size = new System.Drawing.Size(335, 20);
            this.zSelectedTextBox1.TabIndex = 0;
            this.zSelectedTextBox1.SelectedAfter += new System.EventHandler(this.zSelectedTextBox1_SelectedAfter);
            // 
            // zLabel2
            // 
            this.zLabel2.AutoSize = false;
            this.zLabel2.Location = new System.Drawing.Point(26, 63);
            this.zLabel2.Name = "zLabel2";
            this.zLabel2.Size = new System.Drawing.Size(60, 13);
            this.zLabel2.TabIndex = 3;
            this.zLabel2.Text = "Ana Hesap";
            // 
            // zTextBox2
            // 
            this.zTextBox2.DataSource = this.zEntitySourceGenel;
            this.zTextBox2.FieldName = "AnaHesap.Adi";
            this.zTextBox2.Location = new System.Drawing.Point(124, 57);
            this.zTextBox2.Name = "zTextBox2";
            this.zTextBox2.ReadOnly = true;
            this.zTextBox2.Size = new System.Drawing.Size(335, 19);
            this.zTextBox2.TabIndex = 4;
            // 
            // zTextBox3
            // 
            this.zTextBox3.DataSource = this.zEntitySourceGenel;
            this.zTextBox3.FieldName = "Adi";
            this.zTextBox3.Location = new System.Drawing.Point(124, 180);
            this.zTextBox3.Name = "zTextBox3";
            this.zTextBox3.Size = new System.Drawing.Size(335, 19);
            this.zTextBox3.TabIndex = 2;
            // 
            // zLabel3
            // 
            this.zLabel3.AutoSize = false;
            this.zLabel3.Location = new System.Drawing.Point(29, 142);
            this.zLabel3.Name = "zLabel3";
            this.zLabel3.Size = new System.Drawing.Size(66, 13);
            this.zLabel3.TabIndex = 6;
            this.zLabel3.Text = "Hesap Kodu";
            // 
            // zLabel4
            // 
            this.zLabel4.AutoSize = false;
            this.zLabel4.Location = new System.Drawing.Point(27, 186);
            this.zLabel4.Name = "zLabel4";
            this.zLabel4.Size = new System.Drawing.Size(56, 13);
            this.zLabel4.TabIndex = 7;
            this.zLabel4.Text = "Hesap Adı";
            // 
            // zLabel5
            // 
            this.zLabel5.AutoSize = false;
            this.zLabel5.Location = new System.Drawing.Point(29, 248);
            this.zLabel5.Name = "zLabel5";
            this.zLabel5.Size = new System.Drawing.Size(50, 13);
            this.zLabel5.TabIndex = 8;
            this.zLabel5.Text = "Açıklama";
            // 
            // zRichTextBox1
            // 
            this.zRichTextBox1.DataSource = this.zEntitySourceGenel;
            this.zRichTextBox1.FieldName = "Aciklama";
            this.zRichTextBox1.FormatliYazi = false;
            this.zRichTextBox1.Location = new System.Drawing.Point(124, 248);
            this.zRichTextBox1.Name = "zRichTextBox1";
            this.zRichTextBox1.Size = new System.Drawing.Size(335, 83);
            this.zRichTextBox1.TabIndex = 3;
            // 
            // zCommandExtre
            // 
            this.zCommandExtre.BeforeSeparator = true;
            this.zCommandExtre.Name = "zCommandExtre";
            this.zCommandExtre.ParentForm = this;
            this.zCommandExtre.Tag = null;
            this.zCommandExtre.Text = "Extre";
            // 
            // HesapPlaniEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(604, 370);
            this.Controls.Add(this.zLabel5);
            this.Controls.Add(this.zRichTextBox1);
            this.Controls.Add(this.zLabel4);
            this.Controls.Add(this.zLabel3);
            this.Controls.Add(this.zTextBox3);
            this.Controls.Add(this.zTextBox2);
            this.Controls.Add(this.zLabel2);
            this.Controls.Add(this.zSelectedTextBox1);
            this.Controls.Add(this.zTextBox1);
            this.Controls.Add(this.zLabel1);
            this.Name = "HesapPlaniEditForm";
            this.Text = "Muhasebe Hesabı";
            this.UseCustomSize = true;
            this.WindowState = System.Windows.Forms.FormWindowState.Normal;
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySourceGenel)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
