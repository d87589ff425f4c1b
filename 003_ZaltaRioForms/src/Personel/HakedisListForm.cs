/*
 * Lists PersonelHakedisi records and offers two commands, wired to their handlers in
 * AfterInitialize. zCommandGoster builds a filter from the group, personnel and date-range inputs.
 * It then reads the matching records into the list field and binds them to the grid.
 * zCommandHakesileriBul asks for a period, a set of personnel and a posting date, then calls
 * HakedisiniSetEt for each person. It saves only the records with a positive amount and shows one
 * result line per person in a separate list form. Listele hands the framework whatever the list
 * field holds at that moment.
 */
using System;
using System.Windows.Forms;
using CoreControls.Controls.Expando;
using CoreControls.Forms;
using Core.Model;
using Core.Model.Exceptions;
using CoreControls;
using static ZaltaRio.FenromexTools;
using NordeZa.Entity.Muhasebe;
using static Core.Model.Utility;
using ZaltaRio.Forms.Muhasebe.Tanimlama;
using ZaltaRio.Forms.Muhasebe;

namespace ZaltaRio.Forms.PersonelForms
{
    public class HakedisListForm : ListFormExpando
    {
        #region Fields 

        /// <summary>
        /// Starts empty and is replaced each time zCommandGoster runs, so Listele returns an empty
        /// list until the first search; the designer also sets IsLoadList to false.
        /// </summary>
        EntityList<PersonelHakedisi> list = new EntityList<PersonelHakedisi>();
        private CoreControls.Controls.Grid.ZTextBoxColumn PersonelClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn TarihClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn AciklamaClm;
        private CoreControls.Controls.Grid.ZCurrencyBoxColumn HakedisTutariClm;
        private CoreControls.Controls.Expando.Expando expando1;
        private CoreControls.Controls.ZLabel zLabel3;
        private CoreControls.Controls.ZDateTimeGroupBox zDateTimeGroupBox1;
        public CoreControls.Controls.ZSelectedTextBox zSelectedTextBoxPersonel;
        private CoreControls.Controls.ZButton zButton1;
        private CoreControls.Controls.ZLabel zLabel1;
        public CoreControls.Controls.ZSelectedTextBox zSelectedTextBoxGrubu;
        private CoreControls.Controls.Comm.ZCommand zCommandGoster;
        private CoreControls.Controls.ZButton zButton2;
        private CoreControls.Controls.Comm.ZCommand zCommandHakesileriBul;
        private CoreControls.Controls.Expando.Expando expandoVade;
        private CoreControls.Controls.ZDateTimeGroupBox zDateTimeGroupBoxHakedisTarihi;
        private System.ComponentModel.IContainer components;
        #endregion Fields 

        #region Constructors (1) 

        public HakedisListForm()
        {
            InitializeComponent();
        }
        #endregion Constructors 

        #region Properties (2) 


        /// <summary>
        /// Each read builds a new HakedisEditForm instance rather than reusing one.
        /// </summary>
        public override CoreControls.Forms.EditForm EditForm
        {
            get { return new HakedisEditForm(); }
        }

        public override string EntityFullName
        {
            get { return "NordeZa.Entity.Muhasebe.PersonelHakedisi"; }
        }
        #endregion Properties 

        #region Methods 

        public override IEntityList Listele()
        {
            return list;
        }

        public override void AfterInitialize()
        {
            base.AfterInitialize();
            zCommandGoster.Execute += new EventHandler(zCommandGoster_Execute);
            zCommandHakesileriBul.Execute += new EventHandler(zCommandHakesileriBul_Execute);
        }

        private void zCommandHakesileriBul_Execute(object sender, EventArgs e)
        {
            // Checked before any dialog opens, so the user is not asked to pick personnel when no
            // period has been entered.
            if(zDateTimeGroupBoxHakedisTarihi.IsNull)
                throw new NullException("Hakediş Tarihlerini Belirtiniz.");
            PersonelTanimlamaListForm personelf = new PersonelTanimlamaListForm();
            personelf.ListFormStyle = ListFormStyle.DialogSelect;
            // Only Cancel aborts; any other dialog result continues with the selections.
            if (FenromexTools.Araclar.ShowFormDialog(personelf)== DialogResult.Cancel)
            {
                return;
            }
            // An empty selection raises an error instead of returning silently like the Cancel
            // paths.
            if (personelf.SelectParameters.Selections.Count <= 0)
            {
                throw new NullException("Lütfen Doktor Seçimi Yapınız.");
            }

            object tarih=Core.Model.Service.CurrentDateTime;
            if (FenromexTools.Araclar.InputBoxShow("Hakediş Yansıyacağı Tarihi Belirtiniz.", InputType.Date, ref tarih) == DialogResult.Cancel)
            { 
                return; 
            }
     
            EntityList<SonucBilgi> bilgiList = new EntityList<SonucBilgi>();
            // Each selection is cast to Personel by the foreach; an item of another type throws
            // InvalidCastException.
            foreach (NordeZa.Entity.Muhasebe.Personel hekim in personelf.SelectParameters.Selections)
            {
                PersonelHakedisi ent = Core.Model.Service.CreateEntity<PersonelHakedisi>(false);
                ent.Personel = hekim;
                // The returned text is recorded for every person, whatever amount results, and
                // becomes that person's result line.
                string sonuc=ent.HakedisiniSetEt(zDateTimeGroupBoxHakedisTarihi.Tarih1,zDateTimeGroupBoxHakedisTarihi.Tarih2);
                SonucBilgi bm=Core.Model.Service.CreateEntity<SonucBilgi>(false);
                bm.Bilgi=hekim.TamAdi;
                bm.Aciklama=sonuc;
                bilgiList.Ekle(bm);
                // Amounts of zero or below are dropped unsaved. For example, a person whose
                // HakedisTutari comes out 0 still gets a result line with the returned message,
                // but no record is written.
                if(ent.HakedisTutari<=0m)
                {
                    ent=null;
                }
                else
                {
                    // The description is the period as two short dates joined by " - ", set only
                    // on records that are saved.
                    ent.Aciklama = zDateTimeGroupBoxHakedisTarihi.Tarih1.ToShortDateString() + " - " + zDateTimeGroupBoxHakedisTarihi.Tarih2.ToShortDateString();
                    ent.Tarih=(DateTime)tarih;
                    ent.Setting().Update();
                }
            }
            if(bilgiList.Count==0)
            {
                throw new NullException("Hiç Hakediş Hesaplanmadı.");
            }

             // The per-person results travel to the result form as the DefaultList of a
             // SelectParameter.
             SelectParameter parametre = new SelectParameter();
             parametre.DefaultList = bilgiList;
             MuhasebelestirmeBilgiListForm frm = new MuhasebelestirmeBilgiListForm();
             frm.SelectParameters = parametre;
             frm.ListFormStyle = ListFormStyle.DialogSelect;
             // The grid is not reloaded here; newly saved records show up after zCommandGoster
             // runs again.
             FenromexTools.Araclar.ShowForm(frm);
        }

        private void zCommandGoster_Execute(object sender, EventArgs e)
        {

            // The first criterion that has a value creates the filter and later ones are chained
            // with Ve. For example, a group and a start date alone give Personel.Grubu equal to
            // the group AND Tarih >= Tarih1.
            Filtre filt = null;
            if(!zSelectedTextBoxGrubu.IsNull() && filt==null)
            filt=new Filtre("Personel.Grubu",FiltreTipleri.Esit, zSelectedTextBoxGrubu.SelectedValue);

            if (!zSelectedTextBoxPersonel.IsNull())
            {
                if (filt == null)
                    filt = new Filtre("Personel", Core.Model.FiltreTipleri.Esit, zSelectedTextBoxPersonel.SelectedValue);
                else
                    filt.Ve("Personel", Core.Model.FiltreTipleri.Esit, zSelectedTextBoxPersonel.SelectedValue);
            }

            if (!zDateTimeGroupBox1.IsNull )
            {
                // Each bound is applied only when it is above DateTime.MinValue, so a start-only
                // or end-only range works.
                if (zDateTimeGroupBox1.Tarih1 > DateTime.MinValue)
                {
                    if (filt == null)
                        filt = new Filtre("Tarih", FiltreTipleri.BuyukEsit, zDateTimeGroupBox1.Tarih1);
                    else
                        filt.Ve("Tarih", FiltreTipleri.BuyukEsit, zDateTimeGroupBox1.Tarih1);
                }
                if (zDateTimeGroupBox1.Tarih2 > DateTime.MinValue)
                {
                    if (filt == null)
                        filt = new Filtre("Tarih", FiltreTipleri.KucukEsit, zDateTimeGroupBox1.Tarih2);
                    else
                        filt.Ve("Tarih", FiltreTipleri.KucukEsit, zDateTimeGroupBox1.Tarih2);
                }
               
            }

             

            // With no criteria filt stays null and is passed on as is.
            list = Core.Model.Utility.Service.ReadCollection<PersonelHakedisi>(filt, true, false, null);
            // The grid is bound to the new list object, the same one Listele now returns.
            zGrid.SetBingingList(list);
        }
        /// <summary>
        /// Disposes the designer container first, then lets the base form release its own
        /// resources.
        /// </summary>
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.HakedisTutariClm = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();            
            this.PersonelClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.TarihClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.AciklamaClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.expando1 = new CoreControls.Controls.Expando.Expando();
            this.zLabel3 = new CoreControls.Controls.ZLabel();
            this.zDateTimeGroupBox1 = new CoreControls.Controls.ZDateTimeGroupBox();
            this.zSelectedTextBoxPersonel = new CoreControls.Controls.ZSelectedTextBox();
            this.zButton1 = new CoreControls.Controls.ZButton();
            this.zCommandGoster = new CoreControls.Controls.Comm.ZCommand();
            this.zLabel1 = new CoreControls.Controls.ZLabel();
            this.zSelectedTextBoxGrubu = new CoreControls.Controls.ZSelectedTextBox();
            this.zButton2 = new CoreControls.Controls.ZButton();
            this.zCommandHakesileriBul = new CoreControls.Controls.Comm.ZCommand();
            this.expandoVade = new CoreControls.Controls.Expando.Expando();
            this.zDateTimeGroupBoxHakedisTarihi = new CoreControls.Controls.ZDateTimeGroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.taskPane1)).BeginInit();
            this.taskPane1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.expando1)).BeginInit();
            this.expando1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.expandoVade)).BeginInit();
            this.expandoVade.SuspendLayout();
            this.SuspendLayout();
            // 
            // taskPane1
            // 
            this.taskPane1.CustomSettings.GradientEndColor = System.Drawing.Color.White;
            this.taskPane1.CustomSettings.GradientStartColor = System.Drawing.Color.Lavender;
            this.taskPane1.Expandos.AddRange(new CoreControls.Controls.Expando.Expando[] {
            this.expando1,
            this.expandoVade});
            this.taskPane1.Margin = new System.Windows.Forms.Padding(0);
            this.taskPane1.Size = new System.Drawing.Size(243, 617);
            // 
            // splitContainer1
            // 
            this.splitContainer1.SplitterDistance = 243;
            // 
            // zGrid
            // 
            this.zGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.PersonelClm,
            this.TarihClm,
            this.HakedisTutariClm,
            this.AciklamaClm});
            this.zGrid.Size = new System.Drawing.Size(769, 617);
            // 
            // zKomutlarOzel
            // 
            this.zKomutlarOzel.Komutlar.Add(this.zCommandGoster);
            this.zKomutlarOzel.Komutlar.Add(this.zCommandHakesileriBul);
            // 
            // HakedisTutariClm
            // 
            this.HakedisTutariClm.DataPropertyName = "HakedisTutari";
            this.HakedisTutariClm.HeaderText = "Hakediş Tutarı";
            this.HakedisTutariClm.Name = "HakedisTutariClm";
            this.HakedisTutariClm.Scale = 2;       
            // 
            // PersonelClm
            // 
            this.PersonelClm.DataPropertyName = "Personel.TamAdi";
            this.PersonelClm.HeaderText = "Personel Adı ve Soyadı";
            this.PersonelClm.Name = "PersonelClm";
            this.PersonelClm.Width = 280;
            // 
            // TarihClm
            // 
            this.TarihClm.DataPropertyName = "Tarih";
            dataGridViewCellStyle2.Format = "d";
            dataGridViewCellStyle2.NullValue = null;
            this.TarihClm.DefaultCellStyle = dataGridViewCellStyle2;
            this.TarihClm.HeaderText = "Hakedişin Yansıdı Tarih";
            this.TarihClm.Name = "TarihClm";
            this.TarihClm.Width = 130;
            // 
            // AciklamaClm
            // 
            this.AciklamaClm.DataPropertyName = "Aciklama";
            this.AciklamaClm.HeaderText = "Açıklama";
            this.AciklamaClm.Name = "AciklamaClm";
            this.AciklamaClm.Width = 300;
            // 
            // expando1
            // 
            this.expando1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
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
            this.expando1.Size = new System.Drawing.Size(219, 275);
            this.expando1.TabIndex = 2;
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
            this.zDateTimeGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.zDateTimeGroupBox1.Baslik = "Tarih Aralığı Belirtiniz";
            this.zDateTimeGroupBox1.Kapali = false;
            this.zDateTimeGroupBox1.Location = new System.Drawing.Point(1, 137);
            this.zDateTimeGroupBox1.Name = "zDateTimeGroupBox1";
            this.zDateTimeGroupBox1.Size = new System.Drawing.Size(214, 94);
            this.zDateTimeGroupBox1.TabIndex = 22;
            this.zDateTimeGroupBox1.TarihFormati = CoreControls.Controls.DateTimeFormat.Tarih;
            // 
            // zSelectedTextBoxPersonel
            // 
            this.zSelectedTextBoxPersonel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.zSelectedTextBoxPersonel.DisplayField = "TamAdi";
            this.zSelectedTextBoxPersonel.FieldName = "";
            this.zSelectedTextBoxPersonel.Location = new System.Drawing.Point(4, 58);
            this.zSelectedTextBoxPersonel.Name = "zSelectedTextBoxPersonel";
            this.zSelectedTextBoxPersonel.NullText = "<Boş>";
            this.zSelectedTextBoxPersonel.SearchProperty = "TamAdi";
            this.zSelectedTextBoxPersonel.SelectedListForm = "ZaltaRio.Forms.Muhasebe.Tanimlama.PersonelTanimlamaListForm";
            this.zSelectedTextBoxPersonel.Size = new System.Drawing.Size(210, 20);
            this.zSelectedTextBoxPersonel.TabIndex = 7;
            // 
            // zButton1
            // 
            this.zButton1.Command = this.zCommandGoster;
            this.zButton1.Location = new System.Drawing.Point(153, 241);
            this.zButton1.Name = "zButton1";
            this.zButton1.Size = new System.Drawing.Size(63, 28);
            this.zButton1.TabIndex = 2;
            // 
            // zCommandGoster
            // 
            this.zCommandGoster.IconImage = global::ZaltaRio.Properties.Resources.search;
            this.zCommandGoster.Name = "zCommandGoster";
            this.zCommandGoster.ParentForm = this;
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
            this.zSelectedTextBoxGrubu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.zSelectedTextBoxGrubu.DisplayField = "Adi";
            this.zSelectedTextBoxGrubu.FieldName = "";
            this.zSelectedTextBoxGrubu.Location = new System.Drawing.Point(5, 102);
            this.zSelectedTextBoxGrubu.Name = "zSelectedTextBoxGrubu";
            this.zSelectedTextBoxGrubu.NullText = "<Boş>";
            this.zSelectedTextBoxGrubu.SearchProperty = "Adi";
            this.zSelectedTextBoxGrubu.SelectedListForm = "CoreControls.Forms.OrtakSecimEkrani";
            this.zSelectedTextBoxGrubu.Size = new System.Drawing.Size(210, 20);
            this.zSelectedTextBoxGrubu.TabIndex = 24;
            // 
            // zButton2
            // 
            this.zButton2.Command = this.zCommandHakesileriBul;
            this.zButton2.Location = new System.Drawing.Point(8, 153);
            this.zButton2.Name = "zButton2";
            this.zButton2.Size = new System.Drawing.Size(158, 28);
            this.zButton2.TabIndex = 25;
            // 
            // zCommandHakesileriBul
            // 
            this.zCommandHakesileriBul.IconImage = global::ZaltaRio.Properties.Resources.app;
            this.zCommandHakesileriBul.Name = "zCommandHakesileriBul";
            this.zCommandHakesileriBul.ParentForm = this;
            this.zCommandHakesileriBul.Tag = null;
            this.zCommandHakesileriBul.Text = "Hakedişleri Otomatik Bul";
            // 
            // expandoVade
            // 
            this.expandoVade.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.expandoVade.CustomHeaderSettings.GradientOffset = 1F;
            this.expandoVade.CustomHeaderSettings.NormalBackColor = System.Drawing.Color.Transparent;
            this.expandoVade.CustomHeaderSettings.NormalBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.expandoVade.CustomHeaderSettings.NormalGradientEndColor = System.Drawing.Color.White;
            this.expandoVade.CustomHeaderSettings.NormalGradientStartColor = System.Drawing.Color.LightSteelBlue;
            this.expandoVade.CustomHeaderSettings.SpecialBackColor = System.Drawing.Color.Transparent;
            this.expandoVade.CustomHeaderSettings.SpecialGradientEndColor = System.Drawing.Color.White;
            this.expandoVade.CustomHeaderSettings.SpecialGradientStartColor = System.Drawing.Color.White;
            this.expandoVade.CustomHeaderSettings.TitleGradient = true;
            this.expandoVade.CustomHeaderSettings.TitleRadius = 3;
            this.expandoVade.CustomSettings.NormalBackColor = System.Drawing.Color.Transparent;
            this.expandoVade.CustomSettings.NormalBorderColor = System.Drawing.Color.Silver;
            this.expandoVade.ExpandedHeight = 200;
            this.expandoVade.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.expandoVade.Items.AddRange(new System.Windows.Forms.Control[] {
            this.zDateTimeGroupBoxHakedisTarihi,
            this.zButton2});
            this.expandoVade.Location = new System.Drawing.Point(12, 299);
            this.expandoVade.Name = "expandoVade";
            this.expandoVade.Size = new System.Drawing.Size(219, 200);
            this.expandoVade.TabIndex = 5;
            this.expandoVade.Text = "Hakediş Bilgilerini Yansıtma";
            // 
            // zDateTimeGroupBoxHakedisTarihi
            // 
            this.zDateTimeGroupBoxHakedisTarihi.Baslik = "Hakediş Tarihi";
            this.zDateTimeGroupBoxHakedisTarihi.Kapali = false;
            this.zDateTimeGroupBoxHakedisTarihi.Location = new System.Drawing.Point(5, 42);
            this.zDateTimeGroupBoxHakedisTarihi.Name = "zDateTimeGroupBoxHakedisTarihi";
            this.zDateTimeGroupBoxHakedisTarihi.Size = new System.Drawing.Size(203, 101);
            this.zDateTimeGroupBoxHakedisTarihi.TabIndex = 24;
            this.zDateTimeGroupBoxHakedisTarihi.TarihFormati = CoreControls.Controls.DateTimeFormat.Tarih;
            // 
            // HakedisListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1016, 617);
            this.IsLoadList = false;
            this.Name = "HakedisListForm";
            this.Text = "Personel Hakedişleri";
            ((System.ComponentModel.ISupportInitialize)(this.taskPane1)).EndInit();
            this.taskPane1.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.expando1)).EndInit();
            this.expando1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.expandoVade)).EndInit();
            this.expandoVade.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        #endregion Methods 

    }
}
