/*
 * Loads salary records (PersonelMaas) into a grid, filtered by the criteria the user sets in the
 * side panel. The form starts with an empty list, and the designer sets IsLoadList to false.
 * AfterInitialize ties the Göster command (its button, or F3) to a handler. The handler builds one
 * Filtre from the group, the personnel and the date range, reads matching records through
 * Utility.Service, stores them in the list field and binds them to zGrid. Listele returns that
 * field, so it is empty until the command has run.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Core.Model;
using CoreControls.Controls.Comm;
using CoreControls.Controls.Expando;
using CoreControls.Controls.Grid;
using CoreControls.Forms;
using NordeZa.Entity.Muhasebe;
using static Core.Model.Utility;
using System.Transactions;

namespace ZaltaRio.Forms.PersonelForms
{
    public class MaasListForm : ListFormExpando
    {
        private IContainer components;
        private Expando expando1;
        private CoreControls.Controls.ZLabel zLabel3;
        private CoreControls.Controls.ZDateTimeGroupBox zDateTimeGroupBox1;
        public CoreControls.Controls.ZSelectedTextBox zSelectedTextBoxPersonel;
        private CoreControls.Controls.ZButton zButton1;
        private ZCommand zCommandGoster;
        private CoreControls.Controls.ZLabel zLabel1;
        public CoreControls.Controls.ZSelectedTextBox zSelectedTextBoxGrubu;
        private ZTextBoxColumn PersonelClm;
        private ZTextBoxColumn TarihClm;
        private ZCurrencyBoxColumn MaasTutariClm;
        private ZTextBoxColumn AciklamaClm;

        /// <summary>
        /// Stays empty until the first query; each query replaces it with a new collection instead
        /// of adding to it.
        /// </summary>
        private EntityList<PersonelMaas> list = new EntityList<PersonelMaas>();

        public MaasListForm()
        {
            InitializeComponent();
        }

        public override Core.Model.IEntityList Listele()
        {
            return list;
        }

        public override EditForm EditForm
        {
            get { return new MaasEditForm(); }
        }

        public override string EntityFullName
        {
            get { return "NordeZa.Entity.Muhasebe.PersonelMaas"; }
        }

        public override void AfterInitialize()
        {
            base.AfterInitialize();
            // Each call adds another subscription, so running this more than once would run the
            // query more than once per click.
            zCommandGoster.Execute += new EventHandler(zCommandGoster_Execute);
        }

        void zCommandGoster_Execute(object sender, EventArgs e)
        {
            // The first criterion that is set creates the filter, and each later one is joined to
            // it with Ve. For example, a group and a start date with no personnel give Grubu equal
            // to the group, Ve Tarih at or after Tarih1.
            Filtre filtre = null;

            if (!zSelectedTextBoxGrubu.IsNull() && filtre == null)
            {
                filtre = new Filtre("Personel.Grubu", FiltreTipleri.Esit, zSelectedTextBoxGrubu.SelectedValue);
            }

            if (!zSelectedTextBoxPersonel.IsNull())
            {
                if (filtre == null)
                {
                    filtre = new Filtre("Personel", FiltreTipleri.Esit, zSelectedTextBoxPersonel.SelectedValue);
                }
                else
                {
                    filtre.Ve("Personel", FiltreTipleri.Esit, zSelectedTextBoxPersonel.SelectedValue);
                }
            }

            if (!zDateTimeGroupBox1.IsNull)
            {
                // A bound equal to DateTime.MinValue counts as unset, so either end of the range
                // may be left open; with both set, Tarih must lie between Tarih1 and Tarih2
                // inclusive.
                if (zDateTimeGroupBox1.Tarih1 > DateTime.MinValue)
                {
                    if (filtre == null)
                    {
                        filtre = new Filtre("Tarih", FiltreTipleri.BuyukEsit, zDateTimeGroupBox1.Tarih1);
                    }
                    else
                    {
                        filtre.Ve("Tarih", FiltreTipleri.BuyukEsit, zDateTimeGroupBox1.Tarih1);
                    }
                }
                if (zDateTimeGroupBox1.Tarih2 > DateTime.MinValue)
                {
                    if (filtre == null)
                    {
                        filtre = new Filtre("Tarih", FiltreTipleri.KucukEsit, zDateTimeGroupBox1.Tarih2);
                    }
                    else
                    {
                        filtre.Ve("Tarih", FiltreTipleri.KucukEsit, zDateTimeGroupBox1.Tarih2);
                    }
                }
            }

            // filtre is still null here when no criterion was set. The result becomes the list
            // that Listele returns and the grid shows.
            list = Utility.Service.ReadCollection<PersonelMaas>(filtre, true, false, null);
            zGrid.SetBingingList(list);
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit Dispose, not from a finalizer.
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.PersonelClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.TarihClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.AciklamaClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.MaasTutariClm = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
            this.expando1 = new CoreControls.Controls.Expando.Expando();
            this.zLabel3 = new CoreControls.Controls.ZLabel();
            this.zDateTimeGroupBox1 = new CoreControls.Controls.ZDateTimeGroupBox();
            this.zSelectedTextBoxPersonel = new CoreControls.Controls.ZSelectedTextBox();
            this.zButton1 = new CoreControls.Controls.ZButton();
            this.zCommandGoster = new CoreControls.Controls.Comm.ZCommand();
            this.zLabel1 = new CoreControls.Controls.ZLabel();
            this.zSelectedTextBoxGrubu = new CoreControls.Controls.ZSelectedTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.taskPane1)).BeginInit();
            this.taskPane1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.expando1)).BeginInit();
            this.expando1.SuspendLayout();
            this.SuspendLayout();
            // 
            // taskPane1
            // 
            this.taskPane1.CustomSettings.GradientEndColor = System.Drawing.Color.White;
            this.taskPane1.CustomSettings.GradientStartColor = System.Drawing.Color.Lavender;
            this.taskPane1.Expandos.AddRange(new CoreControls.Controls.Expando.Expando[] {
            this.expando1});
            this.taskPane1.Size = new System.Drawing.Size(229, 617);
            // 
            // splitContainer1
            // 
            this.splitContainer1.SplitterDistance = 229;
            // 
            // zGrid
            // 
            this.zGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.PersonelClm,
            this.TarihClm,
            this.MaasTutariClm,
            this.AciklamaClm});
            this.zGrid.Size = new System.Drawing.Size(783, 617);
            // 
            // zKomutlarOzel
            // 
            this.zKomutlarOzel.Komutlar.Add(this.zCommandGoster);
            // 
            // PersonelClm
            // 
            this.PersonelClm.DataPropertyName = "Personel.TamAdi";
            this.PersonelClm.HeaderText = "Personelin Adı ve Soyadı";
            this.PersonelClm.Name = "PersonelClm";
            this.PersonelClm.Width = 280;
            // 
            // TarihClm
            // 
            this.TarihClm.DataPropertyName = "Tarih";
            dataGridViewCellStyle1.Format = "d";
            this.TarihClm.DefaultCellStyle = dataGridViewCellStyle1;
            this.TarihClm.HeaderText = "Maaşın Başlama Tarihi";
            this.TarihClm.Name = "TarihClm";
            // 
            // AciklamaClm
            // 
            this.AciklamaClm.DataPropertyName = "Aciklama";
            this.AciklamaClm.HeaderText = "Açıklama";
            this.AciklamaClm.Name = "AciklamaClm";
            this.AciklamaClm.Width = 300;
            // 
            // MaasTutariClm
            // 
            this.MaasTutariClm.DataPropertyName = "MaasTutari";
            this.MaasTutariClm.HeaderText = "Maaş Tutarı";
            this.MaasTutariClm.Name = "MaasTutariClm";
            this.MaasTutariClm.Scale = 2;
            // 
            // expando1
            // 
            this.expando1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.expando1.CustomHeaderSettings.GradientOffset = 1F;
            this.expando1.CustomHeaderSettings.NormalBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.expando1.CustomHeaderSettings.NormalGradientEndColor = System.Drawing.Color.White;
            this.expando1.CustomHeaderSettings.NormalGradientStartColor = System.Drawing.Color.LightSteelBlue;
            this.expando1.CustomHeaderSettings.SpecialGradientEndColor = System.Drawing.Color.White;
            this.expando1.CustomHeaderSettings.SpecialGradientStartColor = System.Drawing.Color.White;
            this.expando1.CustomHeaderSettings.TitleGradient = true;
            this.expando1.CustomHeaderSettings.TitleRadius = 3;
            this.expando1.CustomSettings.NormalBackColor = System.Drawing.Color.Transparent;
            this.expando1.CustomSettings.NormalBorderColor = System.Drawing.Color.LightGray;
            this.expando1.CustomSettings.SpecialBackColor = System.Drawing.Color.Transparent;
            this.expando1.CustomSettings.SpecialBorderColor = System.Drawing.Color.Transparent;
            this.expando1.CustomSettings.WatermarkAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.expando1.ExpandedHeight = 275;
            this.expando1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.expando1.Items.AddRange(new System.Windows.Forms.Control[] {
            this.zLabel3,
            this.zDateTimeGroupBox1,
            this.zSelectedTextBoxPersonel,
            this.zButton1,
            this.zLabel1,
            this.zSelectedTextBoxGrubu});
            this.expando1.Location = new System.Drawing.Point(12, 12);
            this.expando1.Name = "expando1";
            this.expando1.Size = new System.Drawing.Size(205, 275);
            this.expando1.TabIndex = 3;
            this.expando1.Text = "Genel Değerler";
            // 
            // zLabel3
            // 
            this.zLabel3.AutoSize = false;
            this.zLabel3.Location = new System.Drawing.Point(5, 42);
            this.zLabel3.Name = "zLabel3";
            this.zLabel3.Size = new System.Drawing.Size(59, 13);
            this.zLabel3.TabIndex = 1;
            this.zLabel3.Text = "Personel";
            // 
            // zDateTimeGroupBox1
            // 
            this.zDateTimeGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.zDateTimeGroupBox1.Baslik = "Tarih Aralığı Belirtiniz";
            this.zDateTimeGroupBox1.Kapali = false;
            this.zDateTimeGroupBox1.Location = new System.Drawing.Point(1, 140);
            this.zDateTimeGroupBox1.Name = "zDateTimeGroupBox1";
            this.zDateTimeGroupBox1.Size = new System.Drawing.Size(200, 94);
            this.zDateTimeGroupBox1.TabIndex = 22;
            this.zDateTimeGroupBox1.TarihFormati = CoreControls.Controls.DateTimeFormat.ShortDate;
            // 
            // zSelectedTextBoxPersonel
            // 
            this.zSelectedTextBoxPersonel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.zSelectedTextBoxPersonel.DisplayField = "TamAdi";
            this.zSelectedTextBoxPersonel.FieldName = "";
            this.zSelectedTextBoxPersonel.Location = new System.Drawing.Point(4, 58);
            this.zSelectedTextBoxPersonel.Name = "zSelectedTextBoxPersonel";
            this.zSelectedTextBoxPersonel.NullText = "<Boş>";
            this.zSelectedTextBoxPersonel.SearchProperty = "TamAdi";
            this.zSelectedTextBoxPersonel.SelectedListForm = "ZaltaRio.Forms.Muhasebe.Tanimlama.PersonelTanimlamaListForm";
            this.zSelectedTextBoxPersonel.Size = new System.Drawing.Size(196, 20);
            this.zSelectedTextBoxPersonel.TabIndex = 7;
            // 
            // zButton1
            // 
            this.zButton1.Command = this.zCommandGoster;
            this.zButton1.Location = new System.Drawing.Point(137, 240);
            this.zButton1.Name = "zButton1";
            this.zButton1.Size = new System.Drawing.Size(63, 28);
            this.zButton1.TabIndex = 2;
            // 
            // zCommandGoster
            // 
            this.zCommandGoster.IconImage = global::ZaltaRio.Properties.Resources.search;
            this.zCommandGoster.Name = "zCommandGoster";
            this.zCommandGoster.ParentForm = this;
            this.zCommandGoster.ShortcutKey = System.Windows.Forms.Keys.F3;
            this.zCommandGoster.ShowSplash = true;
            this.zCommandGoster.Tag = null;
            this.zCommandGoster.Text = "Göster";
            // 
            // zLabel1
            // 
            this.zLabel1.AutoSize = false;
            this.zLabel1.Location = new System.Drawing.Point(2, 86);
            this.zLabel1.Name = "zLabel1";
            this.zLabel1.Size = new System.Drawing.Size(59, 13);
            this.zLabel1.TabIndex = 23;
            this.zLabel1.Text = "Grubu";
            // 
            // zSelectedTextBoxGrubu
            // 
            this.zSelectedTextBoxGrubu.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.zSelectedTextBoxGrubu.DisplayField = "Adi";
            this.zSelectedTextBoxGrubu.FieldName = "";
            this.zSelectedTextBoxGrubu.Location = new System.Drawing.Point(5, 102);
            this.zSelectedTextBoxGrubu.Name = "zSelectedTextBoxGrubu";
            this.zSelectedTextBoxGrubu.NullText = "<Boş>";
            this.zSelectedTextBoxGrubu.SearchProperty = "Adi";
            this.zSelectedTextBoxGrubu.SelectedListForm = "CoreControls.Forms.OrtakSecimEkrani";
            this.zSelectedTextBoxGrubu.Size = new System.Drawing.Size(196, 20);
            this.zSelectedTextBoxGrubu.TabIndex = 24;
            // 
            // MaasListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1016, 617);
            this.IsLoadList = false;
            this.Name = "MaasListForm";
            this.Text = "Maaşlar";
            ((System.ComponentModel.ISupportInitialize)(this.taskPane1)).EndInit();
            this.taskPane1.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.expando1)).EndInit();
            this.expando1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
