/*
 * Dialog that starts a money transfer from the user's own cash box to another cash box. For a new
 * record, AfterInitialize fills in the source box, user, date and amount. For a viewed record that
 * already has a target box, it switches to edit mode. The target picker offers only boxes flagged
 * as accepting money. Kaydet saves and commits the entity in its own session, then closes with OK.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using NordeZa.Entity.Muhasebe;
using Core.Model;

namespace ZaltaRio.Forms.Muhasebe
{
    public class KasaTransferBaslatEditForm : CoreControls.Forms.DialogEditForm
    {
        public KasaTransferBaslatEditForm()
        {
            InitializeComponent();
        }

        public VezneKasaTransfer CurrentEntity
        {
            get { return (VezneKasaTransfer)base.CurrentEntity; }
            set { base.CurrentEntity = value; }
        }

        public override void AfterInitialize()
        {
            base.AfterInitialize();
            // A new record is prefilled, and the amount defaults to the source box's whole
            // balance. For example, a balance of 500.00 starts the transfer at 500.00, and the
            // user may lower it.
            if (FormState == CoreControls.Forms.State.New)
            {
                CurrentEntity.KaynakKasa = NordeZa.Entity.Bellek.GrupUser.VezneKasa;
                CurrentEntity.GirenKullanici = Core.Model.Utility.Service.AktifKullanici.UserName;
                CurrentEntity.GirisTarihi = Core.Model.Service.CurrentDateTime;
                CurrentEntity.Tutar = CurrentEntity.KaynakKasa.BakiyeTutari;
            }
            else if (FormState == CoreControls.Forms.State.View)
            {
                // A viewed record becomes editable only when it already has a target box.
                if (!CurrentEntity.HedefKasa.IsNull)
                {
                    FormState = CoreControls.Forms.State.Edit;
                }
            }
        }

        private void zSelectedTextBoxTeslimAliciKasa_SelectBefore(object sender, CoreControls.Controls.BeforeSelectEvent e)
        {
            // Restricts the selectable target boxes to those whose ParaTeslimAlir equals "E".
            e.SelectParameter.DefaultList = Core.Model.Utility.Service.ReadCollection<VezneKasa>(new Filtre("ParaTeslimAlir", FiltreTipleri.Esit, "E"), false, false, null);
        }

        protected override void Kaydet()
        {
            // The entity gets a new session here; the same 123 value passed to the constructor is
            // passed again to Commit.
            CurrentEntity.Setting().CurrentSession = new Core.Model.DbSession(false, 123);
            CurrentEntity.Setting().Update();
            CurrentEntity.Setting().CurrentSession.Commit(123);
            // The dialog closes with OK only after the commit call returns.
            DialogResult = DialogResult.OK;
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components;
        private CoreControls.Controls.ZLabel zLabel1;
        private CoreControls.Controls.ZTextBox zTextBox1;
        private CoreControls.Controls.ZLabel zLabel2;
        private CoreControls.Controls.ZLabel zLabel3;
        private CoreControls.Controls.ZLabel zLabel4;
        private CoreControls.Controls.ZLabel zLabel5;
        private CoreControls.Controls.ZTextBox zTextBox2;
        private CoreControls.Controls.ZTextBox zTextBox3;
        private CoreControls.Controls.ZSelectedTextBox zSelectedTextBoxTeslimAliciKasa;
        private CoreControls.Controls.ZCurrencyTextBox zCurrencyTextBox1;
        private void InitializeComponent()
        {
            this.zLabel1 = new CoreControls.Controls.ZLabel();
            this.zTextBox1 = new CoreControls.Controls.ZTextBox();
            this.zLabel2 = new CoreControls.Controls.ZLabel();
            this.zLabel3 = new CoreControls.Controls.ZLabel();
            this.zLabel4 = new CoreControls.Controls.ZLabel();
            this.zLabel5 = new CoreControls.Controls.ZLabel();
            this.zTextBox2 = new CoreControls.Controls.ZTextBox();
            this.zTextBox3 = new CoreControls.Controls.ZTextBox();
            this.zSelectedTextBoxTeslimAliciKasa = new CoreControls.Controls.ZSelectedTextBox();
            this.zCurrencyTextBox1 = new CoreControls.Controls.ZCurrencyTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySourceGenel)).BeginInit();
            this.SuspendLayout();
            // 
            // zLabel1
            // 
            this.zLabel1.AutoSize = false;
            this.zLabel1.Location = new System.Drawing.Point(14, 30);
            this.zLabel1.Name = "zLabel1";
            this.zLabel1.Size = new System.Drawing.Size(139, 13);
            this.zLabel1.TabIndex = 0;
            this.zLabel1.Text = "Transfer Eden Kasa";
            // 
            // zTextBox1
            // 
            this.zTextBox1.DataSource = this.zEntitySourceGenel;
            this.zTextBox1.FieldName = "KaynakKasa.Adi";
            this.zTextBox1.Location = new System.Drawing.Point(168, 24);
            this.zTextBox1.Name = "zTextBox1";
            this.zTextBox1.ReadOnly = true;
            this.zTextBox1.Size = new System.Drawing.Size(150, 19);
            this.zTextBox1.TabIndex = 4;
            // 
            // zLabel2
            // 
            this.zLabel2.AutoSize = false;
            this.zLabel2.Location = new System.Drawing.Point(14, 114);
            this.zLabel2.Name = "zLabel2";
            this.zLabel2.Size = new System.Drawing.Size(139, 13);
            this.zLabel2.TabIndex = 2;
            this.zLabel2.Text = "Tutar";
            // 
            // zLabel3
            // 
            this.zLabel3.AutoSize = false;
            this.zLabel3.Location = new System.Drawing.Point(14, 141);
            this.zLabel3.Name = "zLabel3";
            this.zLabel3.Size = new System.Drawing.Size(139, 13);
            this.zLabel3.TabIndex = 3;
            this.zLabel3.Text = "Alıcı Kasa";
            // 
            // zLabel4
            // 
            this.zLabel4.AutoSize = false;
            this.zLabel4.Location = new System.Drawing.Point(14, 88);
            this.zLabel4.Name = "zLabel4";
            this.zLabel4.Size = new System.Drawing.Size(139, 13);
            this.zLabel4.TabIndex = 4;
            this.zLabel4.Text = "Transfer Tarihi";
            // 
            // zLabel5
            // 
            this.zLabel5.AutoSize = false;
            this.zLabel5.Location = new System.Drawing.Point(14, 58);
            this.zLabel5.Name = "zLabel5";
            this.zLabel5.Size = new System.Drawing.Size(139, 13);
            this.zLabel5.TabIndex = 5;
            this.zLabel5.Text = "Transfer Eden Kullanıcı";
            // 
            // zTextBox2
            // 
            this.zTextBox2.DataSource = this.zEntitySourceGenel;
            this.zTextBox2.FieldName = "GirenKullanici";
            this.zTextBox2.Location = new System.Drawing.Point(168, 52);
            this.zTextBox2.Name = "zTextBox2";
            this.zTextBox2.ReadOnly = true;
            this.zTextBox2.Size = new System.Drawing.Size(150, 19);
            this.zTextBox2.TabIndex = 3;
            // 
            // zTextBox3
            // 
            this.zTextBox3.DataSource = this.zEntitySourceGenel;
            this.zTextBox3.FieldName = "GirisTarihi";
            this.zTextBox3.Location = new System.Drawing.Point(168, 82);
            this.zTextBox3.Name = "zTextBox3";
            this.zTextBox3.ReadOnly = true;
            this.zTextBox3.Size = new System.Drawing.Size(150, 19);
            this.zTextBox3.TabIndex = 2;
            // 
            // zSelectedTextBoxTeslimAliciKasa
            // 
            this.zSelectedTextBoxTeslimAliciKasa.DataSource = this.zEntitySourceGenel;
            this.zSelectedTextBoxTeslimAliciKasa.DisplayField = "Adi";
            this.zSelectedTextBoxTeslimAliciKasa.FieldName = "HedefKasa";
            this.zSelectedTextBoxTeslimAliciKasa.Location = new System.Drawing.Point(168, 134);
            this.zSelectedTextBoxTeslimAliciKasa.Name = "zSelectedTextBoxTeslimAliciKasa";
            this.zSelectedTextBoxTeslimAliciKasa.NullText = "<Boş>";
            this.zSelectedTextBoxTeslimAliciKasa.SearchProperty = "Adi";
            this.zSelectedTextBoxTeslimAliciKasa.SelectedListForm = "CoreControls.Forms.OrtakSecimEkrani";
            this.zSelectedTextBoxTeslimAliciKasa.Size = new System.Drawing.Size(244, 20);
            this.zSelectedTextBoxTeslimAliciKasa.TabIndex = 1;
            this.zSelectedTextBoxTeslimAliciKasa.SelectBefore += new System.EventHandler<CoreControls.Controls.BeforeSelectEvent>(this.zSelectedTextBoxTeslimAliciKasa_SelectBefore);
            // 
            // zCurrencyTextBox1
            // 
            this.zCurrencyTextBox1.AllowNegative = false;
            this.zCurrencyTextBox1.DataSource = this.zEntitySourceGenel;
            this.zCurrencyTextBox1.FieldName = "Tutar";
            this.zCurrencyTextBox1.Location = new System.Drawing.Point(168, 107);
            this.zCurrencyTextBox1.Name = "zCurrencyTextBox1";
            this.zCurrencyTextBox1.NumericPrecision = 20;
            this.zCurrencyTextBox1.NumericScaleOnFocus = 2;
            this.zCurrencyTextBox1.NumericScaleOnLostFocus = 2;
            this.zCurrencyTextBox1.Size = new System.Drawing.Size(150, 19);
            this.zCurrencyTextBox1.TabIndex = 0;
            this.zCurrencyTextBox1.ZeroIsValid = false;
            // 
            // KasaTransferBaslatEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(537, 245);
            this.Controls.Add(this.zCurrencyTextBox1);
            this.Controls.Add(this.zSelectedTextBoxTeslimAliciKasa);
            this.Controls.Add(this.zTextBox3);
            this.Controls.Add(this.zTextBox2);
            this.Controls.Add(this.zLabel5);
            this.Controls.Add(this.zLabel4);
            this.Controls.Add(this.zLabel3);
            this.Controls.Add(this.zLabel2);
            this.Controls.Add(this.zTextBox1);
            this.Controls.Add(this.zLabel1);
            this.Name = "KasaTransferBaslatEditForm";
            this.Text = "Kasalar Arası Para Transferi";
            this.UseCustomSize = true;
            this.WindowState = System.Windows.Forms.FormWindowState.Normal;
            this.Controls.SetChildIndex(this.zLabel1, 0);
            this.Controls.SetChildIndex(this.zTextBox1, 0);
            this.Controls.SetChildIndex(this.zLabel2, 0);
            this.Controls.SetChildIndex(this.zLabel3, 0);
            this.Controls.SetChildIndex(this.zLabel4, 0);
            this.Controls.SetChildIndex(this.zLabel5, 0);
            this.Controls.SetChildIndex(this.zTextBox2, 0);
            this.Controls.SetChildIndex(this.zTextBox3, 0);
            this.Controls.SetChildIndex(this.zSelectedTextBoxTeslimAliciKasa, 0);
            this.Controls.SetChildIndex(this.zCurrencyTextBox1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySourceGenel)).EndInit();
            this.ResumeLayout(false);

        }

    }
}
