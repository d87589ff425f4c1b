/*
 * Lists PersonelIzin records in a grid, with a side panel holding pickers for personnel and İzin
 * Tipi, three date-range boxes and buttons bound to commands. InitializeComponent lays out the
 * grid columns and panel, and AfterInitialize attaches the command handlers. Each query handler
 * builds a Filtre, reads PersonelIzin rows through Service.ReadCollection, stores them in the list
 * field and rebinds zGrid. The list field is the shared state that Listele hands back. The cancel
 * command flags the current row and updates it, and the row pre-paint handler colours flagged rows
 * red.
 */
using CoreControls.Controls.Grid;
using Core.Model;
using CoreControls.Forms;
using NordeZa.Entity.Muhasebe;
using static Core.Model.Utility;
using static ZaltaRio.FenromexTools;
using CoreControls.Controls;
using CoreControls.Controls.Comm;
using CoreControls.Controls.Expando;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZaltaRio.Forms.YeniPersonel.Izin
{
    public class PersonelIzinListForm : ListFormExpando
    {
        /// <summary>
        /// Holds the result of the most recent query. It starts as an empty list and is replaced,
        /// not appended to, by each query handler.
        /// </summary>
        private Core.Model.EntityList<PersonelIzin> list = new Core.Model.EntityList<PersonelIzin>();
        #region Class ve Interface ile ilgili rutinler

        public PersonelIzinListForm()
        {
            InitializeComponent();
        }
        /// <summary>
        /// A new PersonelIzinEditForm is created on every get, so each access yields a separate
        /// form instance.
        /// </summary>
        public override EditForm EditForm
        {
            get
            {
                return new PersonelIzinEditForm();
            }
        }
        /// <summary>
        /// Returns the field as it stands without reading anything, so before any command runs it
        /// is the empty list from the initializer.
        /// </summary>
        public override IEntityList Listele()
        {
            return list;
        }
        /// <summary>
        /// This string is written out rather than derived from the PersonelIzin type, so it must be
        /// changed by hand if that entity's namespace or name changes.
        /// </summary>
        public override string EntityFullName
        {
            get
            {
                return "NordeZa.Entity.Muhasebe.PersonelIzin";
            }
        }

        #endregion
        #region Designer
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer container only on an explicit dispose, then lets the base class
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Every BeginInit and SuspendLayout here is paired with an EndInit or ResumeLayout at the
        /// end, and property settings must stay between them. Grid columns bind by
        /// DataPropertyName, including dotted paths such as Personel.TamAdi. RowPrePaint is
        /// attached here, while command Execute handlers are attached later in AfterInitialize.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.YazdirildiClm = new CoreControls.Controls.Grid.ZCheckBoxColumn();
            this.PersonelClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.BaslangicTarihiClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.BitisTarihiClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.TipiClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.AciklamaClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.IzindekiAdresClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.IzindekiTelefonuClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.IzinSuresiClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.zCommandGoster = new CoreControls.Controls.Comm.ZCommand();
            this.expando1 = new CoreControls.Controls.Expando.Expando();
            this.zLabel3 = new CoreControls.Controls.ZLabel();
            this.zSelectedTextBoxPersonel = new CoreControls.Controls.ZSelectedTextBox();
            this.zButton1 = new CoreControls.Controls.ZButton();
            this.zLabel1 = new CoreControls.Controls.ZLabel();
            this.zSelectedTextBoxIzinTipi = new CoreControls.Controls.ZSelectedTextBox();
            this.zDateTimeGroupBoxIzinAlmaTarihi = new CoreControls.Controls.ZDateTimeGroupBox();
            this.zDateTimeGroupBoxIzineBaslamaTarihi = new CoreControls.Controls.ZDateTimeGroupBox();
            this.zDateTimeGroupBoxIzinBitisTarihi = new CoreControls.Controls.ZDateTimeGroupBox();
            this.zButton2 = new CoreControls.Controls.ZButton();
            this.zCommandIzindekiPersoneller = new CoreControls.Controls.Comm.ZCommand();
            this.zButton3 = new CoreControls.Controls.ZButton();
            this.zCommandIzineCikacakPersoneller = new CoreControls.Controls.Comm.ZCommand();
            this.zCommandIptal = new CoreControls.Controls.Comm.ZCommand();
            ((System.ComponentModel.ISupportInitialize)(this.taskPane1)).BeginInit();
            this.taskPane1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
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
            this.taskPane1.Size = new System.Drawing.Size(245, 617);
            // 
            // splitContainer1
            // 
            this.splitContainer1.SplitterDistance = 245;
            // 
            // zGrid
            // 
            this.zGrid.AutoGenerateIptalColumn = false;
            this.zGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.PersonelClm,
            this.BaslangicTarihiClm,
            this.BitisTarihiClm,
            this.IzinSuresiClm,
            this.TipiClm,
            this.AciklamaClm,
            this.IzindekiAdresClm,
            this.IzindekiTelefonuClm,
            this.YazdirildiClm});
            this.zGrid.Size = new System.Drawing.Size(767, 617);
            this.zGrid.RowPrePaint += new System.EventHandler<DataGridViewRowPaintEventArgs>(this.zGrid_RowPrePaint);
            // 
            // zKomutlarOzel
            // 
            this.zKomutlarOzel.Komutlar.Add(this.zCommandGoster);
            this.zKomutlarOzel.Komutlar.Add(this.zCommandIzindekiPersoneller);
            this.zKomutlarOzel.Komutlar.Add(this.zCommandIzineCikacakPersoneller);
            // 
            // zKomutlarGenel
            // 
            this.zKomutlarGenel.Komutlar.Add(this.zCommandIptal);
            // 
            // YazdirildiClm
            // 
            this.YazdirildiClm.DataPropertyName = "Yazdirildi";
            this.YazdirildiClm.HeaderText = "Yazdırıldı";
            this.YazdirildiClm.Name = "YazdirildiClm";
            this.YazdirildiClm.Width = 50;
            // 
            // PersonelClm
            // 
            this.PersonelClm.DataPropertyName = "Personel.TamAdi";
            this.PersonelClm.HeaderText = "Personel Adı ve Soyadı";
            this.PersonelClm.Name = "PersonelClm";
            this.PersonelClm.Width = 200;
            // 
            // BaslangicTarihiClm
            // 
            this.BaslangicTarihiClm.DataPropertyName = "BaslangicTarihi";
            this.BaslangicTarihiClm.HeaderText = "İzin Başlangıç Tarihi";
            this.BaslangicTarihiClm.Name = "BaslangicTarihiClm";
            // 
            // BitisTarihiClm
            // 
            this.BitisTarihiClm.DataPropertyName = "BitisTarihi";
            this.BitisTarihiClm.HeaderText = "İzin Bitiş Tarihi";
            this.BitisTarihiClm.Name = "BitisTarihiClm";
            // 
            // TipiClm
            // 
            this.TipiClm.DataPropertyName = "Tipi.Adi";
            this.TipiClm.HeaderText = "İzin Tipi";
            this.TipiClm.Name = "TipiClm";
            // 
            // AciklamaClm
            // 
            this.AciklamaClm.DataPropertyName = "Aciklama";
            this.AciklamaClm.HeaderText = "Açıklama";
            this.AciklamaClm.Name = "AciklamaClm";
            this.AciklamaClm.Width = 200;
            // 
            // IzindekiAdresClm
            // 
            this.IzindekiAdresClm.DataPropertyName = "IzindekiAdresi";
            this.IzindekiAdresClm.HeaderText = "İzindeki Adresi";
            this.IzindekiAdresClm.Name = "IzindekiAdresClm";
            // 
            // IzindekiTelefonuClm
            // 
            this.IzindekiTelefonuClm.DataPropertyName = "IzindekiTelefonu";
            this.IzindekiTelefonuClm.HeaderText = "İzindeki Telefonu";
            this.IzindekiTelefonuClm.Name = "IzindekiTelefonuClm";
            // 
            // IzinSuresiClm
            // 
            this.IzinSuresiClm.DataPropertyName = "IzinSuresiGun";
            this.IzinSuresiClm.HeaderText = "İzin Süresi Gün";
            this.IzinSuresiClm.Name = "IzinSuresiClm";
            this.IzinSuresiClm.Width = 50;
            // 
            // zCommandGoster
            // 
            this.zCommandGoster.IconImage = global::ZaltaRio.Properties.Resources.search;
            this.zCommandGoster.Name = "zCommandGoster";
            this.zCommandGoster.ParentForm = this;
            this.zCommandGoster.Tag = null;
            this.zCommandGoster.Text = "Göster";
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
            this.expando1.ExpandedHeight = 600;
            this.expando1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.expando1.Items.AddRange(new System.Windows.Forms.Control[] {
            this.zLabel3,
            this.zSelectedTextBoxPersonel,
            this.zButton1,
            this.zLabel1,
            this.zSelectedTextBoxIzinTipi,
            this.zDateTimeGroupBoxIzinAlmaTarihi,
            this.zDateTimeGroupBoxIzineBaslamaTarihi,
            this.zDateTimeGroupBoxIzinBitisTarihi,
            this.zButton2,
            this.zButton3});
            this.expando1.Location = new System.Drawing.Point(12, 12);
            this.expando1.Name = "expando1";
            this.expando1.Size = new System.Drawing.Size(221, 600);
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
            // zSelectedTextBoxPersonel
            // 
            this.zSelectedTextBoxPersonel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.zSelectedTextBoxPersonel.DisplayField = "TamAdi";
            this.zSelectedTextBoxPersonel.FieldName = "";
            this.zSelectedTextBoxPersonel.Location = new System.Drawing.Point(4, 58);
            this.zSelectedTextBoxPersonel.Name = "zSelectedTextBoxPersonel";
            this.zSelectedTextBoxPersonel.NullText = "";
            this.zSelectedTextBoxPersonel.SearchProperty = "TamAdi";
            this.zSelectedTextBoxPersonel.SelectedListForm = "ZaltaRio.Forms.Muhasebe.Tanimlama.PersonelTanimlamaListForm";
            this.zSelectedTextBoxPersonel.Size = new System.Drawing.Size(212, 20);
            this.zSelectedTextBoxPersonel.TabIndex = 7;
            // 
            // zButton1
            // 
            this.zButton1.Command = this.zCommandGoster;
            this.zButton1.Location = new System.Drawing.Point(10, 465);
            this.zButton1.Name = "zButton1";
            this.zButton1.Size = new System.Drawing.Size(200, 28);
            this.zButton1.TabIndex = 2;
            this.zButton1.Load += new System.EventHandler(this.zButton1_Load);
            // 
            // zLabel1
            // 
            this.zLabel1.Location = new System.Drawing.Point(2, 86);
            this.zLabel1.Name = "zLabel1";
            this.zLabel1.Size = new System.Drawing.Size(43, 13);
            this.zLabel1.TabIndex = 23;
            this.zLabel1.Text = "İzin Tipi";
            // 
            // zSelectedTextBoxIzinTipi
            // 
            this.zSelectedTextBoxIzinTipi.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.zSelectedTextBoxIzinTipi.DisplayField = "Adi";
            this.zSelectedTextBoxIzinTipi.FieldName = "";
            this.zSelectedTextBoxIzinTipi.Location = new System.Drawing.Point(5, 104);
            this.zSelectedTextBoxIzinTipi.Name = "zSelectedTextBoxIzinTipi";
            this.zSelectedTextBoxIzinTipi.NullText = "";
            this.zSelectedTextBoxIzinTipi.SearchProperty = "Adi";
            this.zSelectedTextBoxIzinTipi.SelectedListForm = "ZaltaRio.Forms.YeniPersonel.Izin.PersonelIzinTipiListForm";
            this.zSelectedTextBoxIzinTipi.Size = new System.Drawing.Size(212, 20);
            this.zSelectedTextBoxIzinTipi.TabIndex = 24;
            // 
            // zDateTimeGroupBoxIzinAlmaTarihi
            // 
            this.zDateTimeGroupBoxIzinAlmaTarihi.Baslik = "İzin Alma Tarihi";
            this.zDateTimeGroupBoxIzinAlmaTarihi.Kapali = false;
            this.zDateTimeGroupBoxIzinAlmaTarihi.Location = new System.Drawing.Point(4, 144);
            this.zDateTimeGroupBoxIzinAlmaTarihi.Name = "zDateTimeGroupBoxIzinAlmaTarihi";
            this.zDateTimeGroupBoxIzinAlmaTarihi.Size = new System.Drawing.Size(214, 101);
            this.zDateTimeGroupBoxIzinAlmaTarihi.TabIndex = 25;
            this.zDateTimeGroupBoxIzinAlmaTarihi.TarihFormati = CoreControls.Controls.DateTimeFormat.TarihSaat;
            // 
            // zDateTimeGroupBoxIzineBaslamaTarihi
            // 
            this.zDateTimeGroupBoxIzineBaslamaTarihi.Baslik = "İzin Başlama Tarihi";
            this.zDateTimeGroupBoxIzineBaslamaTarihi.Kapali = false;
            this.zDateTimeGroupBoxIzineBaslamaTarihi.Location = new System.Drawing.Point(5, 251);
            this.zDateTimeGroupBoxIzineBaslamaTarihi.Name = "zDateTimeGroupBoxIzineBaslamaTarihi";
            this.zDateTimeGroupBoxIzineBaslamaTarihi.Size = new System.Drawing.Size(214, 101);
            this.zDateTimeGroupBoxIzineBaslamaTarihi.TabIndex = 26;
            this.zDateTimeGroupBoxIzineBaslamaTarihi.TarihFormati = CoreControls.Controls.DateTimeFormat.TarihSaat;
            // 
            // zDateTimeGroupBoxIzinBitisTarihi
            // 
            this.zDateTimeGroupBoxIzinBitisTarihi.Baslik = "İzin Bitiş Tarihi";
            this.zDateTimeGroupBoxIzinBitisTarihi.Kapali = false;
            this.zDateTimeGroupBoxIzinBitisTarihi.Location = new System.Drawing.Point(4, 358);
            this.zDateTimeGroupBoxIzinBitisTarihi.Name = "zDateTimeGroupBoxIzinBitisTarihi";
            this.zDateTimeGroupBoxIzinBitisTarihi.Size = new System.Drawing.Size(214, 101);
            this.zDateTimeGroupBoxIzinBitisTarihi.TabIndex = 27;
            this.zDateTimeGroupBoxIzinBitisTarihi.TarihFormati = CoreControls.Controls.DateTimeFormat.TarihSaat;
            // 
            // zButton2
            // 
            this.zButton2.Command = this.zCommandIzindekiPersoneller;
            this.zButton2.Location = new System.Drawing.Point(10, 499);
            this.zButton2.Name = "zButton2";
            this.zButton2.Size = new System.Drawing.Size(200, 28);
            this.zButton2.TabIndex = 28;
            // 
            // zCommandIzindekiPersoneller
            // 
            this.zCommandIzindekiPersoneller.Name = "zCommandIzindekiPersoneller";
            this.zCommandIzindekiPersoneller.ParentForm = this;
            this.zCommandIzindekiPersoneller.Tag = null;
            this.zCommandIzindekiPersoneller.Text = "İzinli Personeller";
            // 
            // zButton3
            // 
            this.zButton3.Command = this.zCommandIzineCikacakPersoneller;
            this.zButton3.Location = new System.Drawing.Point(10, 533);
            this.zButton3.Name = "zButton3";
            this.zButton3.Size = new System.Drawing.Size(200, 28);
            this.zButton3.TabIndex = 29;
            // 
            // zCommandIzineCikacakPersoneller
            // 
            this.zCommandIzineCikacakPersoneller.Name = "zCommandIzineCikacakPersoneller";
            this.zCommandIzineCikacakPersoneller.ParentForm = this;
            this.zCommandIzineCikacakPersoneller.Tag = null;
            this.zCommandIzineCikacakPersoneller.Text = "İzine Çıkacak Personeller";
            // 
            // zCommandIptal
            // 
            this.zCommandIptal.IconImage = global::ZaltaRio.Properties.Resources.cikar;
            this.zCommandIptal.Name = "zCommandIptal";
            this.zCommandIptal.ParentForm = this;
            this.zCommandIptal.Tag = null;
            this.zCommandIptal.Text = "İptal Et";
            // 
            // PersonelIzinListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1016, 617);
            this.Name = "PersonelIzinListForm";
            this.Text = "Personel İzinleri";
            ((System.ComponentModel.ISupportInitialize)(this.taskPane1)).EndInit();
            this.taskPane1.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.expando1)).EndInit();
            this.expando1.ResumeLayout(false);
            this.expando1.PerformLayout();
            this.ResumeLayout(false);

        }
        private ZCommand zCommandGoster;
        private Expando expando1;
        private ZLabel zLabel3;
        /// <summary>
        /// These two pickers are public, unlike the other designer fields. Their IsNull and
        /// SelectedValue drive the Tipi and Personel conditions in zCommandGoster_Execute.
        /// </summary>
        public ZSelectedTextBox zSelectedTextBoxPersonel;
        private ZButton zButton1;
        private ZLabel zLabel1;
        public ZSelectedTextBox zSelectedTextBoxIzinTipi;
        /// <summary>
        /// Each date box supplies Tarih1 as a lower bound and Tarih2 as an upper bound. A bound is
        /// used only when it is later than DateTime.MinValue.
        /// </summary>
        private ZDateTimeGroupBox zDateTimeGroupBoxIzinAlmaTarihi;
        private ZDateTimeGroupBox zDateTimeGroupBoxIzineBaslamaTarihi;
        private ZDateTimeGroupBox zDateTimeGroupBoxIzinBitisTarihi;
        private ZTextBoxColumn PersonelClm;
        private ZTextBoxColumn BaslangicTarihiClm;
        private ZTextBoxColumn BitisTarihiClm;
        private ZTextBoxColumn TipiClm;
        private ZTextBoxColumn AciklamaClm;
        private ZTextBoxColumn IzindekiAdresClm;
        private ZTextBoxColumn IzindekiTelefonuClm;
        private ZTextBoxColumn IzinSuresiClm;
        private ZCommand zCommandIzindekiPersoneller;
        private ZCommand zCommandIzineCikacakPersoneller;
        private ZButton zButton2;
        private ZButton zButton3;
        private ZCommand zCommandIptal;
        private ZCheckBoxColumn YazdirildiClm;
        



        #endregion
        #region Methodlar

        /// <summary>
        /// The base initialization runs first, then the four command handlers are subscribed.
        /// Buttons bound to these commands in the designer do nothing until this has run.
        /// </summary>
        public override void AfterInitialize()
        {
            base.AfterInitialize();
            zCommandGoster.Execute += new EventHandler(zCommandGoster_Execute);
            zCommandIzindekiPersoneller.Execute += new EventHandler(zCommandIzindekiPersoneller_Execute);
            zCommandIzineCikacakPersoneller.Execute += new EventHandler(zCommandIzineCikacakPersoneller_Execute);
            zCommandIptal.Execute += new EventHandler(zCommandIptal_Execute);
        }

        /// <summary>
        /// Works only on the grid's current row. It stops without saving if no row is selected, the
        /// user answers No, or the reason dialog is cancelled.
        /// </summary>
        void zCommandIptal_Execute(object sender, EventArgs e)
        {
            var izin = zGrid.Current<PersonelIzin>();
            if (izin == null)
                return;
            // iptal edelim
            if (Araclar.ShowMessageSoru(izin.Personel.TamAdi + " İsimli Personelin İznini İptal Etmek İstediğinize Eminmisiniz?") ==
                    System.Windows.Forms.DialogResult.No)
                return;
            // The value is passed by ref, and the input box writes the typed reason back into it.
            // Confirming with an empty box stores an empty IptalNedeni.
            object val = "";
            if (Araclar.InputBoxShow("İptal Nedenini Belirtiniz.", CoreControls.InputType.TextBox, ref val) ==
                    DialogResult.Cancel)
                return;
            izin.IptFlg = EvetHayirFlg.Evet;
            izin.IptalNedeni = val.ToString();
            // Persists the flag and reason. The grid is not reloaded here.
            izin.Setting().Update();
        }

        /// <summary>
        /// Lists records whose BaslangicTarihi is at or after the current server time. A leave that
        /// started earlier the same day is excluded; for example, one starting at 09:00 is dropped
        /// when run at 10:00.
        /// </summary>
        void zCommandIzineCikacakPersoneller_Execute(object sender, EventArgs e)
        {
            // izine çıkacak personeller bulunsun.
            var filtre = new Filtre("BaslangicTarihi",
                                    FiltreTipleri.BuyukEsit,
                                    Core.Model.Service.CurrentDateTime
                                    );
            list =
                Core.Model.Utility.Service.ReadCollection<PersonelIzin>(filtre,
                                                                        true,
                                                                        false,
                                                                        null);
            // Rebinds the grid to the new list so it shows the fresh query result.
            zGrid.SetBingingList(list);
        }
        #region Event

        /// <summary>
        /// Lists records where now falls inside the leave, with BaslangicTarihi &lt;= now and
        /// BitisTarihi &gt;= now joined by Ve. For example, a leave from the 1st to the 10th
        /// matches on the 5th, but one ending on the 4th does not.
        /// </summary>
        private void zCommandIzindekiPersoneller_Execute(object sender, EventArgs e)
        {
            var filtre = new Filtre("BaslangicTarihi",
                                   FiltreTipleri.KucukEsit,
                                   Core.Model.Service.CurrentDateTime
                                   );
            filtre.Ve("BitisTarihi",
                      FiltreTipleri.BuyukEsit,
                      Core.Model.Service.CurrentDateTime
                      );
            list =
                Core.Model.Utility.Service.ReadCollection<PersonelIzin>(filtre,
                                                                        true,
                                                                        false,
                                                                        null);
            zGrid.SetBingingList(list);
        }
        #endregion
        #region Event
        /// <summary>
        /// Builds a conjunction from only the inputs that are filled. The filter starts null, the
        /// first condition becomes the root, and each later one is joined to it with Ve. With every
        /// input empty, null is passed to ReadCollection.
        /// </summary>
        private void zCommandGoster_Execute(object sender,
                                            EventArgs e)
        {
            Filtre filtre = null;
            if (!zSelectedTextBoxIzinTipi.IsNull())
                filtre = new Filtre("Tipi", FiltreTipleri.Esit, zSelectedTextBoxIzinTipi.SelectedValue);
            if (!zSelectedTextBoxPersonel.IsNull())
            {
                var filtreTemp = new Filtre("Personel", FiltreTipleri.Esit, zSelectedTextBoxPersonel.SelectedValue);
                if (filtre == null)
                    filtre = filtreTemp;
                else
                    filtre.Ve(filtreTemp);
            }
            // Either side of the range may be left at DateTime.MinValue to get a one-sided filter.
            // For example, with Tarih1 set to the 1st and Tarih2 unset, only BaslangicTarihi >=
            // the 1st is added.
            if (!zDateTimeGroupBoxIzineBaslamaTarihi.IsNull)
            {
                if (zDateTimeGroupBoxIzineBaslamaTarihi.Tarih1 > DateTime.MinValue)
                {
                    var filtreTemp = new Filtre("BaslangicTarihi",
                                                FiltreTipleri.BuyukEsit,
                                                zDateTimeGroupBoxIzineBaslamaTarihi.Tarih1
                        );
                    if (filtre == null)
                        filtre = filtreTemp;
                    else
                        filtre.Ve(filtreTemp);
                }
                if (zDateTimeGroupBoxIzineBaslamaTarihi.Tarih2 > DateTime.MinValue)
                {
                    var filtreTemp = new Filtre("BaslangicTarihi",
                                                FiltreTipleri.KucukEsit,
                                                zDateTimeGroupBoxIzineBaslamaTarihi.Tarih2
                        );
                    if (filtre == null)
                        filtre = filtreTemp;
                    else
                        filtre.Ve(filtreTemp);
                }
            }
            if (!zDateTimeGroupBoxIzinBitisTarihi.IsNull)
            {
                if (zDateTimeGroupBoxIzinBitisTarihi.Tarih1 > DateTime.MinValue)
                {
                    var filtreTemp = new Filtre("BitisTarihi",
                                                FiltreTipleri.BuyukEsit,
                                                zDateTimeGroupBoxIzinBitisTarihi.Tarih1
                        );
                    if (filtre == null)
                        filtre = filtreTemp;
                    else
                        filtre.Ve(filtreTemp);
                }
                if (zDateTimeGroupBoxIzinBitisTarihi.Tarih2 > DateTime.MinValue)
                {
                    var filtreTemp = new Filtre("BitisTarihi",
                                                FiltreTipleri.KucukEsit,
                                                zDateTimeGroupBoxIzinBitisTarihi.Tarih2
                        );
                    if (filtre == null)
                        filtre = filtreTemp;
                    else
                        filtre.Ve(filtreTemp);
                }
            }
            // The box named for İzin Alma filters on the IzinIstemeTarihi property, not on a
            // property matching the box's name.
            if (!zDateTimeGroupBoxIzinAlmaTarihi.IsNull)
            {
                if (zDateTimeGroupBoxIzinAlmaTarihi.Tarih1 > DateTime.MinValue)
                {
                    var filtreTemp = new Filtre("IzinIstemeTarihi",
                                                FiltreTipleri.BuyukEsit,
                                                zDateTimeGroupBoxIzinAlmaTarihi.Tarih1
                        );
                    if (filtre == null)
                        filtre = filtreTemp;
                    else
                        filtre.Ve(filtreTemp);
                }
                if (zDateTimeGroupBoxIzinAlmaTarihi.Tarih2 > DateTime.MinValue)
                {
                    var filtreTemp = new Filtre("IzinIstemeTarihi",
                                                FiltreTipleri.KucukEsit,
                                                zDateTimeGroupBoxIzinAlmaTarihi.Tarih2
                        );
                    if (filtre == null)
                        filtre = filtreTemp;
                    else
                        filtre.Ve(filtreTemp);
                }
            }
            list =
                Core.Model.Utility.Service.ReadCollection<PersonelIzin>(filtre,
                                                                               true,
                                                                               false,
                                                                               null);
            zGrid.SetBingingList(list);
        }

        #endregion

        #endregion

        /// <summary>
        /// Subscribed to zButton1.Load in InitializeComponent, so removing this method requires
        /// removing that subscription too.
        /// </summary>
        private void zButton1_Load(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Rows that carry no PersonelIzin are skipped. Rows with IptFlg set to Evet get a red
        /// background, and all others keep the grid's default colour.
        /// </summary>
        private void zGrid_RowPrePaint(object sender, DataGridViewRowPaintEventArgs e)
        {
            var izin = e.GetValue<PersonelIzin>();
            if (izin == null) return;
            if (izin.IptFlg  == EvetHayirFlg.Evet)
                e.SatirZeminRengi = Color.Red;
        }

    }
}
