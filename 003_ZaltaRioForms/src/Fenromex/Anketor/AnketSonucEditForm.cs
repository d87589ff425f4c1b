/*
 * Records answers for one survey result: the top selector picks an Anket, the grid lists the
 * entity's Cevaplar rows, and the group box on the right is rebuilt for the grid's current row. A
 * change of grid position, by click or by the two wrap-around commands, runs
 * DataSource_PositionChanged, which calls CevaplariOlustur to build either one selector or one
 * radio button per option. Picking an option stores it on the current row, may add a description
 * box bound to that row's Aciklama, and refreshes the row. Answer controls get handlers only while
 * CurrentEntity.IsNull is true; otherwise they are read-only.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using NordeZa.Entity.Fenromex.Anket;
using CoreControls.Controls;
using CoreControls.Controls.Comm;
using CoreControls.Controls.Grid;
using CoreControls.Forms;
using Core.Model;

#endregion

namespace ZaltaRio.Forms.Fenromex.Anketor
{
    public class AnketSonucEditForm : EditForm
    {
        /// <summary>
        /// locationX is the fixed left margin inside the group box; locationY is the top of the
        /// next added control, reset to 30 by CevaplariOlustur and raised by 25 per control, then
        /// read by the handlers to place the description box below the last option.
        /// </summary>
        private int locationX = 5;
        private int locationY;
        /// <summary>
        /// The single description box now shown, kept so the next selection can remove it before
        /// adding another.
        /// </summary>
        private ZTextBox aciklamaTextBox;
        private IContainer components;
        private ZLabel zLabel1;
        private ZListGrid zListGrid1;
        private ZLabel zLabel2;
        internal ZSelectedTextBox zSelectedTextBox1;
        private ZCommand zCommandAsagi;
        private ZButton zButton2;
        private ZCommand zCommandYukari;
        private ZButton zButton1;
        private ZGroupBox zGroupBox1;
        private ZTextBoxColumn AnketSoruClm;
        private ZTextBoxColumn AnketSoruCevabiClm;
        private ZTextBoxColumn AciklamaClm;
        private ZButton zButton3;
        internal ZTextBox zTextBox1;
        private ZLabel zLabel3;
        
        public AnketSonucEditForm()
        {
            InitializeComponent();
        }

        public new AnketSonuc CurrentEntity
        {
            // Throws InvalidCastException if the base entity is not an AnketSonuc.
            get { return (AnketSonuc) base.CurrentEntity; }
            set { base.CurrentEntity = value; }
        }

        protected override string Caption
        {
            get { return CurrentEntity.Anket.Adi; }
        }

        public override void AfterInitialize()
        {
            base.AfterInitialize();
            zCommandAsagi.Execute += zCommandAsagi_Execute;
            zCommandYukari.Execute += zCommandYukari_Execute;
            // An entity whose IsNull is false opens in edit mode; otherwise the Cancel command is
            // made read-only.
            if (!CurrentEntity.IsNull)
            {
                FormState = State.EditMode;
            }
            else
            {
                Cancel.ReadOnly = true;
            }
        }

        /// <summary>
        /// Moves the grid up one row and wraps at the top: with Count 5, position 0 goes to 4 and
        /// position 3 goes to 2.
        /// </summary>
        private void zCommandYukari_Execute(object sender, EventArgs e)
        {
            int position = zListGrid1.DataSource.Position;
            if (position == 0)
            {
                position = zListGrid1.DataSource.Count - 1;
            }
            else
            {
                position--;
            }
            zListGrid1.DataSource.Position = position;
        }

        /// <summary>
        /// Moves the grid down one row and wraps at the bottom: with Count 5, position 4 goes to 0
        /// and position 2 goes to 3.
        /// </summary>
        private void zCommandAsagi_Execute(object sender, EventArgs e)
        {
            int position = zListGrid1.DataSource.Position;
            if (position == (zListGrid1.DataSource.Count - 1))
            {
                position = 0;
            }
            else
            {
                position++;
            }
            zListGrid1.DataSource.Position = position;
        }

        /// <summary>
        /// Replaces the entity's Anket with the picked one (null if the value is not an Anket),
        /// runs SorulariHazirla, and rebuilds the panel only when rows exist.
        /// </summary>
        private void zSelectedTextBox1_SelectedAfter(object sender, EventArgs e)
        {
            CurrentEntity.Anket = zSelectedTextBox1.SelectedValue as NordeZa.Entity.Fenromex.Anket.Anket;
            CurrentEntity.SorulariHazirla();
            if (zListGrid1.DataSource.Count > 0)
                DataSource_PositionChanged(zListGrid1.DataSource, EventArgs.Empty);
        }

        /// <summary>
        /// Binds the grid before hooking PositionChanged so the handler sits on the bound data
        /// source, then builds the panel once directly for the first row.
        /// </summary>
        public override void InitForm()
        {
            base.InitForm();
            zSelectedTextBox1.SelectedValue = CurrentEntity.Anket;
            zListGrid1.SetBingingList(CurrentEntity.Cevaplar);
            zListGrid1.DataSource.PositionChanged += DataSource_PositionChanged;
            if (zListGrid1.DataSource.Count > 0)
                DataSource_PositionChanged(zListGrid1.DataSource, EventArgs.Empty);
        }

        private void DataSource_PositionChanged(object sender, EventArgs e)
        {
            // Reads the current grid row, shows its question text as the group box title and
            // rebuilds the answer controls for it.
            var anket = zListGrid1.DataSource[zListGrid1.DataSource.Position] as AnketSonucCevap;
            zGroupBox1.Text = anket.AnketSoru.Soru;
            CevaplariOlustur(anket);
        }

        private void CevaplariOlustur(AnketSonucCevap anketSoruCevabi)
        {
            // Removes the previous question's controls and restarts the layout at Y 30.
            zGroupBox1.Controls.Clear();
            locationY = 30;
            if (anketSoruCevabi.AnketSoru.DisardanSecmeli)
            {
                // The ZEntitySource wraps the row itself, so a pick writes straight into the row's
                // AnketSoruCevabi.
                var zSelectedTextBox = new ZSelectedTextBox
                                           {
                                               DataSource = new ZEntitySource(anketSoruCevabi),
                                               DisplayField = "Adi",
                                               FieldName = "AnketSoruCevabi",
                                           };
                zSelectedTextBox.BindField();
                zSelectedTextBox.Size = new Size(zGroupBox1.Width - 10, zSelectedTextBox.Height);
                zSelectedTextBox.Location = new Point(locationX, locationY);

                zSelectedTextBox.SearchProperty = "Adi";
                zSelectedTextBox.SelectedListForm = "CoreControls.Forms.OrtakSecimEkrani";
                zGroupBox1.Controls.Add(zSelectedTextBox);
                zSelectedTextBox.Focus();
                locationY += 25;
                if (CurrentEntity.IsNull)
                {
                    // SelectBefore supplies the question's options as the pick list;
                    // SelectingAfter handles the description box.
                    zSelectedTextBox.SelectBefore += selectTextBox_SelectBefore;
                    zSelectedTextBox.SelectingAfter += selectTextBox_SelectingAfter;
                }
                else
                {
                    zSelectedTextBox.ReadOnly = true;
                }
            }
            else
            {
                bool selected = false;
                int tabIndex = 0;
                foreach (AnketSoruCevabi anketSoruCevabi1 in anketSoruCevabi.AnketSoru.Cevaplar)
                {
                    // One radio per option in list order, tagged with its option; TabIndex runs 0,
                    // 1, 2 and so on.
                    var radioButton = new ZRadioButton {Tag = anketSoruCevabi1, TabStop = false, TabIndex = tabIndex};
                    tabIndex++;
                    radioButton.Text = anketSoruCevabi1.Cevap;
                    radioButton.Size = new Size(zGroupBox1.Width - 10, radioButton.Height);
                    radioButton.Location = new Point(locationX, locationY);
                    zGroupBox1.Controls.Add(radioButton);
                    // The stored answer is checked before CheckedChanged is hooked, so restoring
                    // it does not re-run the handler.
                    if (anketSoruCevabi1.Equals(anketSoruCevabi.AnketSoruCevabi))
                    {
                        radioButton.Checked = true;
                        radioButton.Focus();
                        selected = true;
                    }
                    // Three options land at Y 30, 55 and 80, leaving locationY at 105 for a
                    // description box.
                    locationY += 25;
                    if (CurrentEntity.IsNull)
                    {
                        radioButton.CheckedChanged += radioButton_CheckedChanged;
                    }
                    else
                    {
                        radioButton.ReadOnly = true;
                    }
                }
                // With no stored answer, focus goes to the first radio.
                if (!selected && zGroupBox1.Controls.Count > 0)
                {
                    zGroupBox1.Controls[0].Focus();
                }
            }
        }

        private void selectTextBox_SelectBefore(object sender, BeforeSelectEvent e)
        {
            var anketSoruCevabi = zListGrid1.DataSource[zListGrid1.DataSource.Position] as AnketSonucCevap;
            e.SelectParameter.DefaultList = anketSoruCevabi.AnketSoru.Cevaplar;
        }

        /// <summary>
        /// CheckedChanged fires for the radio being cleared and for the one being checked; both
        /// remove the old description box, only the checked one stores its Tag as the answer.
        /// </summary>
        private void radioButton_CheckedChanged(object sender, EventArgs e)
        {
            var anketSoruCevabi = zListGrid1.DataSource[zListGrid1.DataSource.Position] as AnketSonucCevap;
            if (aciklamaTextBox != null)
            {
                zGroupBox1.Controls.Remove(aciklamaTextBox);
            }
            if (((ZRadioButton) sender).Checked)
            {
                anketSoruCevabi.AnketSoruCevabi = ((Control) sender).Tag as AnketSoruCevabi;
                // Options with AciklamaGirilsin get a box bound to the row's Aciklama, placed
                // under the last option.
                if ((((Control) sender).Tag as AnketSoruCevabi).AciklamaGirilsin)
                {
                    aciklamaTextBox = new ZTextBox
                                          {
                                              FieldName = "Aciklama",
                                              DataSource = new ZEntitySource(anketSoruCevabi)
                                          };
                    aciklamaTextBox.BindField();
                    aciklamaTextBox.Size = new Size(zGroupBox1.Width - 10, aciklamaTextBox.Height);
                    aciklamaTextBox.Location = new Point(locationX, locationY);
                    zGroupBox1.Controls.Add(aciklamaTextBox);
                    aciklamaTextBox.Focus();
                }
            }
            // Refreshes the grid's row so the answer column shows the new choice. (A whole reset
            // moves the position under Mono, which builds the answers again without this box.)
            zListGrid1.DataSource.ResetCurrentItem();
        }

        /// <summary>
        /// The answer itself is written by the selector's binding; this only swaps the description
        /// box, which reuses the selector's DataSource so it edits the same row. A null or IsNull
        /// pick just removes the box.
        /// </summary>
        private void selectTextBox_SelectingAfter(object sender, AfterSelectEvent e)
        {
            if (aciklamaTextBox != null)
            {
                zGroupBox1.Controls.Remove(aciklamaTextBox);
            }
            if (e.SelectedEntity != null && !e.SelectedEntity.IsNull &&
                ((AnketSoruCevabi) e.SelectedEntity).AciklamaGirilsin)
            {
                aciklamaTextBox = new ZTextBox();
                aciklamaTextBox.FieldName = "Aciklama";
                aciklamaTextBox.DataSource = ((ZSelectedTextBox) sender).DataSource;
                aciklamaTextBox.BindField();
                aciklamaTextBox.Size = new Size(zGroupBox1.Width - 10, aciklamaTextBox.Height);
                aciklamaTextBox.Location = new Point(locationX, locationY);
                zGroupBox1.Controls.Add(aciklamaTextBox);
                aciklamaTextBox.Focus();
            }
            zListGrid1.DataSource.ResetCurrentItem();
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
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
        /// Places the grid on the left and the answer group box on the right at X 515, registers
        /// both navigation commands in zKomutlarOzel, and binds the survey selector and top text
        /// box to zEntitySourceGenel.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AciklamaClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.AnketSoruClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.AnketSoruCevabiClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.zLabel1 = new CoreControls.Controls.ZLabel();
            this.zListGrid1 = new CoreControls.Controls.Grid.ZListGrid();
            this.zLabel2 = new CoreControls.Controls.ZLabel();
            this.zSelectedTextBox1 = new CoreControls.Controls.ZSelectedTextBox();
            this.zGroupBox1 = new CoreControls.Controls.ZGroupBox();
            this.zCommandAsagi = new CoreControls.Controls.Comm.ZCommand();
            this.zCommandYukari = new CoreControls.Controls.Comm.ZCommand();
            this.zButton1 = new CoreControls.Controls.ZButton();
            this.zButton2 = new CoreControls.Controls.ZButton();
            this.zButton3 = new CoreControls.Controls.ZButton();
            this.zLabel3 = new CoreControls.Controls.ZLabel();
            this.zTextBox1 = new CoreControls.Controls.ZTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySourceGenel)).BeginInit();
            this.SuspendLayout();
            // 
            // zCommandSaveClose
            // 
            this.zCommandSaveClose.ShowToolBar = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.zCommandSaveClose.Text = "Kaydet ve Kapat (CTRL + K)";
            // 
            // zKomutlarOzel
            // 
            this.zKomutlarOzel.Komutlar.Add(this.zCommandAsagi);
            this.zKomutlarOzel.Komutlar.Add(this.zCommandYukari);
            // 
            // AciklamaClm
            // 
            this.AciklamaClm.DataPropertyName = "Aciklama";
            this.AciklamaClm.HeaderText = "Açıklama (Diğer Cevap)";
            this.AciklamaClm.Name = "AciklamaClm";
            this.AciklamaClm.Width = 200;
            // 
            // AnketSoruClm
            // 
            this.AnketSoruClm.DataPropertyName = "AnketSoru.Soru";
            this.AnketSoruClm.HeaderText = "Soru";
            this.AnketSoruClm.Name = "AnketSoruClm";
            this.AnketSoruClm.Width = 250;
            // 
            // AnketSoruCevabiClm
            // 
            this.AnketSoruCevabiClm.DataPropertyName = "AnketSoruCevabi.Cevap";
            this.AnketSoruCevabiClm.HeaderText = "Cevabı";
            this.AnketSoruCevabiClm.Name = "AnketSoruCevabiClm";
            this.AnketSoruCevabiClm.Width = 250;
            // 
            // zLabel1
            // 
            this.zLabel1.Location = new System.Drawing.Point(12, 36);
            this.zLabel1.Name = "zLabel1";
            this.zLabel1.Size = new System.Drawing.Size(35, 13);
            this.zLabel1.TabIndex = 0;
            this.zLabel1.Text = "Anket";
            // 
            // zListGrid1
            // 
            this.zListGrid1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.zListGrid1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.AnketSoruClm,
            this.AnketSoruCevabiClm,
            this.AciklamaClm});
            this.zListGrid1.Location = new System.Drawing.Point(15, 102);
            this.zListGrid1.Name = "zListGrid1";
            this.zListGrid1.Size = new System.Drawing.Size(494, 503);
            this.zListGrid1.TabIndex = 2;
            // 
            // zLabel2
            // 
            this.zLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.zLabel2.Location = new System.Drawing.Point(12, 86);
            this.zLabel2.Name = "zLabel2";
            this.zLabel2.Size = new System.Drawing.Size(94, 13);
            this.zLabel2.TabIndex = 2;
            this.zLabel2.Text = "** SORULAR **";
            // 
            // zSelectedTextBox1
            // 
            this.zSelectedTextBox1.DataSource = this.zEntitySourceGenel;
            this.zSelectedTextBox1.DisplayField = "Adi";
            this.zSelectedTextBox1.FieldName = "Anket";
            this.zSelectedTextBox1.Location = new System.Drawing.Point(74, 29);
            this.zSelectedTextBox1.Name = "zSelectedTextBox1";
            this.zSelectedTextBox1.NullText = "<Boş>";
            this.zSelectedTextBox1.SearchProperty = "Adi";
            this.zSelectedTextBox1.SelectedListForm = "ZaltaRio.Forms.Fenromex.Anketor.AnketListForm";
            this.zSelectedTextBox1.Size = new System.Drawing.Size(930, 20);
            this.zSelectedTextBox1.TabIndex = 0;
            this.zSelectedTextBox1.SelectedAfter += new System.EventHandler(this.zSelectedTextBox1_SelectedAfter);
            // 
            // zGroupBox1
            // 
            this.zGroupBox1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.zGroupBox1.ForeColor = System.Drawing.Color.Blue;
            this.zGroupBox1.Location = new System.Drawing.Point(515, 102);
            this.zGroupBox1.Name = "zGroupBox1";
            this.zGroupBox1.Size = new System.Drawing.Size(489, 503);
            this.zGroupBox1.TabIndex = 3;
            this.zGroupBox1.TabStop = false;
            // 
            // zCommandAsagi
            // 
            this.zCommandAsagi.Name = "zCommandAsagi";
            this.zCommandAsagi.ParentForm = this;
            this.zCommandAsagi.ShortcutKey = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Down | System.Windows.Forms.Keys.Control)));
            this.zCommandAsagi.Tag = null;
            this.zCommandAsagi.Text = "A";
            // 
            // zCommandYukari
            // 
            this.zCommandYukari.Name = "zCommandYukari";
            this.zCommandYukari.ParentForm = this;
            this.zCommandYukari.ShortcutKey = ((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.MButton) 
            | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.Control)));
            this.zCommandYukari.Tag = null;
            this.zCommandYukari.Text = "Y";
            // 
            // zButton1
            // 
            this.zButton1.Command = this.zCommandAsagi;
            this.zButton1.Location = new System.Drawing.Point(959, 82);
            this.zButton1.Name = "zButton1";
            this.zButton1.Size = new System.Drawing.Size(20, 22);
            this.zButton1.TabIndex = 5;
            // 
            // zButton2
            // 
            this.zButton2.Command = this.zCommandYukari;
            this.zButton2.Location = new System.Drawing.Point(984, 82);
            this.zButton2.Name = "zButton2";
            this.zButton2.Size = new System.Drawing.Size(20, 22);
            this.zButton2.TabIndex = 6;
            // 
            // zButton3
            // 
            this.zButton3.Command = this.zCommandSaveClose;
            this.zButton3.Location = new System.Drawing.Point(15, 611);
            this.zButton3.Name = "zButton3";
            this.zButton3.Size = new System.Drawing.Size(989, 29);
            this.zButton3.TabIndex = 7;
            // 
            // zLabel3
            // 
            this.zLabel3.Location = new System.Drawing.Point(12, 57);
            this.zLabel3.Name = "zLabel3";
            this.zLabel3.Size = new System.Drawing.Size(50, 13);
            this.zLabel3.TabIndex = 8;
            this.zLabel3.Text = "Açıklama";
            // 
            // zTextBox1
            // 
            this.zTextBox1.DataSource = this.zEntitySourceGenel;
            this.zTextBox1.FieldName = "Aciklama";
            this.zTextBox1.Location = new System.Drawing.Point(74, 51);
            this.zTextBox1.Name = "zTextBox1";
            this.zTextBox1.Size = new System.Drawing.Size(930, 19);
            this.zTextBox1.TabIndex = 1;
            // 
            // AnketSonucEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1016, 644);
            this.Controls.Add(this.zTextBox1);
            this.Controls.Add(this.zLabel3);
            this.Controls.Add(this.zButton3);
            this.Controls.Add(this.zButton2);
            this.Controls.Add(this.zButton1);
            this.Controls.Add(this.zGroupBox1);
            this.Controls.Add(this.zSelectedTextBox1);
            this.Controls.Add(this.zLabel2);
            this.Controls.Add(this.zListGrid1);
            this.Controls.Add(this.zLabel1);
            this.Name = "AnketSonucEditForm";
            this.Text = "Anketör";
            this.UseCustomSize = true;
            this.WindowState = System.Windows.Forms.FormWindowState.Normal;
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySourceGenel)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
