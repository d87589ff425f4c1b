/*
 * A report form that totals amounts per VEZNE_KASA row and shows them in a grid. The Göster
 * command, raised by zButton1 or as the form's accept command, builds one SQL query: a correlated
 * subquery per column sums KASA_VEZNE_ALINDISI or HIZLI_TEDIYE_FISI rows by TIP, filtered by the
 * two checkboxes and the date range. The query runs through Service.RunCustomQuery, and the result
 * replaces list and is bound to zGrid. Listele hands the base form whatever list currently holds.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Core;
using Core.Model;
using Core.Model.Db;
using CoreControls.Controls;
using CoreControls.Forms;
using NordeZa.Entity.Muhasebe;
using CoreControls.Controls.Expando;
using CoreControls.Controls.Grid;
using Microsoft.Reporting.WinForms;

#endregion

namespace ZaltaRio.Forms.Muhasebe.Raporlar
{
    public class VezneKasaRaporForm : ListFormExpando
    {
        private System.ComponentModel.IContainer components;
        private Expando expandoVade;
        private ZDateTimeGroupBox zDateTimeGroupBoxTahsilatTarihi;
        private ZButton zButton2;
        private ZButton zButton1;
        private CoreControls.Controls.Comm.ZCommand zCommandGoster;
        /// <summary>
        /// Starts as an empty list, so Listele returns no rows until Göster has run once; each run
        /// assigns a new list instead of filling this one.
        /// </summary>
        private EntityList<VezneKasaView> list = new EntityList<VezneKasaView>();
        /// <summary>
        /// Both checkboxes start checked in InitializeComponent, so the first run applies both
        /// filters that zCommandGoster_Execute builds from them.
        /// </summary>
        private ZCheckBox zCheckBoxSimdikiKasa;
        private ZCheckBox zCheckBoxIptalGizle;
        private ZTextBoxColumn KasaClm;
        private ZCurrencyBoxColumn NakitAlinanlarClm;
        private ZCurrencyBoxColumn NakitOdenenlerClm;
        private ZCurrencyBoxColumn KasadakiNakitTutarClm;
        private ZCurrencyBoxColumn ToplamDigerKasadanClm;
        private ZCurrencyBoxColumn ToplamNakitClm;
        private ZCurrencyBoxColumn ToplamVisaClm;
        private ZCurrencyBoxColumn ToplamHavaleClm;
        private ZCurrencyBoxColumn ToplamCekClm;
        private ZCurrencyBoxColumn ToplamSenetClm;
        private ZCurrencyBoxColumn ToplamOdenenNakitClm;
        private ZCurrencyBoxColumn ToplamOdenenCekClm;
        private ZCurrencyBoxColumn ToplamOdenenSenetClm;
        private ZCurrencyBoxColumn ToplamOdenenHavaleClm;
        private ZCurrencyBoxColumn ToplamKasayaGirenClm;
        private ZCurrencyBoxColumn ToplamKasadanCikanClm;
        public VezneKasaRaporForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs no query of its own; it returns the result of the last Göster run, or the initial
        /// empty list.
        /// </summary>
        public override IEntityList Listele()
        {
            return list;
        }

        public override void AfterInitialize()
        {
            base.AfterInitialize();
            // The handler is attached here, after base initialization, so Göster does nothing if
            // AfterInitialize is never called.
            zCommandGoster.Execute += new EventHandler(zCommandGoster_Execute);
        }

        private void zCommandGoster_Execute(object sender, EventArgs e)
        {
            // This fragment is spliced into the WHERE of every subquery, so the checkbox and the
            // dates narrow every summed column alike but never decide which VEZNE_KASA rows
            // appear.
            string kasaKapamaIDLike = " AND KASA_KAPAMA_ID IS NULL ";
            // Unlike the fragment above, this one filters only the outer VEZNE_KASA rows, removing
            // those whose IPTAL_FLG is 'E'; a NULL flag counts as 'H' and is kept.
            string iptalWhere = " WHERE ISNULL(IPTAL_FLG,'H') != 'E' ";
            if (!zCheckBoxSimdikiKasa.Checked)
            {
                kasaKapamaIDLike = "";
            }
            if (!zCheckBoxIptalGizle.Checked)
            {
                iptalWhere = "";
            }
            DataParameterCollection param = new DataParameterCollection();
            if (!zDateTimeGroupBoxTahsilatTarihi.IsNull)
            {
                // Each bound is added only if it is later than DateTime.MinValue, so a one-sided
                // range works. For example, with only Tarih1 set, every subquery gets just "TARIH
                // >= @pTarih1" and only pTarih1 is added to param.
                if (zDateTimeGroupBoxTahsilatTarihi.Tarih1 > DateTime.MinValue)
                {
                    kasaKapamaIDLike += " AND TARIH >= @pTarih1 ";
                    param.Add("pTarih1", zDateTimeGroupBoxTahsilatTarihi.Tarih1);
                }
                
                if (zDateTimeGroupBoxTahsilatTarihi.Tarih2 > DateTime.MinValue)
                {
                    kasaKapamaIDLike += " AND TARIH <= @pTarih2 ";
                    param.Add("pTarih2", zDateTimeGroupBoxTahsilatTarihi.Tarih2);
                }
            }
            
            // SUM over no matching rows gives NULL, not zero. Receipts are split by TIP: 0 feeds
            // ToplamDigerKasadan and ToplamNakit, divided by whether CARI_HESAP_TIP is 'K'; 0 also
            // feeds ToplamVisa; 3 feeds ToplamHavale, 1 ToplamCek and 2 ToplamSenet. Payments go 0
            // to ToplamOdenenNakit, 1 and 3 to ToplamOdenenCek, 2 and 4 to ToplamOdenenSenet, and
            // 5 to ToplamOdenenHavale.
            string query = @"SELECT 
                                ID,
                                ADI as Adi, 
                                (select SUM(NAKIT_TUTAR) from KASA_VEZNE_ALINDISI KV (NOLOCK) 
                                WHERE KASA_ID = K.ID
                                AND ISNULL(KV.IPTAL_FLG,'H') != 'E' " + kasaKapamaIDLike + @" AND ISNULL(TIP,0) = 0 AND CARI_HESAP_TIP = 'K') AS ToplamDigerKasadan,
                                (select SUM(NAKIT_TUTAR) from KASA_VEZNE_ALINDISI KV (NOLOCK) 
                                WHERE KASA_ID = K.ID
                                AND ISNULL(KV.IPTAL_FLG,'H') != 'E' " + kasaKapamaIDLike + @" AND ISNULL(TIP,0) = 0 AND CARI_HESAP_TIP != 'K') AS ToplamNakit,
                                (select SUM(VISA_TUTAR) from KASA_VEZNE_ALINDISI KV (NOLOCK) 
                                WHERE KASA_ID = K.ID
                                AND ISNULL(KV.IPTAL_FLG,'H') != 'E' " + kasaKapamaIDLike + @" AND ISNULL(TIP,0) = 0) AS ToplamVisa,
                                (select SUM(VISA_TUTAR) from KASA_VEZNE_ALINDISI KV (NOLOCK) 
                                WHERE KASA_ID = K.ID
                                AND ISNULL(KV.IPTAL_FLG,'H') != 'E' " + kasaKapamaIDLike + @" AND ISNULL(TIP,0) = 3) AS ToplamHavale,
                                (select SUM(VISA_TUTAR) from KASA_VEZNE_ALINDISI KV (NOLOCK) 
                                WHERE KASA_ID = K.ID
                                AND ISNULL(KV.IPTAL_FLG,'H') != 'E' " + kasaKapamaIDLike + @" AND ISNULL(TIP,0) = 1) AS ToplamCek,
                                (select SUM(VISA_TUTAR) from KASA_VEZNE_ALINDISI KV (NOLOCK) 
                                WHERE KASA_ID = K.ID
                                AND ISNULL(KV.IPTAL_FLG,'H') != 'E' " + kasaKapamaIDLike + @" AND ISNULL(TIP,0) = 2) AS ToplamSenet,

                                (select SUM(T.NAKIT_TUTAR) from HIZLI_TEDIYE_FISI T (NOLOCK) 
                                WHERE T.KASA_ID = K.ID
                                AND ISNULL(T.IPTAL_FLG,'H') != 'E' " + kasaKapamaIDLike + @" AND ISNULL(TIP,0) = 0) AS ToplamOdenenNakit,

                                (select SUM(T.NAKIT_TUTAR) from HIZLI_TEDIYE_FISI T (NOLOCK) 
                                WHERE T.KASA_ID = K.ID
                                AND ISNULL(T.IPTAL_FLG,'H') != 'E' " + kasaKapamaIDLike + @" AND ISNULL(TIP,0) IN (1,3)) AS ToplamOdenenCek,

                                (select SUM(T.NAKIT_TUTAR) from HIZLI_TEDIYE_FISI T (NOLOCK) 
                                WHERE T.KASA_ID = K.ID
                                AND ISNULL(T.IPTAL_FLG,'H') != 'E' " + kasaKapamaIDLike + @" AND ISNULL(TIP,0) IN (2,4)) AS ToplamOdenenSenet,

                                (select SUM(T.NAKIT_TUTAR) from HIZLI_TEDIYE_FISI T (NOLOCK) 
                                WHERE T.KASA_ID = K.ID
                                AND ISNULL(T.IPTAL_FLG,'H') != 'E' " + kasaKapamaIDLike + @" AND ISNULL(TIP,0) = 5) AS ToplamOdenenHavale
                                FROM 
                                VEZNE_KASA K (NOLOCK) " + iptalWhere;

            // The grid is rebound to the new list so it shows this run's rows and not the previous
            // list.
            list = Service.RunCustomQuery<VezneKasaView>(query, param);
            zGrid.SetBingingList(list);
        }
         
        protected override void Dispose(bool disposing)
        {
            if(disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup. It hides the inherited add, change, inspect, copy, refresh and delete
        /// commands, adds Göster to zKomutlarOzel and links zButton2 to the inherited print
        /// command. It binds each grid column to a VezneKasaView property through DataPropertyName
        /// with two decimal places and turns on subtotals.
        /// </summary>
        private void InitializeComponent()
        {
            this.ToplamKasadanCikanClm = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
            this.KasaClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.NakitAlinanlarClm = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
            this.NakitOdenenlerClm = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
            this.KasadakiNakitTutarClm = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
            this.ToplamDigerKasadanClm = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
            this.ToplamNakitClm = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
            this.ToplamVisaClm = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
            this.ToplamHavaleClm = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
            this.ToplamCekClm = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
            this.ToplamSenetClm = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
            this.ToplamOdenenNakitClm = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
            this.ToplamOdenenCekClm = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
            this.ToplamOdenenSenetClm = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
            this.ToplamOdenenHavaleClm = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
            this.ToplamKasayaGirenClm = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
            this.expandoVade = new CoreControls.Controls.Expando.Expando();
            this.zDateTimeGroupBoxTahsilatTarihi = new CoreControls.Controls.ZDateTimeGroupBox();
            this.zButton2 = new CoreControls.Controls.ZButton();
            this.zButton1 = new CoreControls.Controls.ZButton();
            this.zCommandGoster = new CoreControls.Controls.Comm.ZCommand();
            this.zCheckBoxSimdikiKasa = new CoreControls.Controls.ZCheckBox();
            this.zCheckBoxIptalGizle = new CoreControls.Controls.ZCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.taskPane1)).BeginInit();
            this.taskPane1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.expandoVade)).BeginInit();
            this.expandoVade.SuspendLayout();
            this.SuspendLayout();
            // 
            // taskPane1
            // 
            this.taskPane1.CustomSettings.GradientEndColor = System.Drawing.Color.White;
            this.taskPane1.CustomSettings.GradientStartColor = System.Drawing.Color.Lavender;
            this.taskPane1.Expandos.AddRange(new CoreControls.Controls.Expando.Expando[] {
            this.expandoVade});
            this.taskPane1.Margin = new System.Windows.Forms.Padding(0);
            this.taskPane1.Size = new System.Drawing.Size(245, 617);
            // 
            // splitContainer1
            // 
            this.splitContainer1.SplitterDistance = 245;
            // 
            // zGrid
            // 
            this.zGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.KasaClm,
            this.NakitAlinanlarClm,
            this.NakitOdenenlerClm,
            this.KasadakiNakitTutarClm,
            this.ToplamDigerKasadanClm,
            this.ToplamNakitClm,
            this.ToplamVisaClm,
            this.ToplamHavaleClm,
            this.ToplamCekClm,
            this.ToplamSenetClm,
            this.ToplamOdenenNakitClm,
            this.ToplamOdenenCekClm,
            this.ToplamOdenenSenetClm,
            this.ToplamOdenenHavaleClm,
            this.ToplamKasayaGirenClm,
            this.ToplamKasadanCikanClm});
            this.zGrid.ShowSubTotals = true;
            this.zGrid.Size = new System.Drawing.Size(767, 617);
            // 
            // ZCommandEkle
            // 
            this.ZCommandEkle.Visible = false;
            // 
            // ZCommandDegistir
            // 
            this.ZCommandDegistir.Visible = false;
            // 
            // ZCommandIncele
            // 
            this.ZCommandIncele.Visible = false;
            // 
            // zCommandKopyalaEkle
            // 
            this.zCommandKopyalaEkle.Visible = false;
            // 
            // ZCommandYenile
            // 
            this.ZCommandYenile.Visible = false;
            // 
            // ZCommandSil
            // 
            this.ZCommandSil.Visible = false;
            // 
            // zKomutlarOzel
            // 
            this.zKomutlarOzel.Komutlar.Add(this.zCommandGoster);
            // 
            // ToplamKasadanCikanClm
            // 
            this.ToplamKasadanCikanClm.DataPropertyName = "ToplamOdemeTutari";
            this.ToplamKasadanCikanClm.HeaderText = "Toplam Kasadan Çıkan";
            this.ToplamKasadanCikanClm.Name = "ToplamKasadanCikanClm";
            this.ToplamKasadanCikanClm.Scale = 2;
            // 
            // KasaClm
            // 
            this.KasaClm.DataPropertyName = "Adi";
            this.KasaClm.HeaderText = "Kasa";
            this.KasaClm.Name = "KasaClm";
            this.KasaClm.Width = 200;
            // 
            // NakitAlinanlarClm
            // 
            this.NakitAlinanlarClm.DataPropertyName = "ToplamGirenNakitTutar";
            this.NakitAlinanlarClm.HeaderText = "Nakit Alınanlar Toplamı";
            this.NakitAlinanlarClm.Name = "NakitAlinanlarClm";
            this.NakitAlinanlarClm.Scale = 2;
            // 
            // NakitOdenenlerClm
            // 
            this.NakitOdenenlerClm.DataPropertyName = "ToplamCikanNakitTutar";
            this.NakitOdenenlerClm.HeaderText = "Nakit Ödenenler Toplamı";
            this.NakitOdenenlerClm.Name = "NakitOdenenlerClm";
            this.NakitOdenenlerClm.Scale = 2;
            // 
            // KasadakiNakitTutarClm
            // 
            this.KasadakiNakitTutarClm.DataPropertyName = "ToplamNakitBakiyeTutar";
            this.KasadakiNakitTutarClm.HeaderText = "Kasadaki Nakit Tutar";
            this.KasadakiNakitTutarClm.Name = "KasadakiNakitTutarClm";
            this.KasadakiNakitTutarClm.Scale = 2;
            // 
            // ToplamDigerKasadanClm
            // 
            this.ToplamDigerKasadanClm.DataPropertyName = "ToplamDigerKasadan";
            this.ToplamDigerKasadanClm.HeaderText = "Diğer Kasalardan Gelenler";
            this.ToplamDigerKasadanClm.Name = "ToplamDigerKasadanClm";
            this.ToplamDigerKasadanClm.Scale = 2;
            // 
            // ToplamNakitClm
            // 
            this.ToplamNakitClm.DataPropertyName = "ToplamNakit";
            this.ToplamNakitClm.HeaderText = "Toplam Nakit";
            this.ToplamNakitClm.Name = "ToplamNakitClm";
            this.ToplamNakitClm.Scale = 2;
            // 
            // ToplamVisaClm
            // 
            this.ToplamVisaClm.DataPropertyName = "ToplamVisa";
            this.ToplamVisaClm.HeaderText = "Toplam Visa";
            this.ToplamVisaClm.Name = "ToplamVisaClm";
            this.ToplamVisaClm.Scale = 2;
            // 
            // ToplamHavaleClm
            // 
            this.ToplamHavaleClm.DataPropertyName = "ToplamHavale";
            this.ToplamHavaleClm.HeaderText = "Toplam Havale";
            this.ToplamHavaleClm.Name = "ToplamHavaleClm";
            this.ToplamHavaleClm.Scale = 2;
            // 
            // ToplamCekClm
            // 
            this.ToplamCekClm.DataPropertyName = "ToplamCek";
            this.ToplamCekClm.HeaderText = "Toplam Çek";
            this.ToplamCekClm.Name = "ToplamCekClm";
            this.ToplamCekClm.Scale = 2;
            // 
            // ToplamSenetClm
            // 
            this.ToplamSenetClm.DataPropertyName = "ToplamSenet";
            this.ToplamSenetClm.HeaderText = "Toplam Senet";
            this.ToplamSenetClm.Name = "ToplamSenetClm";
            this.ToplamSenetClm.Scale = 2;
            // 
            // ToplamOdenenNakitClm
            // 
            this.ToplamOdenenNakitClm.DataPropertyName = "ToplamOdenenNakit";
            this.ToplamOdenenNakitClm.HeaderText = "Toplam Ödenen Nakit";
            this.ToplamOdenenNakitClm.Name = "ToplamOdenenNakitClm";
            this.ToplamOdenenNakitClm.Scale = 2;
            // 
            // ToplamOdenenCekClm
            // 
            this.ToplamOdenenCekClm.DataPropertyName = "ToplamOdenenCek";
            this.ToplamOdenenCekClm.HeaderText = "Toplam Ödenen Çek";
            this.ToplamOdenenCekClm.Name = "ToplamOdenenCekClm";
            this.ToplamOdenenCekClm.Scale = 2;
            // 
            // ToplamOdenenSenetClm
            // 
            this.ToplamOdenenSenetClm.DataPropertyName = "ToplamOdenenSenet";
            this.ToplamOdenenSenetClm.HeaderText = "Toplam Ödenen Senet";
            this.ToplamOdenenSenetClm.Name = "ToplamOdenenSenetClm";
            this.ToplamOdenenSenetClm.Scale = 2;
            // 
            // ToplamOdenenHavaleClm
            // 
            this.ToplamOdenenHavaleClm.DataPropertyName = "ToplamOdenenHavale";
            this.ToplamOdenenHavaleClm.HeaderText = "Toplam Ödenen Havale";
            this.ToplamOdenenHavaleClm.Name = "ToplamOdenenHavaleClm";
            this.ToplamOdenenHavaleClm.Scale = 2;
            // 
            // ToplamKasayaGirenClm
            // 
            this.ToplamKasayaGirenClm.DataPropertyName = "ToplamTahsilatTutari";
            this.ToplamKasayaGirenClm.HeaderText = "Toplam Kasaya Giren";
            this.ToplamKasayaGirenClm.Name = "ToplamKasayaGirenClm";
            this.ToplamKasayaGirenClm.Scale = 2;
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
            this.expandoVade.ExpandedHeight = 250;
            this.expandoVade.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.expandoVade.Items.AddRange(new System.Windows.Forms.Control[] {
            this.zDateTimeGroupBoxTahsilatTarihi,
            this.zButton2,
            this.zButton1,
            this.zCheckBoxSimdikiKasa,
            this.zCheckBoxIptalGizle});
            this.expandoVade.Location = new System.Drawing.Point(12, 12);
            this.expandoVade.Name = "expandoVade";
            this.expandoVade.Size = new System.Drawing.Size(221, 250);
            this.expandoVade.TabIndex = 4;
            this.expandoVade.Text = "Genel Parametreler";
            // 
            // zDateTimeGroupBoxTahsilatTarihi
            // 
            this.zDateTimeGroupBoxTahsilatTarihi.Baslik = "Tahsilat Tarihi";
            this.zDateTimeGroupBoxTahsilatTarihi.Location = new System.Drawing.Point(3, 39);
            this.zDateTimeGroupBoxTahsilatTarihi.Name = "zDateTimeGroupBoxTahsilatTarihi";
            this.zDateTimeGroupBoxTahsilatTarihi.Size = new System.Drawing.Size(214, 101);
            this.zDateTimeGroupBoxTahsilatTarihi.TabIndex = 22;
            this.zDateTimeGroupBoxTahsilatTarihi.TarihFormati = CoreControls.Controls.DateTimeFormat.DateOnly;
            // 
            // zButton2
            // 
            this.zButton2.Command = this.ZCommandYazdir;
            this.zButton2.Location = new System.Drawing.Point(7, 214);
            this.zButton2.Name = "zButton2";
            this.zButton2.Size = new System.Drawing.Size(73, 32);
            this.zButton2.TabIndex = 23;
            // 
            // zButton1
            // 
            this.zButton1.Command = this.zCommandGoster;
            this.zButton1.Location = new System.Drawing.Point(144, 214);
            this.zButton1.Name = "zButton1";
            this.zButton1.Size = new System.Drawing.Size(73, 32);
            this.zButton1.TabIndex = 24;
            // 
            // zCommandGoster
            // 
            this.zCommandGoster.IconImage = global::ZaltaRio.Properties.Resources.search;
            this.zCommandGoster.Name = "zCommandGoster";
            this.zCommandGoster.ParentForm = this;
            this.zCommandGoster.Tag = null;
            this.zCommandGoster.Text = "Göster";
            // 
            // zCheckBoxSimdikiKasa
            // 
            this.zCheckBoxSimdikiKasa.AutoSize = true;
            this.zCheckBoxSimdikiKasa.Checked = true;
            this.zCheckBoxSimdikiKasa.LabelText = "Şimdiki Kasayı Göster";
            this.zCheckBoxSimdikiKasa.Location = new System.Drawing.Point(7, 161);
            this.zCheckBoxSimdikiKasa.Name = "zCheckBoxSimdikiKasa";
            this.zCheckBoxSimdikiKasa.Size = new System.Drawing.Size(129, 20);
            this.zCheckBoxSimdikiKasa.TabIndex = 25;
            // 
            // zCheckBoxIptalGizle
            // 
            this.zCheckBoxIptalGizle.AutoSize = true;
            this.zCheckBoxIptalGizle.Checked = true;
            this.zCheckBoxIptalGizle.LabelText = "İptal Kasaları Gösterme";
            this.zCheckBoxIptalGizle.Location = new System.Drawing.Point(7, 184);
            this.zCheckBoxIptalGizle.Name = "zCheckBoxIptalGizle";
            this.zCheckBoxIptalGizle.Size = new System.Drawing.Size(140, 20);
            this.zCheckBoxIptalGizle.TabIndex = 26;
            // 
            // VezneKasaRaporForm
            // 
            this.AcceptCommand = this.zCommandGoster;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1016, 617);
            this.Name = "VezneKasaRaporForm";
            this.Text = "Kasa Dökümleri";
            ((System.ComponentModel.ISupportInitialize)(this.taskPane1)).EndInit();
            this.taskPane1.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.expandoVade)).EndInit();
            this.expandoVade.ResumeLayout(false);
            this.expandoVade.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
