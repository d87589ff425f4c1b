/*
 * Edits an accounting voucher and its lines in a grid whose rows are sorted by Sira and then by
 * account code. For each configured VAT map entry it builds a command with a shortcut key.
 * Pressing that key in the grid or in a cell editor commits the pending cell edit and passes the
 * current line and the entry's VAT constant to OtomatikKdvHesabiEkle. The account-info boxes share
 * the grid's data source, so they follow the current row, and their formatting event is used to
 * reset per-row debit/credit editability. Changes to the lines recompute the footer totals, and a
 * settings change on the active database closes the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CoreControls.Controls;
using CoreControls.Controls.Grid;
using CoreControls.Controls.Comm;
using CoreControls.Forms;
using NordeZa.Entity.Muhasebe;
using static NordeZa.Entity.Bellek;
using static Core.Model.Utility;
using Core.Model;

namespace ZaltaRio.Forms.Muhasebe
{
    public class MuhasebeFisiEditForm : CoreControls.Forms.EditForm
    {
        /// <summary>
        /// Of the grid's toolbar row buttons, only delete is shown; add and edit/inspect are
        /// hidden.
        /// </summary>
        public MuhasebeFisiEditForm()
        {
            InitializeComponent();
            zEditGridMuhasebeFisleri.ShowToolBar = true;
            zEditGridMuhasebeFisleri.EkleVisible = false;
            zEditGridMuhasebeFisleri.DegistirInceleVisible = false;
            zEditGridMuhasebeFisleri.SilVisible = true;
        }

        /// <summary>
        /// Hides the base property with a typed view, so the base entity must be a MuhasebeFisi or
        /// the cast throws InvalidCastException.
        /// </summary>
        public new MuhasebeFisi CurrentEntity
        {
            get { return (MuhasebeFisi)base.CurrentEntity; }
            set { base.CurrentEntity = value; }
        }

        /// <summary>
        /// Each map entry becomes one command, and its Tag carries the KdvSabiti that
        /// command_Execute reads back. The stored key is cast to Keys and the modifier flags are
        /// ORed in. For example, Anahtar equal to Keys.F8 with IsCtrl set gives Keys.F8 |
        /// Keys.Control, which is what e.KeyData holds when Ctrl+F8 is pressed.
        /// </summary>
        private void KdvMenusunuOlustur()
        {
            foreach (KdvHesapPlaniMap item in NordeZa.Entity.Bellek.Parametre.MuhFisMaps)
            {
                ZCommand command = new ZCommand();
                command.Tag = item.KdvSabiti;
                Keys key = (Keys)item.Anahtar;
                if (item.IsCtrl)
                {
                    key |= Keys.Control;
                }
                if (item.IsShit)
                {
                    key |= Keys.Shift;
                }
                if (item.IsAlt)
                {
                    key |= Keys.Alt;
                }
                command.Execute += new EventHandler(command_Execute);
                command.ShortcutKey = key;
                command.Name = item.KdvSabiti.Aciklama;
                command.Text = item.KdvSabiti.Aciklama;
                zCommandKdvOlusumlari.Komutlar.Add(command);
            }

        }

        public override void InitForm()
        {
            KdvMenusunuOlustur();
            base.InitForm();
            // The final order comes from the two-key sort below: rows with equal Sira are ordered
            // by account code.
            CurrentEntity.Satirlar.Sirala(new Siralama<MuhasebeFisiSatiri>(Core.Model.SortOrder.KucuktenBuyuge, "Sira"));
            Siralama<MuhasebeFisiSatiri> siralama = new Siralama<MuhasebeFisiSatiri>(Core.Model.SortOrder.KucuktenBuyuge, "Sira");
            siralama.Ve(Core.Model.SortOrder.KucuktenBuyuge, "HesapPlani.Kodu");
            CurrentEntity.Satirlar.Sirala(siralama);
            
            // The list is bound only after sorting, so the grid shows rows in the sorted order.
            zEditGridMuhasebeFisleri.SetBingingList(CurrentEntity.Satirlar);

            
            ((zBindingControl)zTextBoxHesap).DataSource = this.zEditGridMuhasebeFisleri.DataSource;
            zTextBoxHesap.BindFormated += new ConvertEventHandler(zTextBoxHesap_BindFormated);
            // With no lines there is no current row, so the initial column editability is only set
            // when rows exist.
            if (CurrentEntity.Satirlar.Count > 0)
            {
                MuhasebeFisiSatiri fis = zEditGridMuhasebeFisleri.Current<MuhasebeFisiSatiri>();
                ReadOnlyKolonSetEt(fis);   
            }
            ((zBindingControl)zCurrencyBorc).DataSource = this.zEditGridMuhasebeFisleri.DataSource;
            ((zBindingControl)zCurrencyAlacak).DataSource = this.zEditGridMuhasebeFisleri.DataSource;
            ((zBindingControl)zTextBoxAnaHesap).DataSource = this.zEditGridMuhasebeFisleri.DataSource;
            ((zBindingControl)zTextBoxUstHesap).DataSource = this.zEditGridMuhasebeFisleri.DataSource;

            // Subscribed last, so the sorting and binding above do not trigger total
            // recalculation; after this, each change in the lines calls DipToplamiAyarla.
            CurrentEntity.Satirlar.DataChangeState += new EventHandler(Satirlar_DataChangeState);
        }

        
        /// <summary>
        /// zTextBoxHesap is bound to the grid's data source, so it reformats when the current row
        /// changes; this handler uses that to reapply column editability for the new row.
        /// </summary>
        void zTextBoxHesap_BindFormated(object sender, ConvertEventArgs e)
        {
            MuhasebeFisiSatiri fis = zEditGridMuhasebeFisleri.Current<MuhasebeFisiSatiri>();
            ReadOnlyKolonSetEt(fis);   
        }


        void Satirlar_DataChangeState(object sender, EventArgs e)
        {
            CurrentEntity.DipToplamiAyarla();
        }

        

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            zEditGridMuhasebeFisleri.ReadonlyCellSelectNextCell = true;
            // Each time a cell editor is shown, the handler below gives it the VAT shortcut key
            // handling.
            zEditGridMuhasebeFisleri.DataGridViewControl.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(DataGridViewControl_EditingControlShowing);
            
        }

        /// <summary>
        /// The last editing control that received Control_KeyDown; command_Execute uses it to
        /// detach that handler.
        /// </summary>
        Control tempControl = null;
        void DataGridViewControl_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            tempControl = e.Control;
            // DataGridView reuses editing controls, so removing the handler before adding it keeps
            // one subscription per control.
            tempControl.KeyDown -= new KeyEventHandler(Control_KeyDown);
            tempControl.KeyDown += new KeyEventHandler(Control_KeyDown);
        }


        void Control_KeyDown(object sender, KeyEventArgs e)
        {
            // Every command whose key matches runs, so two map entries with the same key
            // combination both execute.
            foreach (ZCommand item in zCommandKdvOlusumlari.Komutlar)
            {
                if (item.ShortcutKey.Equals(e.KeyData))
                {
                    item.Exec();
                    
                }
            }
        }

        /// <summary>
        /// Editable is set on the whole column, so it must be reapplied for each row the user moves
        /// to. It depends on both the line's account and the voucher type. When there is no current
        /// row or line, the columns are left as they were.
        /// </summary>
        private void ReadOnlyKolonSetEt(MuhasebeFisiSatiri fis)
        {               
                if (zEditGridMuhasebeFisleri.CurrentRow()==null || fis == null || fis.HesapPlani == null)
                {
                    return;
                }
                        if (!fis.HesapPlani.BorcAktifmi(CurrentEntity.FisTipi))
                        {
                            BorcTutariClm.Editable = false;
                        }
                        else 
                        {
                            BorcTutariClm.Editable = true;

                        }
                        if (!fis.HesapPlani.AlacakAktifmi(CurrentEntity.FisTipi))
                        {
                            AlacakTutariClm.Editable = false;

                        }
                        else 
                        {
                            AlacakTutariClm.Editable = true;

                        }
        }



        public override void AfterInitialize()
        {
            base.AfterInitialize();
            // Subscribes to an event on a shared service object; Dispose removes it so the service
            // does not keep a closed form referenced.
            Core.Model.Utility.Service.AktifDatabase.AyarDegisti += new EventHandler(AktifDatabase_AyarDegisti);
            
        }


        void AktifDatabase_AyarDegisti(object sender, EventArgs e)
        {
            Close();    
        }


        void command_Execute(object sender, EventArgs e)
        {
            // The cell is marked dirty and both the grid and its data source end editing, so a
            // value still being typed is written into the current line before
            // OtomatikKdvHesabiEkle reads it.
            zEditGridMuhasebeFisleri.DataGridViewControl.NotifyCurrentCellDirty(true);
            zEditGridMuhasebeFisleri.DataGridViewControl.EndEdit();
            zEditGridMuhasebeFisleri.DataSource.EndEdit();
            // Focus returns to the grid before the current line is read.
            zEditGridMuhasebeFisleri.DataGridViewControl.Select();
            MuhasebeFisiSatiri anaFis = zEditGridMuhasebeFisleri.Current<MuhasebeFisiSatiri>();
            ZCommand command = (ZCommand)sender;
            KdvSabiti sabit = (KdvSabiti)command.Tag;
            CurrentEntity.OtomatikKdvHesabiEkle(anaFis, sabit);
            if (tempControl != null)
            {
                // Removing the handler with a new delegate works because delegate equality
                // compares target and method; the next EditingControlShowing attaches it again.
                tempControl.KeyDown -= new KeyEventHandler(Control_KeyDown);
                tempControl = null;
            }
        }


        protected override string Caption
        {
            // For SiraNo 15, the caption is "15 Dönem:" followed by the active period's year.
            get { return CurrentEntity.SiraNo.ToString() + " Dönem:" + AktifFirmaDonemSecim.Donem.Yil.ToString(); }
        }

        private void zEditGridMuhasebeFisleri_SelectBefore(object sender, CoreControls.Controls.BeforeSelectEvent e)
        {
            // Only selections started from the account-code column get Tag set to true; other
            // columns leave the parameter unchanged.
            if (sender.Equals(HesapPlaniClm))
            {
                e.SelectParameter.Tag = true;
            }

        }

        private void zEditGridMuhasebeFisleri_KeyDown(object sender, KeyEventArgs e)
        {
            // Covers key presses that reach the grid itself when no cell editor is active, using
            // the same matching as Control_KeyDown.
            foreach (ZCommand item in zCommandKdvOlusumlari.Komutlar)
            {
                if (item.ShortcutKey.Equals(e.KeyData))
                {
                    item.Exec();

                }
            }
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                Core.Model.Utility.Service.AktifDatabase.AyarDegisti -= new EventHandler(AktifDatabase_AyarDegisti);
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// zKomutlarOzel holds both VAT commands and is handed to the grid as OzelKomutlar. The
        /// per-entry commands that KdvMenusunuOlustur creates go into
        /// zCommandKdvOlusumlari.Komutlar. The Hesap Planı Bilgi boxes get no DataSource here;
        /// InitForm sets it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.HesapPlaniAdiClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.HesapPlaniClm = new CoreControls.Controls.Grid.ZSelectTextColumn();
            this.AciklamaClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.BorcTutariClm = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
            this.AlacakTutariClm = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
            this.zLabel1 = new CoreControls.Controls.ZLabel();
            this.zDateTimeBox1 = new CoreControls.Controls.ZDateTimeBox();
            this.zEnumComboBox1 = new CoreControls.Controls.ComboBox.ZEnumComboBox();
            this.zTextBox1 = new CoreControls.Controls.ZTextBox();
            this.zLabel2 = new CoreControls.Controls.ZLabel();
            this.zLabel3 = new CoreControls.Controls.ZLabel();
            this.zCurrencyTextBox2 = new CoreControls.Controls.ZCurrencyTextBox();
            this.zLabel4 = new CoreControls.Controls.ZLabel();
            this.zLabel5 = new CoreControls.Controls.ZLabel();
            this.zEditGridMuhasebeFisleri = new CoreControls.Controls.Grid.ZEditGrid();
            this.zLabel7 = new CoreControls.Controls.ZLabel();
            this.zLabel8 = new CoreControls.Controls.ZLabel();
            this.zCurrencyTextBox3 = new CoreControls.Controls.ZCurrencyTextBox();
            this.zCurrencyTextBox4 = new CoreControls.Controls.ZCurrencyTextBox();
            this.zCurrencyTextBox5 = new CoreControls.Controls.ZCurrencyTextBox();
            this.zLabel9 = new CoreControls.Controls.ZLabel();
            this.zLabel10 = new CoreControls.Controls.ZLabel();
            this.zCommandKdvleriOlustur = new CoreControls.Controls.Comm.ZCommand();
            this.zGroupBox2 = new CoreControls.Controls.ZGroupBox();
            this.zLabel11 = new CoreControls.Controls.ZLabel();
            this.zLabel6 = new CoreControls.Controls.ZLabel();
            this.zTextBoxAnaHesap = new CoreControls.Controls.ZTextBox();
            this.zTextBoxUstHesap = new CoreControls.Controls.ZTextBox();
            this.zTextBoxHesap = new CoreControls.Controls.ZTextBox();
            this.zCurrencyAlacak = new CoreControls.Controls.ZCurrencyTextBox();
            this.zCurrencyBorc = new CoreControls.Controls.ZCurrencyTextBox();
            this.zLabel13 = new CoreControls.Controls.ZLabel();
            this.zLabel12 = new CoreControls.Controls.ZLabel();
            this.zCommandKdvOlusumlari = new CoreControls.Controls.Comm.ZCommand();
            this.zTextBox2 = new CoreControls.Controls.ZTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySourceGenel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zEnumComboBox1)).BeginInit();
            this.zGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // zKomutlarOzel
            // 
            this.zKomutlarOzel.Komutlar.Add(this.zCommandKdvleriOlustur);
            this.zKomutlarOzel.Komutlar.Add(this.zCommandKdvOlusumlari);
            // 
            // HesapPlaniAdiClm
            // 
            this.HesapPlaniAdiClm.DataPropertyName = "HesapPlani.Adi";
            this.HesapPlaniAdiClm.Editable = false;
            this.HesapPlaniAdiClm.HeaderText = "Hesap Adı";
            this.HesapPlaniAdiClm.Name = "HesapPlaniAdiClm";
            this.HesapPlaniAdiClm.Width = 200;
            // 
            // HesapPlaniClm
            // 
            this.HesapPlaniClm.DataPropertyName = "HesapPlani";
            this.HesapPlaniClm.DisplayField = "Kodu";
            this.HesapPlaniClm.HeaderText = "Hesap Kodu";
            this.HesapPlaniClm.Name = "HesapPlaniClm";
            this.HesapPlaniClm.SearchProperty = "Kodu,Adi";
            this.HesapPlaniClm.SelectedListForm = "ZaltaRio.Forms.Muhasebe.HesapPlaniListForm";
            this.HesapPlaniClm.Width = 150;
            // 
            // AciklamaClm
            // 
            this.AciklamaClm.DataPropertyName = "Aciklama";
            this.AciklamaClm.HeaderText = "Açıklama";
            this.AciklamaClm.Name = "AciklamaClm";
            this.AciklamaClm.Width = 400;
            // 
            // BorcTutariClm
            // 
            this.BorcTutariClm.DataPropertyName = "BorcTutari";
            this.BorcTutariClm.HeaderText = "YTL BORÇ";
            this.BorcTutariClm.Name = "BorcTutariClm";
            this.BorcTutariClm.Scale = 2;
            // 
            // AlacakTutariClm
            // 
            this.AlacakTutariClm.DataPropertyName = "AlacakTutari";
            this.AlacakTutariClm.HeaderText = "YTL ALACAK";
            this.AlacakTutariClm.Name = "AlacakTutariClm";
            this.AlacakTutariClm.Scale = 2;
            // 
            // zLabel1
            // 
            this.zLabel1.AutoSize = false;
            this.zLabel1.Location = new System.Drawing.Point(12, 62);
            this.zLabel1.Name = "zLabel1";
            this.zLabel1.Size = new System.Drawing.Size(44, 13);
            this.zLabel1.TabIndex = 0;
            this.zLabel1.Text = "Tarih";
            // 
            // zDateTimeBox1
            // 
            this.zDateTimeBox1.Bugun = true;
            this.zDateTimeBox1.DataSource = this.zEntitySourceGenel;
            this.zDateTimeBox1.FieldName = "Tarih";
            this.zDateTimeBox1.Location = new System.Drawing.Point(73, 55);
            this.zDateTimeBox1.Name = "zDateTimeBox1";
            this.zDateTimeBox1.Size = new System.Drawing.Size(116, 19);
            this.zDateTimeBox1.TabIndex = 1;
            this.zDateTimeBox1.TarihFormati = CoreControls.Controls.DateTimeFormat.ShortDate;
            this.zDateTimeBox1.Value = new System.DateTime(2008, 7, 28, 0, 0, 0, 0);
            // 
            // zEnumComboBox1
            // 
            this.zEnumComboBox1.DataSource = this.zEntitySourceGenel;
            this.zEnumComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.zEnumComboBox1.EnumName = "NordeZa.MuhasebeFisTipi";
            this.zEnumComboBox1.FieldName = "FisTipi";
            this.zEnumComboBox1.Location = new System.Drawing.Point(73, 75);
            this.zEnumComboBox1.Name = "zEnumComboBox1";
            this.zEnumComboBox1.Size = new System.Drawing.Size(159, 23);
            this.zEnumComboBox1.TabIndex = 2;
            // 
            // zTextBox1
            // 
            this.zTextBox1.DataSource = this.zEntitySourceGenel;
            this.zTextBox1.FieldName = "Aciklama";
            this.zTextBox1.Location = new System.Drawing.Point(316, 72);
            this.zTextBox1.Name = "zTextBox1";
            this.zTextBox1.Size = new System.Drawing.Size(459, 19);
            this.zTextBox1.TabIndex = 4;
            // 
            // zLabel2
            // 
            this.zLabel2.AutoSize = false;
            this.zLabel2.Location = new System.Drawing.Point(13, 39);
            this.zLabel2.Name = "zLabel2";
            this.zLabel2.Size = new System.Drawing.Size(44, 13);
            this.zLabel2.TabIndex = 4;
            this.zLabel2.Text = "Sıra No";
            // 
            // zLabel3
            // 
            this.zLabel3.AutoSize = false;
            this.zLabel3.Location = new System.Drawing.Point(789, 75);
            this.zLabel3.Name = "zLabel3";
            this.zLabel3.Size = new System.Drawing.Size(67, 13);
            this.zLabel3.TabIndex = 5;
            this.zLabel3.Text = "Yevmiye No";
            // 
            // zCurrencyTextBox2
            // 
            this.zCurrencyTextBox2.AllowNegative = false;
            this.zCurrencyTextBox2.DataSource = this.zEntitySourceGenel;
            this.zCurrencyTextBox2.FieldName = "YevmiyeNo";
            this.zCurrencyTextBox2.Location = new System.Drawing.Point(862, 68);
            this.zCurrencyTextBox2.Name = "zCurrencyTextBox2";
            this.zCurrencyTextBox2.NumericPrecision = 20;
            this.zCurrencyTextBox2.NumericScaleOnLostFocus = 0;
            this.zCurrencyTextBox2.ReadOnly = true;
            this.zCurrencyTextBox2.Size = new System.Drawing.Size(110, 19);
            this.zCurrencyTextBox2.TabIndex = 7;
            this.zCurrencyTextBox2.ZeroIsValid = false;
            // 
            // zLabel4
            // 
            this.zLabel4.AutoSize = false;
            this.zLabel4.Location = new System.Drawing.Point(12, 85);
            this.zLabel4.Name = "zLabel4";
            this.zLabel4.Size = new System.Drawing.Size(44, 13);
            this.zLabel4.TabIndex = 8;
            this.zLabel4.Text = "Fiş Tipi";
            // 
            // zLabel5
            // 
            this.zLabel5.AutoSize = false;
            this.zLabel5.Location = new System.Drawing.Point(255, 78);
            this.zLabel5.Name = "zLabel5";
            this.zLabel5.Size = new System.Drawing.Size(44, 13);
            this.zLabel5.TabIndex = 9;
            this.zLabel5.Text = "Açıklama";
            // 
            // zEditGridMuhasebeFisleri
            // 
            this.zEditGridMuhasebeFisleri.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.zEditGridMuhasebeFisleri.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.zEditGridMuhasebeFisleri.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.HesapPlaniClm,
            this.HesapPlaniAdiClm,
            this.AciklamaClm,
            this.BorcTutariClm,
            this.AlacakTutariClm});
            this.zEditGridMuhasebeFisleri.Location = new System.Drawing.Point(5, 103);
            this.zEditGridMuhasebeFisleri.Name = "zEditGridMuhasebeFisleri";
            this.zEditGridMuhasebeFisleri.OzelKomutlar = this.zKomutlarOzel;
            this.zEditGridMuhasebeFisleri.Size = new System.Drawing.Size(1004, 414);
            this.zEditGridMuhasebeFisleri.TabIndex = 3;
            this.zEditGridMuhasebeFisleri.SelectBefore += new System.EventHandler<CoreControls.Controls.BeforeSelectEvent>(this.zEditGridMuhasebeFisleri_SelectBefore);
            this.zEditGridMuhasebeFisleri.KeyDown += new System.Windows.Forms.KeyEventHandler(this.zEditGridMuhasebeFisleri_KeyDown);
            // 
            // zLabel7
            // 
            this.zLabel7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.zLabel7.AutoSize = false;
            this.zLabel7.Location = new System.Drawing.Point(591, 544);
            this.zLabel7.Name = "zLabel7";
            this.zLabel7.Size = new System.Drawing.Size(67, 13);
            this.zLabel7.TabIndex = 13;
            this.zLabel7.Text = "Toplam";
            // 
            // zLabel8
            // 
            this.zLabel8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.zLabel8.AutoSize = false;
            this.zLabel8.Location = new System.Drawing.Point(591, 575);
            this.zLabel8.Name = "zLabel8";
            this.zLabel8.Size = new System.Drawing.Size(67, 13);
            this.zLabel8.TabIndex = 14;
            this.zLabel8.Text = "Bakiye";
            // 
            // zCurrencyTextBox3
            // 
            this.zCurrencyTextBox3.AllowNegative = true;
            this.zCurrencyTextBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.zCurrencyTextBox3.DataSource = this.zEntitySourceGenel;
            this.zCurrencyTextBox3.FieldName = "BorcTutari";
            this.zCurrencyTextBox3.Location = new System.Drawing.Point(664, 537);
            this.zCurrencyTextBox3.Name = "zCurrencyTextBox3";
            this.zCurrencyTextBox3.NumericPrecision = 20;
            this.zCurrencyTextBox3.NumericScaleOnFocus = 2;
            this.zCurrencyTextBox3.NumericScaleOnLostFocus = 2;
            this.zCurrencyTextBox3.ReadOnly = true;
            this.zCurrencyTextBox3.Size = new System.Drawing.Size(150, 19);
            this.zCurrencyTextBox3.TabIndex = 15;
            this.zCurrencyTextBox3.ZeroIsValid = false;
            // 
            // zCurrencyTextBox4
            // 
            this.zCurrencyTextBox4.AllowNegative = true;
            this.zCurrencyTextBox4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.zCurrencyTextBox4.DataSource = this.zEntitySourceGenel;
            this.zCurrencyTextBox4.FieldName = "AlacakTutari";
            this.zCurrencyTextBox4.Location = new System.Drawing.Point(820, 537);
            this.zCurrencyTextBox4.Name = "zCurrencyTextBox4";
            this.zCurrencyTextBox4.NumericPrecision = 20;
            this.zCurrencyTextBox4.NumericScaleOnFocus = 2;
            this.zCurrencyTextBox4.NumericScaleOnLostFocus = 2;
            this.zCurrencyTextBox4.ReadOnly = true;
            this.zCurrencyTextBox4.Size = new System.Drawing.Size(150, 19);
            this.zCurrencyTextBox4.TabIndex = 16;
            this.zCurrencyTextBox4.ZeroIsValid = false;
            // 
            // zCurrencyTextBox5
            // 
            this.zCurrencyTextBox5.AllowNegative = true;
            this.zCurrencyTextBox5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.zCurrencyTextBox5.DataSource = this.zEntitySourceGenel;
            this.zCurrencyTextBox5.FieldName = "BakiyeTutari";
            this.zCurrencyTextBox5.Location = new System.Drawing.Point(738, 568);
            this.zCurrencyTextBox5.Name = "zCurrencyTextBox5";
            this.zCurrencyTextBox5.NumericPrecision = 20;
            this.zCurrencyTextBox5.NumericScaleOnFocus = 2;
            this.zCurrencyTextBox5.NumericScaleOnLostFocus = 2;
            this.zCurrencyTextBox5.ReadOnly = true;
            this.zCurrencyTextBox5.Size = new System.Drawing.Size(150, 19);
            this.zCurrencyTextBox5.TabIndex = 17;
            this.zCurrencyTextBox5.ZeroIsValid = false;
            // 
            // zLabel9
            // 
            this.zLabel9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.zLabel9.AutoSize = false;
            this.zLabel9.Location = new System.Drawing.Point(696, 521);
            this.zLabel9.Name = "zLabel9";
            this.zLabel9.Size = new System.Drawing.Size(67, 13);
            this.zLabel9.TabIndex = 18;
            this.zLabel9.Text = "Borç";
            // 
            // zLabel10
            // 
            this.zLabel10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.zLabel10.AutoSize = false;
            this.zLabel10.Location = new System.Drawing.Point(854, 521);
            this.zLabel10.Name = "zLabel10";
            this.zLabel10.Size = new System.Drawing.Size(67, 13);
            this.zLabel10.TabIndex = 19;
            this.zLabel10.Text = "Alacak";
            // 
            // zCommandKdvleriOlustur
            // 
            this.zCommandKdvleriOlustur.Name = "zCommandKdvleriOlustur";
            this.zCommandKdvleriOlustur.ParentForm = this;
            this.zCommandKdvleriOlustur.ShortcutKey = System.Windows.Forms.Keys.F7;
            this.zCommandKdvleriOlustur.ShowToolBar = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.zCommandKdvleriOlustur.Tag = null;
            this.zCommandKdvleriOlustur.Text = "Kdv\'leri Oluştur";
            this.zCommandKdvleriOlustur.Visible = false;
            // 
            // zGroupBox2
            // 
            this.zGroupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.zGroupBox2.Controls.Add(this.zLabel11);
            this.zGroupBox2.Controls.Add(this.zLabel6);
            this.zGroupBox2.Controls.Add(this.zTextBoxAnaHesap);
            this.zGroupBox2.Controls.Add(this.zTextBoxUstHesap);
            this.zGroupBox2.Controls.Add(this.zTextBoxHesap);
            this.zGroupBox2.Controls.Add(this.zCurrencyAlacak);
            this.zGroupBox2.Controls.Add(this.zCurrencyBorc);
            this.zGroupBox2.Controls.Add(this.zLabel13);
            this.zGroupBox2.Controls.Add(this.zLabel12);
            this.zGroupBox2.Location = new System.Drawing.Point(16, 523);
            this.zGroupBox2.Name = "zGroupBox2";
            this.zGroupBox2.Size = new System.Drawing.Size(438, 88);
            this.zGroupBox2.TabIndex = 21;
            this.zGroupBox2.TabStop = false;
            this.zGroupBox2.Text = " Hesap Planı Bilgi ";
            // 
            // zLabel11
            // 
            this.zLabel11.AutoSize = false;
            this.zLabel11.Location = new System.Drawing.Point(26, 67);
            this.zLabel11.Name = "zLabel11";
            this.zLabel11.Size = new System.Drawing.Size(62, 13);
            this.zLabel11.TabIndex = 23;
            this.zLabel11.Text = "Ana Hesabı";
            // 
            // zLabel6
            // 
            this.zLabel6.AutoSize = false;
            this.zLabel6.Location = new System.Drawing.Point(26, 45);
            this.zLabel6.Name = "zLabel6";
            this.zLabel6.Size = new System.Drawing.Size(57, 13);
            this.zLabel6.TabIndex = 22;
            this.zLabel6.Text = "Üst Hesap";
            // 
            // zTextBoxAnaHesap
            // 
            this.zTextBoxAnaHesap.FieldName = "HesapPlani.AnaHesap.KisaAciklama";
            this.zTextBoxAnaHesap.Location = new System.Drawing.Point(89, 63);
            this.zTextBoxAnaHesap.Name = "zTextBoxAnaHesap";
            this.zTextBoxAnaHesap.ReadOnly = true;
            this.zTextBoxAnaHesap.Size = new System.Drawing.Size(343, 19);
            this.zTextBoxAnaHesap.TabIndex = 21;
            // 
            // zTextBoxUstHesap
            // 
            this.zTextBoxUstHesap.FieldName = "HesapPlani.UstHesap.KisaAciklama";
            this.zTextBoxUstHesap.Location = new System.Drawing.Point(89, 41);
            this.zTextBoxUstHesap.Name = "zTextBoxUstHesap";
            this.zTextBoxUstHesap.ReadOnly = true;
            this.zTextBoxUstHesap.Size = new System.Drawing.Size(343, 19);
            this.zTextBoxUstHesap.TabIndex = 20;
            // 
            // zTextBoxHesap
            // 
            this.zTextBoxHesap.FieldName = "HesapPlani.KisaAciklama";
            this.zTextBoxHesap.Location = new System.Drawing.Point(9, 17);
            this.zTextBoxHesap.Name = "zTextBoxHesap";
            this.zTextBoxHesap.ReadOnly = true;
            this.zTextBoxHesap.Size = new System.Drawing.Size(207, 19);
            this.zTextBoxHesap.TabIndex = 19;
            // 
            // zCurrencyAlacak
            // 
            this.zCurrencyAlacak.AllowNegative = true;
            this.zCurrencyAlacak.FieldName = "HesapPlani.HesapOzeti.AlacakTutari";
            this.zCurrencyAlacak.Location = new System.Drawing.Point(336, 17);
            this.zCurrencyAlacak.Name = "zCurrencyAlacak";
            this.zCurrencyAlacak.NumericPrecision = 20;
            this.zCurrencyAlacak.NumericScaleOnFocus = 2;
            this.zCurrencyAlacak.NumericScaleOnLostFocus = 2;
            this.zCurrencyAlacak.ReadOnly = true;
            this.zCurrencyAlacak.Size = new System.Drawing.Size(96, 19);
            this.zCurrencyAlacak.TabIndex = 18;
            this.zCurrencyAlacak.ZeroIsValid = false;
            // 
            // zCurrencyBorc
            // 
            this.zCurrencyBorc.AllowNegative = true;
            this.zCurrencyBorc.FieldName = "HesapPlani.HesapOzeti.BorcTutari";
            this.zCurrencyBorc.Location = new System.Drawing.Point(222, 17);
            this.zCurrencyBorc.Name = "zCurrencyBorc";
            this.zCurrencyBorc.NumericPrecision = 20;
            this.zCurrencyBorc.NumericScaleOnFocus = 2;
            this.zCurrencyBorc.NumericScaleOnLostFocus = 2;
            this.zCurrencyBorc.ReadOnly = true;
            this.zCurrencyBorc.Size = new System.Drawing.Size(110, 19);
            this.zCurrencyBorc.TabIndex = 17;
            this.zCurrencyBorc.ZeroIsValid = false;
            // 
            // zLabel13
            // 
            this.zLabel13.AutoSize = false;
            this.zLabel13.Location = new System.Drawing.Point(346, 1);
            this.zLabel13.Name = "zLabel13";
            this.zLabel13.Size = new System.Drawing.Size(86, 13);
            this.zLabel13.TabIndex = 16;
            this.zLabel13.Text = "Alacak Tutarı";
            // 
            // zLabel12
            // 
            this.zLabel12.AutoSize = false;
            this.zLabel12.Location = new System.Drawing.Point(245, 1);
            this.zLabel12.Name = "zLabel12";
            this.zLabel12.Size = new System.Drawing.Size(67, 13);
            this.zLabel12.TabIndex = 15;
            this.zLabel12.Text = "Borç Tutarı";
            // 
            // zCommandKdvOlusumlari
            // 
            this.zCommandKdvOlusumlari.Name = "zCommandKdvOlusumlari";
            this.zCommandKdvOlusumlari.ParentForm = this;
            this.zCommandKdvOlusumlari.Tag = null;
            this.zCommandKdvOlusumlari.Text = "Kdvleri Ekle";
            // 
            // zTextBox2
            // 
            this.zTextBox2.DataSource = this.zEntitySourceGenel;
            this.zTextBox2.FieldName = "SiraNo";
            this.zTextBox2.Location = new System.Drawing.Point(73, 32);
            this.zTextBox2.Name = "zTextBox2";
            this.zTextBox2.Size = new System.Drawing.Size(110, 19);
            this.zTextBox2.TabIndex = 0;
            // 
            // MuhasebeFisiEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(1016, 617);
            this.Controls.Add(this.zTextBox2);
            this.Controls.Add(this.zGroupBox2);
            this.Controls.Add(this.zLabel10);
            this.Controls.Add(this.zLabel9);
            this.Controls.Add(this.zCurrencyTextBox5);
            this.Controls.Add(this.zCurrencyTextBox4);
            this.Controls.Add(this.zCurrencyTextBox3);
            this.Controls.Add(this.zLabel8);
            this.Controls.Add(this.zLabel7);
            this.Controls.Add(this.zEditGridMuhasebeFisleri);
            this.Controls.Add(this.zLabel5);
            this.Controls.Add(this.zLabel4);
            this.Controls.Add(this.zCurrencyTextBox2);
            this.Controls.Add(this.zLabel3);
            this.Controls.Add(this.zLabel2);
            this.Controls.Add(this.zTextBox1);
            this.Controls.Add(this.zEnumComboBox1);
            this.Controls.Add(this.zDateTimeBox1);
            this.Controls.Add(this.zLabel1);
            this.Name = "MuhasebeFisiEditForm";
            this.Text = "Muhasebe Fişi";
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySourceGenel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zEnumComboBox1)).EndInit();
            this.zGroupBox2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private CoreControls.Controls.ZLabel zLabel1;
        private CoreControls.Controls.ZDateTimeBox zDateTimeBox1;
        private CoreControls.Controls.ComboBox.ZEnumComboBox zEnumComboBox1;
        private CoreControls.Controls.ZTextBox zTextBox1;
        private CoreControls.Controls.ZLabel zLabel2;
        private CoreControls.Controls.ZLabel zLabel3;
        private CoreControls.Controls.ZCurrencyTextBox zCurrencyTextBox2;
        private CoreControls.Controls.ZLabel zLabel4;
        private CoreControls.Controls.ZLabel zLabel5;
        private CoreControls.Controls.Grid.ZEditGrid zEditGridMuhasebeFisleri;
        private CoreControls.Controls.Grid.ZSelectTextColumn HesapPlaniClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn AciklamaClm;
        /// <summary>
        /// The debit and credit columns start editable; ReadOnlyKolonSetEt switches their Editable
        /// flag for each current row.
        /// </summary>
        private CoreControls.Controls.Grid.ZCurrencyBoxColumn BorcTutariClm;
        private CoreControls.Controls.Grid.ZCurrencyBoxColumn AlacakTutariClm;
        private CoreControls.Controls.ZLabel zLabel10;
        private CoreControls.Controls.ZLabel zLabel9;
        private CoreControls.Controls.ZCurrencyTextBox zCurrencyTextBox5;
        private CoreControls.Controls.ZCurrencyTextBox zCurrencyTextBox4;
        private CoreControls.Controls.ZCurrencyTextBox zCurrencyTextBox3;
        private CoreControls.Controls.ZLabel zLabel8;
        private CoreControls.Controls.ZLabel zLabel7;
        private CoreControls.Controls.Comm.ZCommand zCommandKdvleriOlustur;
        private CoreControls.Controls.ZGroupBox zGroupBox2;
        private CoreControls.Controls.ZTextBox zTextBoxHesap;
        private CoreControls.Controls.ZCurrencyTextBox zCurrencyAlacak;
        private CoreControls.Controls.ZCurrencyTextBox zCurrencyBorc;
        private CoreControls.Controls.ZLabel zLabel13;
        private CoreControls.Controls.ZLabel zLabel12;
        private CoreControls.Controls.Comm.ZCommand zCommandKdvOlusumlari;
        private CoreControls.Controls.ZTextBox zTextBoxUstHesap;
        private CoreControls.Controls.ZLabel zLabel6;
        private CoreControls.Controls.ZTextBox zTextBoxAnaHesap;
        private CoreControls.Controls.ZLabel zLabel11;
        private CoreControls.Controls.ZTextBox zTextBox2;
        private CoreControls.Controls.Grid.ZTextBoxColumn HesapPlaniAdiClm;
    }
}
