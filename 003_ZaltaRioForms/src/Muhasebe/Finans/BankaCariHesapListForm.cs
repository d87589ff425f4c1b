/*
 * Lists every bank account with its currency and its summed debit and credit totals, in local and
 * foreign currency, from one grouped SQL query. On open, the show-all command is wired and run at
 * once. Rows open in BankaCariHesapEditForm, and the add, copy-add and delete commands are hidden.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using CoreControls.Forms;
using CoreControls.Controls.Grid;
using Core.Model;
using NordeZa.Entity.Muhasebe;

namespace ZaltaRio.Forms.Muhasebe.Finans
{
    public class BankaCariHesapListForm : ListForm
    {
        private System.ComponentModel.IContainer components;
        private ZTextBoxColumn AdiClm;
        private ZTextBoxColumn ParaTipiClm;
        private ZCurrencyBoxColumn YtlBakiyeTutariClm;
        private ZCurrencyBoxColumn DovizBakiyeTutariClm;
        private ZCurrencyBoxColumn BorcTutariClm;
        private ZCurrencyBoxColumn AlacakTutariClm;
        private ZCurrencyBoxColumn DovizBorcTutariClm;
        private ZCurrencyBoxColumn DovizAlacakTutariClm;

        public BankaCariHesapListForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Left joins keep banks with no currency or no movements in the list, and isnull inside
        /// each Sum turns their missing amounts into 0. A bank without SubeAdi gets its name
        /// followed by one space. Rows are sorted by that combined name (column 2) and mapped onto
        /// BankaCariHesapView.
        /// </summary>
        public override Core.Model.IEntityList Listele()
        {
            var sql = @"Select 
                                        b.ID,
                                        b.Adi + ' ' + isnull(SubeAdi,'') as Adi,
                                        dt.Adi as ParaTipi,
                                        Sum(isnull(h.AlacakTutari,0)) as AlacakTutari,
                                        Sum(isnull(h.BorcTutari,0)) as BorcTutari,
                                        Sum(isnull(h.DovizAlacakTutari,0)) as DovizAlacakTutari,
                                        Sum(isnull(h.DovizBorcTutari,0)) as DovizBorcTutari
                                    from 
                                        Banka b (NoLock) 
                                        left join DovizTipi dt (NoLock) on dt.ID = b.DovizTipi_ID
                                        left join BankaHareketView h (NoLock) on h.Banka_ID = b.ID 
                                        group by 
                                        b.ID,b.Adi + ' ' + isnull(SubeAdi,''),dt.Adi
                                    order by 2";

            var l = Service.RunCustomQuery<BankaCariHesapView>(sql);
            return l;
        }

        /// <summary>
        /// The handler is attached before Exec so that the first run on open already reaches it.
        /// </summary>
        public override void AfterInitialize()
        {
            base.AfterInitialize();
            zCommandTumunuGoster.Execute += new EventHandler(zCommandTumunuGoster_Execute);
            zCommandTumunuGoster.Exec();
        }

        void zCommandTumunuGoster_Execute(object sender, EventArgs e)
        {
            Listele();
        }

        /// <summary>
        /// Must match the full type name of the entity that Listele produces.
        /// </summary>
        public override string EntityFullName
        {
            get { return "NordeZa.Entity.Muhasebe.BankaCariHesapView"; }
        }

        /// <summary>
        /// A new edit form is created on each access.
        /// </summary>
        public override EditForm EditForm
        {
            get { return new BankaCariHesapEditForm(); }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.DovizBorcTutariClm = new ZCurrencyBoxColumn();
            this.DovizAlacakTutariClm = new ZCurrencyBoxColumn();
            this.AdiClm = new ZTextBoxColumn();
            this.ParaTipiClm = new ZTextBoxColumn();
            this.YtlBakiyeTutariClm = new ZCurrencyBoxColumn();
            this.DovizBakiyeTutariClm = new ZCurrencyBoxColumn();
            this.BorcTutariClm = new ZCurrencyBoxColumn();
            this.AlacakTutariClm = new ZCurrencyBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySource)).BeginInit();
            this.SuspendLayout();
            // 
            // zGrid
            // 
            this.zGrid.AutoGenerateIptalColumn = false;
            this.zGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.AdiClm,
            this.ParaTipiClm,
            this.YtlBakiyeTutariClm,
            this.DovizBakiyeTutariClm,
            this.BorcTutariClm,
            this.AlacakTutariClm,
            this.DovizBorcTutariClm,
            this.DovizAlacakTutariClm});
            this.zGrid.ShowSubTotals = true;
            // 
            // ZCommandEkle
            // 
            this.ZCommandEkle.Visible = false;
            // 
            // zCommandKopyalaEkle
            // 
            this.zCommandKopyalaEkle.Visible = false;
            // 
            // ZCommandSil
            // 
            this.ZCommandSil.Visible = false;
            // 
            // zCommandTumunuGoster
            // 
            this.zCommandTumunuGoster.ShowSplash = true;
            // 
            // DovizBorcTutariClm
            // 
            this.DovizBorcTutariClm.DataPropertyName = "DovizBorcTutari";
            this.DovizBorcTutariClm.HeaderText = "Borç (Döviz)";
            this.DovizBorcTutariClm.Name = "DovizBorcTutariClm";
            this.DovizBorcTutariClm.Scale = 2;
            // 
            // DovizAlacakTutariClm
            // 
            this.DovizAlacakTutariClm.DataPropertyName = "DovizAlacakTutari";
            this.DovizAlacakTutariClm.HeaderText = "Alacak (Döviz)";
            this.DovizAlacakTutariClm.Name = "DovizAlacakTutariClm";
            this.DovizAlacakTutariClm.Scale = 2;
            // 
            // AdiClm
            // 
            this.AdiClm.DataPropertyName = "Adi";
            this.AdiClm.HeaderText = "Banka ve Şubesi";
            this.AdiClm.Name = "AdiClm";
            this.AdiClm.Width = 250;
            // 
            // ParaTipiClm
            // 
            this.ParaTipiClm.DataPropertyName = "ParaTipi";
            this.ParaTipiClm.HeaderText = "Para Tipi";
            this.ParaTipiClm.Name = "ParaTipiClm";
            // 
            // YtlBakiyeTutariClm
            // 
            this.YtlBakiyeTutariClm.DataPropertyName = "YtlBakiyeTutari";
            this.YtlBakiyeTutariClm.HeaderText = "Bakiye (YTL)";
            this.YtlBakiyeTutariClm.Name = "YtlBakiyeTutariClm";
            this.YtlBakiyeTutariClm.Scale = 2;
            // 
            // DovizBakiyeTutariClm
            // 
            this.DovizBakiyeTutariClm.DataPropertyName = "DovizBakiyeTutari";
            this.DovizBakiyeTutariClm.HeaderText = "Bakiye (Döviz)";
            this.DovizBakiyeTutariClm.Name = "DovizBakiyeTutariClm";
            this.DovizBakiyeTutariClm.Scale = 2;
            // 
            // BorcTutariClm
            // 
            this.BorcTutariClm.DataPropertyName = "BorcTutari";
            this.BorcTutariClm.HeaderText = "Borc (YTL)";
            this.BorcTutariClm.Name = "BorcTutariClm";
            this.BorcTutariClm.Scale = 2;
            // 
            // AlacakTutariClm
            // 
            this.AlacakTutariClm.DataPropertyName = "AlacakTutari";
            this.AlacakTutariClm.HeaderText = "Alacak (YTL)";
            this.AlacakTutariClm.Name = "AlacakTutariClm";
            this.AlacakTutariClm.Scale = 2;
            // 
            // BankaCariHesapListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1016, 617);
            this.Name = "BankaCariHesapListForm";
            this.Text = "Banka Cari Hesapları";
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySource)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
