/*
 * Lists purchase dispatch notes (AlisIrsaliye) in a grid, filtered by criteria from a side panel,
 * and colors each row by its cancel flag and invoice status. Nothing is read when the form opens,
 * because IsLoadList is false. The Göster command builds a chain of Filtre conditions from the
 * filled-in controls, reads the matching records through Service and binds them to zGrid. The
 * command is wired to the button, the command bar and the form's AcceptCommand. RowPrePaint then
 * colors each bound record as it is drawn.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using NordeZa;
using NordeZa.Entity.Muhasebe;
using CoreControls.Controls;
using CoreControls.Controls.ComboBox;
using CoreControls.Controls.Comm;
using CoreControls.Controls.Grid;
using CoreControls.Forms;
using Core.Model;
using static Core.Model.Utility;

namespace ZaltaRio.Forms.Stok
{
    public class IrsaliyeListForm : ListFormExpando
    {
        private IContainer components;
        private CoreControls.Controls.Expando.Expando expandoVade;
        private ZCheckBox zCheckBoxIptal;
        private ZDateTimeGroupBox zDateTimeGroupBoxIrsaliyeTarihi;
        private ZButton zButton1;
        private ZCommand zCommandGoster;
        private ZLabel zLabel2;
        private ZSelectedTextBox zSelectedTextBoxFirma;
        private ZLabel zLabel7;
        private ZLabel zLabel8;
        private ZEnumComboBox zEnumComboBoxIrsaliyeTipi;
        private ZEnumComboBox zEnumComboBoxSonucTipi;
        private ZTextBox zTextBoxIrsaliyeNo;
        private ZLabel zLabel9;
        private ZTextBox zTextBoxAciklama;
        private ZLabel zLabel1;
        private ZTextBoxColumn NoClm;
        private ZTextBoxColumn FirmaClm;
        private ZTextBoxColumn TarihClm;
        private ZTextBoxColumn TipiClm;
        private ZTextBoxColumn IptFlgClm;
        private ZTextBoxColumn AciklamaClm;
        private ZTextBoxColumn IptalTarihiClm;
        private ZTextBoxColumn IptalEdenKullaniciClm;
        private ZTextBoxColumn FaturaDurumuclm;

        public IrsaliyeListForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each read returns a new IrsaliyeEditForm, so no edit form instance is shared between
        /// reads.
        /// </summary>
        public override EditForm EditForm
        {
            get { return new IrsaliyeEditForm(); }
        }

        /// <summary>
        /// Names the same entity type that zCommandGoster_Execute reads with ReadCollection.
        /// </summary>
        public override string EntityFullName
        {
            get { return "NordeZa.Entity.Muhasebe.AlisIrsaliye"; }
        }

        /// <summary>
        /// Both enum combos start with no selection, so no IrsaliyeTipi condition is added until
        /// the user picks one. The Execute handler is attached here rather than in
        /// InitializeComponent.
        /// </summary>
        public override void AfterInitialize()
        {
            base.AfterInitialize();
            zEnumComboBoxIrsaliyeTipi.SelectedValue = null;
            zEnumComboBoxSonucTipi.SelectedValue = null;
            zCommandGoster.Execute += zCommandGoster_Execute;
        }

        /// <summary>
        /// filtre starts as null. The first condition that applies becomes the root and later ones
        /// are chained onto it with Ve. For example, with a date range set and no firm chosen, the
        /// chain is Tarih (Tarih1), Ve Tarih (Tarih2), Ve IptFlg = Hayır.
        /// </summary>
        private void zCommandGoster_Execute(object sender, EventArgs e)
        {
            Filtre filtre = null;
            if (!zDateTimeGroupBoxIrsaliyeTarihi.IsNull)
            {
                // Both dates come from the one group box and are added only together, so there is
                // never a one-sided range.
                filtre = new Filtre("Tarih", FiltreTipleri.BuyukEsit,
                                    zDateTimeGroupBoxIrsaliyeTarihi.Tarih1);
                filtre.Ve("Tarih", FiltreTipleri.KucukEsit,
                          zDateTimeGroupBoxIrsaliyeTarihi.Tarih2);
            }

            if (!zSelectedTextBoxFirma.IsNull())
            {
                // Compares Firma with the picked record's SelectedValue, not with the displayed
                // Adi text.
                var filtreFirma = new Filtre("Firma", FiltreTipleri.Esit, zSelectedTextBoxFirma.SelectedValue);
                if(filtre == null)
                {
                    filtre = filtreFirma;
                }
                else
                {
                    filtre.Ve(filtreFirma);
                }
            }

            // Unchecked leaves cancelled notes out; checked limits the list to cancelled notes
            // only.
            var filtreIptal = new Filtre("IptFlg", FiltreTipleri.Esit, zCheckBoxIptal.Checked ? EvetHayirFlg.Evet : EvetHayirFlg.Hayır);
            // The cancel condition is added on every run, so filtre is never null after this
            // point. The null checks below only matter if this block is moved.
            if (filtre == null)
            {
                filtre = filtreIptal;
            }
            else
            {
                filtre.Ve(filtreIptal);
            }

            if (!zTextBoxIrsaliyeNo.IsNull())
            {
                // The number and description conditions use Iceren with the raw Text of the box.
                var filtreNo = new Filtre("No", FiltreTipleri.Iceren, zTextBoxIrsaliyeNo.Text);
                if (filtre == null)
                {
                    filtre = filtreNo;
                }
                else
                {
                    filtre.Ve(filtreNo);
                }
            }

            if (!zTextBoxAciklama.IsNull())
            {
                var filtreAciklama = new Filtre("Aciklama", FiltreTipleri.Iceren, zTextBoxAciklama.Text);
                if (filtre == null)
                {
                    filtre = filtreAciklama;
                }
                else
                {
                    filtre.Ve(filtreAciklama);
                }
            }

            if (!zEnumComboBoxIrsaliyeTipi.IsNull())
            {
                var filtreTipi = new Filtre("Tipi", FiltreTipleri.Esit, zEnumComboBoxIrsaliyeTipi.SelectedValue);
                if (filtre == null)
                {
                    filtre = filtreTipi;
                }
                else
                {
                    filtre.Ve(filtreTipi);
                }
            }

            // Every set criterion is joined with Ve to the cancel rule, so all of them must
            // match.
            EntityList<AlisIrsaliye> source = Service.ReadCollection<AlisIrsaliye>(filtre, true, true, null);

            // Each run replaces the grid's binding, so earlier results are dropped rather than
            // merged.
            zGrid.SetBingingList(source);
        }

        /// <summary>
        /// Colors are chosen in priority order. A cancelled note is red whatever its invoice
        /// status. Otherwise FaturaDurumu picks the color. Only when no status case matches is a
        /// SATISIADE note gray; any other note keeps the default background.
        /// </summary>
        private void zGrid_RowPrePaint(object sender, DataGridViewRowPaintEventArgs e)
        {
            // A row with no bound AlisIrsaliye is left unpainted.
            var irs = e.GetValue<AlisIrsaliye>();
            if (irs == null)
            {
                return;
            }

            if (irs.IptFlg == EvetHayirFlg.Evet)
            {
                e.SatirZeminRengi = System.Drawing.Color.Red;
                return;
            }

            switch (irs.FaturaDurumu)
            {
                case IrsaliyeDurumu.Faturasız:
                    e.SatirZeminRengi = System.Drawing.Color.GreenYellow;
                    break;
                case IrsaliyeDurumu.Fatura_Edildi:
                    e.SatirZeminRengi = System.Drawing.Color.Honeydew;
                    break;
                case IrsaliyeDurumu.BirKısmıFaturaEdildi:
                    e.SatirZeminRengi = System.Drawing.Color.Pink;
                    break;
                case IrsaliyeDurumu.FazlaMalAlimi:
                    e.SatirZeminRengi = System.Drawing.Color.Yellow;
                    break;
                default:
                    if (irs.Tipi == IrsaliyeTipi.SATISIADE)
                    {
                        e.SatirZeminRengi = System.Drawing.Color.Gray;
                    }

                    break;
            }
        }

        /// <summary>
        /// components is created in InitializeComponent, so it is null only if disposal happens
        /// before that runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid's own cancel column is turned off, and IptFlgClm is added explicitly among the
        /// columns. RowPrePaint is hooked here, while the command's Execute handler is attached
        /// later, in AfterInitialize.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            FaturaDurumuclm = new ZTextBoxColumn();
            NoClm = new ZTextBoxColumn();
            FirmaClm = new ZTextBoxColumn();
            TarihClm = new ZTextBoxColumn();
            TipiClm = new ZTextBoxColumn();
            IptFlgClm = new ZTextBoxColumn();
            AciklamaClm = new ZTextBoxColumn();
            IptalTarihiClm = new ZTextBoxColumn();
            IptalEdenKullaniciClm = new ZTextBoxColumn();
            expandoVade = new CoreControls.Controls.Expando.Expando();
            zCheckBoxIptal = new ZCheckBox();
            zDateTimeGroupBoxIrsaliyeTarihi = new ZDateTimeGroupBox();
            zButton1 = new ZButton();
            zCommandGoster = new ZCommand();
            zLabel2 = new ZLabel();
            zSelectedTextBoxFirma = new ZSelectedTextBox();
            zLabel7 = new ZLabel();
            zLabel8 = new ZLabel();
            zEnumComboBoxIrsaliyeTipi = new ZEnumComboBox();
            zEnumComboBoxSonucTipi = new ZEnumComboBox();
            zTextBoxIrsaliyeNo = new ZTextBox();
            zLabel9 = new ZLabel();
            zTextBoxAciklama = new ZTextBox();
            zLabel1 = new ZLabel();
            ((ISupportInitialize)taskPane1).BeginInit();
            taskPane1.SuspendLayout();
            splitContainer1.Panel1.SuspendLayout();
            splitContainer1.Panel2.SuspendLayout();
            splitContainer1.SuspendLayout();
            ((ISupportInitialize)zEntitySource).BeginInit();
            ((ISupportInitialize)expandoVade).BeginInit();
            expandoVade.SuspendLayout();
            ((ISupportInitialize)zEnumComboBoxIrsaliyeTipi).BeginInit();
            ((ISupportInitialize)zEnumComboBoxSonucTipi).BeginInit();
            SuspendLayout();
            // 
            // taskPane1
            // 
            taskPane1.CustomSettings.GradientEndColor = Color.White;
            taskPane1.CustomSettings.GradientStartColor = Color.Lavender;
            taskPane1.Expandos.AddRange(new CoreControls.Controls.Expando.Expando[] { expandoVade });
            taskPane1.Margin = new Padding(0);
            taskPane1.Size = new Size(244, 617);
            // 
            // splitContainer1
            // 
            splitContainer1.SplitterDistance = 244;
            // 
            // zGrid
            // 
            zGrid.AutoGenerateIptalColumn = false;
            zGrid.Columns.AddRange(new DataGridViewColumn[]
            {
                NoClm,
                FirmaClm,
                TarihClm,
                TipiClm,
                FaturaDurumuclm,
                IptFlgClm,
                AciklamaClm,
                IptalTarihiClm,
                IptalEdenKullaniciClm
            });
            zGrid.Size = new Size(768, 617);
            zGrid.RowPrePaint += zGrid_RowPrePaint;
            // 
            // zKomutlarOzel
            // 
            zKomutlarOzel.Komutlar.Add(zCommandGoster);
            // 
            // FaturaDurumuclm
            // 
            FaturaDurumuclm.DataPropertyName = "FaturaDurumu";
            FaturaDurumuclm.HeaderText = "Durumu";
            FaturaDurumuclm.Name = "FaturaDurumuclm";
            FaturaDurumuclm.Width = 80;
            // 
            // NoClm
            // 
            NoClm.DataPropertyName = "No";
            NoClm.HeaderText = "İrsaliye No";
            NoClm.Name = "NoClm";
            NoClm.Width = 75;
            // 
            // FirmaClm
            // 
            FirmaClm.DataPropertyName = "Firma.Adi";
            FirmaClm.HeaderText = "Firma";
            FirmaClm.Name = "FirmaClm";
            FirmaClm.Width = 200;
            // 
            // TarihClm
            // 
            TarihClm.DataPropertyName = "Tarih";
            TarihClm.HeaderText = "Tarih";
            TarihClm.Name = "TarihClm";
            // 
            // TipiClm
            // 
            TipiClm.DataPropertyName = "Tipi";
            TipiClm.HeaderText = "Tipi";
            TipiClm.Name = "TipiClm";
            TipiClm.Width = 60;
            // 
            // IptFlgClm
            // 
            IptFlgClm.DataPropertyName = "this.IptFlg";
            IptFlgClm.HeaderText = "İptal";
            IptFlgClm.Name = "IptFlgClm";
            IptFlgClm.Width = 40;
            // 
            // AciklamaClm
            // 
            AciklamaClm.DataPropertyName = "Aciklama";
            AciklamaClm.HeaderText = "Açıklama";
            AciklamaClm.Name = "AciklamaClm";
            AciklamaClm.Width = 200;
            // 
            // IptalTarihiClm
            // 
            IptalTarihiClm.DataPropertyName = "IptalTarihi";
            IptalTarihiClm.HeaderText = "İptl Tarihi";
            IptalTarihiClm.Name = "IptalTarihiClm";
            // 
            // IptalEdenKullaniciClm
            // 
            IptalEdenKullaniciClm.DataPropertyName = "IptalEdenKullanici";
            IptalEdenKullaniciClm.HeaderText = "İptal Eden";
            IptalEdenKullaniciClm.Name = "IptalEdenKullaniciClm";
            // 
            // expandoVade
            // 
            expandoVade.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            expandoVade.CustomHeaderSettings.GradientOffset = 1f;
            expandoVade.CustomHeaderSettings.NormalBackColor = Color.Transparent;
            expandoVade.CustomHeaderSettings.NormalBorderColor = Color.FromArgb(224, 224, 224);
            expandoVade.CustomHeaderSettings.NormalGradientEndColor = Color.White;
            expandoVade.CustomHeaderSettings.NormalGradientStartColor = Color.LightSteelBlue;
            expandoVade.CustomHeaderSettings.SpecialBackColor = Color.Transparent;
            expandoVade.CustomHeaderSettings.SpecialGradientEndColor = Color.White;
            expandoVade.CustomHeaderSettings.SpecialGradientStartColor = Color.White;
            expandoVade.CustomHeaderSettings.TitleGradient = true;
            expandoVade.CustomHeaderSettings.TitleRadius = 3;
            expandoVade.CustomSettings.NormalBackColor = Color.Transparent;
            expandoVade.CustomSettings.NormalBorderColor = Color.Silver;
            expandoVade.ExpandedHeight = 458;
            expandoVade.Font = new Font("Tahoma", 8.25f);
            expandoVade.Items.AddRange(new Control[]
            {
                zCheckBoxIptal,
                zDateTimeGroupBoxIrsaliyeTarihi,
                zButton1,
                zLabel2,
                zSelectedTextBoxFirma,
                zLabel7,
                zLabel8,
                zEnumComboBoxIrsaliyeTipi,
                zEnumComboBoxSonucTipi,
                zTextBoxIrsaliyeNo,
                zLabel9,
                zTextBoxAciklama,
                zLabel1
            });
            expandoVade.Location = new Point(12, 12);
            expandoVade.Margin = new Padding(0);
            expandoVade.Name = "expandoVade";
            expandoVade.Size = new Size(220, 458);
            expandoVade.TabIndex = 5;
            expandoVade.Text = "Genel Parametreler";
            // 
            // zCheckBoxIptal
            // 
            zCheckBoxIptal.LabelText = "İptal Edilenleri Göster";
            zCheckBoxIptal.Location = new Point(6, 178);
            zCheckBoxIptal.Name = "zCheckBoxIptal";
            zCheckBoxIptal.Size = new Size(128, 20);
            zCheckBoxIptal.TabIndex = 15;
            // 
            // zDateTimeGroupBoxIrsaliyeTarihi
            // 
            zDateTimeGroupBoxIrsaliyeTarihi.Baslik = "İrsaliye Tarihi";
            zDateTimeGroupBoxIrsaliyeTarihi.Kapali = false;
            zDateTimeGroupBoxIrsaliyeTarihi.Location = new Point(4, 40);
            zDateTimeGroupBoxIrsaliyeTarihi.Name = "zDateTimeGroupBoxIrsaliyeTarihi";
            zDateTimeGroupBoxIrsaliyeTarihi.Size = new Size(211, 96);
            zDateTimeGroupBoxIrsaliyeTarihi.TabIndex = 8;
            zDateTimeGroupBoxIrsaliyeTarihi.TarihFormati = default(DateTimeFormat);
            // 
            // zButton1
            // 
            zButton1.Command = zCommandGoster;
            zButton1.Location = new Point(124, 429);
            zButton1.Name = "zButton1";
            zButton1.Size = new Size(91, 25);
            zButton1.TabIndex = 9;
            // 
            // zCommandGoster
            // 
            zCommandGoster.IconImage = Properties.Resources.search;
            zCommandGoster.Name = "zCommandGoster";
            zCommandGoster.ParentForm = this;
            zCommandGoster.Tag = null;
            zCommandGoster.Text = "Göster";
            // 
            // zLabel2
            // 
            zLabel2.AutoSize = false;
            zLabel2.Location = new Point(7, 137);
            zLabel2.Name = "zLabel2";
            zLabel2.Size = new Size(46, 13);
            zLabel2.TabIndex = 28;
            zLabel2.Text = "Firma";
            // 
            // zSelectedTextBoxFirma
            // 
            zSelectedTextBoxFirma.DisplayField = "Adi";
            zSelectedTextBoxFirma.Location = new Point(7, 152);
            zSelectedTextBoxFirma.Name = "zSelectedTextBoxFirma";
            zSelectedTextBoxFirma.NullText = "<Boş>";
            zSelectedTextBoxFirma.SearchProperty = "Adi";
            zSelectedTextBoxFirma.SelectedListForm = "ZaltaRio.Forms.Fenromex.Tanimlama.SaticiFirmaListForm";
            zSelectedTextBoxFirma.Size = new Size(208, 20);
            zSelectedTextBoxFirma.TabIndex = 27;
            // 
            // zLabel7
            // 
            zLabel7.AutoSize = false;
            zLabel7.Location = new Point(-1, 223);
            zLabel7.Name = "zLabel7";
            zLabel7.Size = new Size(62, 13);
            zLabel7.TabIndex = 32;
            zLabel7.Text = "İrsaliye Tipi";
            // 
            // zLabel8
            // 
            zLabel8.Location = new Point(0, 249);
            zLabel8.Name = "zLabel8";
            zLabel8.Size = new Size(55, 13);
            zLabel8.TabIndex = 33;
            zLabel8.Text = "Sonuç Tipi";
            // 
            // zEnumComboBoxIrsaliyeTipi
            // 
            zEnumComboBoxIrsaliyeTipi.DropDownStyle = ComboBoxStyle.DropDown;
            zEnumComboBoxIrsaliyeTipi.EnumName = "NordeZa.IrsaliyeTipi";
            zEnumComboBoxIrsaliyeTipi.Location = new Point(64, 218);
            zEnumComboBoxIrsaliyeTipi.Name = "zEnumComboBoxIrsaliyeTipi";
            zEnumComboBoxIrsaliyeTipi.Size = new Size(156, 23);
            zEnumComboBoxIrsaliyeTipi.TabIndex = 34;
            // 
            // zEnumComboBoxSonucTipi
            // 
            zEnumComboBoxSonucTipi.DropDownStyle = ComboBoxStyle.DropDown;
            zEnumComboBoxSonucTipi.EnumName = "NordeZa.IrsaliyeSatiriTipi";
            zEnumComboBoxSonucTipi.Location = new Point(64, 242);
            zEnumComboBoxSonucTipi.Name = "zEnumComboBoxSonucTipi";
            zEnumComboBoxSonucTipi.Size = new Size(156, 23);
            zEnumComboBoxSonucTipi.TabIndex = 35;
            // 
            // zTextBoxIrsaliyeNo
            // 
            zTextBoxIrsaliyeNo.Location = new Point(3, 293);
            zTextBoxIrsaliyeNo.Name = "zTextBoxIrsaliyeNo";
            zTextBoxIrsaliyeNo.Size = new Size(105, 19);
            zTextBoxIrsaliyeNo.TabIndex = 36;
            // 
            // zLabel9
            // 
            zLabel9.Location = new Point(3, 277);
            zLabel9.Name = "zLabel9";
            zLabel9.Size = new Size(58, 13);
            zLabel9.TabIndex = 37;
            zLabel9.Text = "İrsaliye No";
            // 
            // zTextBoxAciklama
            // 
            zTextBoxAciklama.Location = new Point(2, 332);
            zTextBoxAciklama.Name = "zTextBoxAciklama";
            zTextBoxAciklama.Size = new Size(216, 19);
            zTextBoxAciklama.TabIndex = 38;
            // 
            // zLabel1
            // 
            zLabel1.Location = new Point(2, 316);
            zLabel1.Name = "zLabel1";
            zLabel1.Size = new Size(48, 13);
            zLabel1.TabIndex = 39;
            zLabel1.Text = "Açıklama";
            // 
            // IrsaliyeListForm
            // 
            AcceptCommand = zCommandGoster;
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1016, 617);
            IsLoadList = false;
            Name = "IrsaliyeListForm";
            Text = "İrsaliyeler";
            ((ISupportInitialize)taskPane1).EndInit();
            taskPane1.ResumeLayout(false);
            splitContainer1.Panel1.ResumeLayout(false);
            splitContainer1.Panel2.ResumeLayout(false);
            splitContainer1.ResumeLayout(false);
            ((ISupportInitialize)zEntitySource).EndInit();
            ((ISupportInitialize)expandoVade).EndInit();
            expandoVade.ResumeLayout(false);
            expandoVade.PerformLayout();
            ((ISupportInitialize)zEnumComboBoxIrsaliyeTipi).EndInit();
            ((ISupportInitialize)zEnumComboBoxSonucTipi).EndInit();
            ResumeLayout(false);
        }
    }
}
