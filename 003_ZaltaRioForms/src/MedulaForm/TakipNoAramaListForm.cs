/*
 * A Windows Forms search screen where each of four commands builds its own new Provizyon and hands
 * it one text box's value. TakipleriBul reads the TC box and TakipBul reads the Takip box, and
 * both replace what dataGridView1 shows. TakipAl reads the TC box and TakipNoSil reads the TakipNo
 * box, and their results never reach the screen. The handlers share no state beyond these
 * controls, and they are attached in AfterInitialize, not in the constructor.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CoreControls.Forms;
using CoreControls.Controls;
using NordeZa;
using NordeZa.Entity;
using Core;
using NordeZa.Entity.MedulaIslem;

namespace ZaltaRio.Forms.MedulaForm
{
    public class TakipNoAramaListForm : ListForm
    {
        public TakipNoAramaListForm()
        {
            InitializeComponent();
        }

        #region Overrides of FormComponents

        /// <summary>
        /// Forma ait nesneler yüklenmeden önce bir takım işlemleri yapmak için bir kerelik çalışır.
        /// </summary>
        public override void AfterInitialize()
        {
            base.AfterInitialize();

            // Event subscriptions add up, so if AfterInitialize ran a second time every command
            // would run its handler twice per click.
            zCommandTakipleriBul.Execute += zCommandTakipleriBul_Execute;
            zCommandTakipBul.Execute += zCommandTakipBul_Execute;
            zCommandTakipAl.Execute += zCommandTakipAl_Execute;
            zCommandTakipNoSil.Execute += zCommandTakipNoSil_Execute;
        }



        void zCommandTakipNoSil_Execute(object sender, EventArgs e)
        {

            Provizyon provizyon = new Provizyon();
            // The TakipNo box text goes in exactly as typed, even when empty, and the outcome of
            // the call is not shown on the form.
            provizyon.TakipNoSil(zTextBoxTakipNo.Text);

        }

        void zCommandTakipAl_Execute(object sender, EventArgs e)
        {

            Provizyon provizyon = new Provizyon();
            // The claim is opened for the ID number in the TC box. Nothing from this call is shown
            // on the form or written to the grid.
            provizyon.TcNo = zTextBoxTcNo.Text;
            provizyon.TakipNoAl();
        }

        void zCommandTakipBul_Execute(object sender, EventArgs e)
        {


            Provizyon provizyon = new Provizyon();

            // The TakipBul result is wrapped in a ZEntitySource before binding, while the
            // TakipleriniBul handler binds its result to the grid directly.
            ZEntitySource zEntitySource = new ZEntitySource();
            zEntitySource.DataSource = provizyon.TakipBul(zTextBoxTakip.Text);
            dataGridView1.DataSource = zEntitySource;

        }

        void zCommandTakipleriBul_Execute(object sender, EventArgs e)
        {

            Provizyon provizyon = new Provizyon();

            provizyon.TcNo = zTextBoxTcNo.Text;

            // Setting DataSource replaces whatever the grid held before, including an earlier
            // TakipBul result.
            dataGridView1.DataSource = provizyon.TakipleriniBul();
        }



        #endregion

        #region Codes Initialized By Component Designer

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>Designer üzerinden üretilmiş olan Component tanımlamaları fonksiyonu</summary>
        private IContainer components;
        /// <summary>Designer üzerinden üretilmiş olan Component tanımlamaları fonksiyonu</summary>
        private void InitializeComponent()
        {
            this.zLabel1 = new CoreControls.Controls.ZLabel();
            this.zTextBoxTcNo = new CoreControls.Controls.ZTextBox();
            this.zCommandTakipleriBul = new CoreControls.Controls.Comm.ZCommand();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.zCommandTakipBul = new CoreControls.Controls.Comm.ZCommand();
            this.zLabel2 = new CoreControls.Controls.ZLabel();
            this.zTextBoxTakip = new CoreControls.Controls.ZTextBox();
            this.zCommandTakipAl = new CoreControls.Controls.Comm.ZCommand();
            this.zCommandTakipNoSil = new CoreControls.Controls.Comm.ZCommand();
            this.zLabel3 = new CoreControls.Controls.ZLabel();
            this.zTextBoxTakipNo = new CoreControls.Controls.ZTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // zGrid
            // 
            this.zGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.zGrid.Dock = System.Windows.Forms.DockStyle.None;
            this.zGrid.Location = new System.Drawing.Point(0, 402);
            this.zGrid.Size = new System.Drawing.Size(1016, 217);
            // 
            // zKomutlarOzel
            // 
            this.zKomutlarOzel.Komutlar.Add(this.zCommandTakipleriBul);
            this.zKomutlarOzel.Komutlar.Add(this.zCommandTakipBul);
            this.zKomutlarOzel.Komutlar.Add(this.zCommandTakipAl);
            this.zKomutlarOzel.Komutlar.Add(this.zCommandTakipNoSil);
            // 
            // zLabel1
            // 
            this.zLabel1.Location = new System.Drawing.Point(24, 39);
            this.zLabel1.Name = "zLabel1";
            this.zLabel1.Size = new System.Drawing.Size(44, 13);
            this.zLabel1.TabIndex = 1;
            this.zLabel1.Text = "zLabel1";
            // 
            // zTextBoxTcNo
            // 
            this.zTextBoxTcNo.Location = new System.Drawing.Point(105, 33);
            this.zTextBoxTcNo.Name = "zTextBoxTcNo";
            this.zTextBoxTcNo.Size = new System.Drawing.Size(150, 19);
            this.zTextBoxTcNo.TabIndex = 2;
            // 
            // zCommandTakipleriBul
            // 
            this.zCommandTakipleriBul.Name = "zCommandTakipleriBul";
            this.zCommandTakipleriBul.ParentForm = this;
            this.zCommandTakipleriBul.Tag = null;
            this.zCommandTakipleriBul.Text = "Takiplerini Bul";
            // 
            // dataGridView1
            // 
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Location = new System.Drawing.Point(66, 117);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(771, 257);
            this.dataGridView1.TabIndex = 3;
            // 
            // zCommandTakipBul
            // 
            this.zCommandTakipBul.Name = "zCommandTakipBul";
            this.zCommandTakipBul.ParentForm = this;
            this.zCommandTakipBul.Tag = null;
            this.zCommandTakipBul.Text = "Takip Bul";
            // 
            // zLabel2
            // 
            this.zLabel2.Location = new System.Drawing.Point(518, 39);
            this.zLabel2.Name = "zLabel2";
            this.zLabel2.Size = new System.Drawing.Size(44, 13);
            this.zLabel2.TabIndex = 4;
            this.zLabel2.Text = "zLabel2";
            // 
            // zTextBoxTakip
            // 
            this.zTextBoxTakip.Location = new System.Drawing.Point(599, 33);
            this.zTextBoxTakip.Name = "zTextBoxTakip";
            this.zTextBoxTakip.Size = new System.Drawing.Size(150, 19);
            this.zTextBoxTakip.TabIndex = 5;
            // 
            // zCommandTakipAl
            // 
            this.zCommandTakipAl.Name = "zCommandTakipAl";
            this.zCommandTakipAl.ParentForm = this;
            this.zCommandTakipAl.Tag = null;
            this.zCommandTakipAl.Text = "Takip No Al";
            // 
            // zCommandTakipNoSil
            // 
            this.zCommandTakipNoSil.Name = "zCommandTakipNoSil";
            this.zCommandTakipNoSil.ParentForm = this;
            this.zCommandTakipNoSil.Tag = null;
            this.zCommandTakipNoSil.Text = "Takip No Sil";
            // 
            // zLabel3
            // 
            this.zLabel3.Location = new System.Drawing.Point(485, 76);
            this.zLabel3.Name = "zLabel3";
            this.zLabel3.Size = new System.Drawing.Size(108, 13);
            this.zLabel3.TabIndex = 6;
            this.zLabel3.Text = "Takip No Silme Bilgisi";
            // 
            // zTextBoxTakipNo
            // 
            this.zTextBoxTakipNo.Location = new System.Drawing.Point(599, 70);
            this.zTextBoxTakipNo.Name = "zTextBoxTakipNo";
            this.zTextBoxTakipNo.Size = new System.Drawing.Size(150, 19);
            this.zTextBoxTakipNo.TabIndex = 7;
            // 
            // TakipNoAramaListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1016, 617);
            this.Controls.Add(this.zLabel3);
            this.Controls.Add(this.zTextBoxTakipNo);
            this.Controls.Add(this.zLabel2);
            this.Controls.Add(this.zTextBoxTakip);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.zLabel1);
            this.Controls.Add(this.zTextBoxTcNo);
            // A search form: it lists what its commands find, no list of its own on opening.
            this.IsLoadList = false;
            this.Name = "TakipNoAramaListForm";
            this.Text = "TakipNoAramaListForm";
            this.Controls.SetChildIndex(this.zTextBoxTcNo, 0);
            this.Controls.SetChildIndex(this.zLabel1, 0);
            this.Controls.SetChildIndex(this.dataGridView1, 0);
            this.Controls.SetChildIndex(this.zGrid, 0);
            this.Controls.SetChildIndex(this.zTextBoxTakip, 0);
            this.Controls.SetChildIndex(this.zLabel2, 0);
            this.Controls.SetChildIndex(this.zTextBoxTakipNo, 0);
            this.Controls.SetChildIndex(this.zLabel3, 0);
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        private CoreControls.Controls.ZLabel zLabel1;
        private CoreControls.Controls.Comm.ZCommand zCommandTakipleriBul;
        private CoreControls.Controls.ZTextBox zTextBoxTcNo;
        /// <summary>
        /// Both search commands bind here rather than to the inherited zGrid, which the designer
        /// anchors below this grid at y 402.
        /// </summary>
        private DataGridView dataGridView1;
        private CoreControls.Controls.Comm.ZCommand zCommandTakipBul;
        private CoreControls.Controls.ZLabel zLabel2;
        private CoreControls.Controls.ZTextBox zTextBoxTakip;
        private CoreControls.Controls.Comm.ZCommand zCommandTakipAl;
        private CoreControls.Controls.ZLabel zLabel3;
        private CoreControls.Controls.ZTextBox zTextBoxTakipNo;
        private CoreControls.Controls.Comm.ZCommand zCommandTakipNoSil;

        #endregion
    }
}
