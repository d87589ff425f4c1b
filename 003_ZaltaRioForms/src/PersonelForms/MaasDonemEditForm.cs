/*
 * Edit form for a MaasDonem record: Sira, Aciklama, Tarih1 and Tarih2 are each bound through
 * zEntitySourceGenel to a control by FieldName. Caption comes from Aciklama via the typed
 * CurrentEntity.
 */
using System;
using CoreControls.Forms;
using CoreControls.Controls;
using NordeZa.Entity.Muhasebe;

namespace ZaltaRio.Forms.PersonelForms
{
    public class MaasDonemEditForm : EditForm
    {
        public MaasDonemEditForm()
        {
            InitializeComponent();
        }


        #region CurrentMetot
        /// <summary>
        /// The getter casts the base value, so an entity of another type throws
        /// InvalidCastException.
        /// </summary>
        public MaasDonem CurrentEntity
        {
            get
            {
                return (MaasDonem) base.CurrentEntity;
            }
            set
            {
                base.CurrentEntity = value;
            }
        }

        #endregion
        /// <summary>
        /// This throws if CurrentEntity is null, because it dereferences the entity.
        /// </summary>
        protected override string Caption
        {
            get
            {
                return CurrentEntity.Aciklama;
            }
        }
        #region Generated Code (Dont Modify) EditForm

        #region Components Definition (for Designer)
        private System.ComponentModel.IContainer components;
        #endregion
        #region Dispose (for Designer)
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        #region Initialize Component (for Designer)
        /// <summary>
        /// Sira is edited in a currency box that allows negatives, shows two decimals with or
        /// without focus, and has ZeroIsValid false. Both date boxes start at DateTime.MinValue
        /// until binding fills them.
        /// </summary>
        private void InitializeComponent()
        {   
            this.zDateTimeBox1 = new CoreControls.Controls.ZDateTimeBox();
            this.zTextBox1 = new CoreControls.Controls.ZTextBox();
            this.zLabel4 = new CoreControls.Controls.ZLabel();
            this.zLabel3 = new CoreControls.Controls.ZLabel();
            this.zDateTimeBox2 = new CoreControls.Controls.ZDateTimeBox();
            this.zLabel1 = new CoreControls.Controls.ZLabel();
            this.zLabel2 = new CoreControls.Controls.ZLabel();
            this.zCurrencyTextBox1 = new CoreControls.Controls.ZCurrencyTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySourceGenel)).BeginInit();
            this.SuspendLayout();
            // 
            // zDateTimeBox1
            // 
            this.zDateTimeBox1.DataSource = this.zEntitySourceGenel;
            this.zDateTimeBox1.FieldName = "Tarih1";
            this.zDateTimeBox1.Location = new System.Drawing.Point(139, 92);
            this.zDateTimeBox1.Name = "zDateTimeBox1";
            this.zDateTimeBox1.Size = new System.Drawing.Size(116, 19);
            this.zDateTimeBox1.TabIndex = 1;
            this.zDateTimeBox1.TarihFormati = CoreControls.Controls.DateTimeFormat.Short_Date;
            this.zDateTimeBox1.Value = new System.DateTime(1, 1, 1, 0, 0, 0, 0);
            // 
            // zTextBox1
            // 
            this.zTextBox1.DataSource = this.zEntitySourceGenel;
            this.zTextBox1.FieldName = "Aciklama";
            this.zTextBox1.Location = new System.Drawing.Point(139, 64);
            this.zTextBox1.Name = "zTextBox1";
            this.zTextBox1.Size = new System.Drawing.Size(282, 19);
            this.zTextBox1.TabIndex = 0;
            // 
            // zLabel4
            // 
            this.zLabel4.Location = new System.Drawing.Point(18, 64);
            this.zLabel4.Name = "zLabel4";
            this.zLabel4.Size = new System.Drawing.Size(50, 13);
            this.zLabel4.TabIndex = 7;
            this.zLabel4.Text = "Açıklama";
            // 
            // zLabel3
            // 
            this.zLabel3.Location = new System.Drawing.Point(18, 98);
            this.zLabel3.Name = "zLabel3";
            this.zLabel3.Size = new System.Drawing.Size(40, 13);
            this.zLabel3.TabIndex = 4;
            this.zLabel3.Text = "Tarih 1";
            // 
            // zDateTimeBox2
            // 
            this.zDateTimeBox2.DataSource = this.zEntitySourceGenel;
            this.zDateTimeBox2.FieldName = "Tarih2";
            this.zDateTimeBox2.Location = new System.Drawing.Point(139, 126);
            this.zDateTimeBox2.Name = "zDateTimeBox2";
            this.zDateTimeBox2.Size = new System.Drawing.Size(116, 19);
            this.zDateTimeBox2.TabIndex = 2;
            this.zDateTimeBox2.TarihFormati = CoreControls.Controls.DateTimeFormat.Short_Date;
            this.zDateTimeBox2.Value = new System.DateTime(1, 1, 1, 0, 0, 0, 0);
            // 
            // zLabel1
            // 
            this.zLabel1.Location = new System.Drawing.Point(18, 132);
            this.zLabel1.Name = "zLabel1";
            this.zLabel1.Size = new System.Drawing.Size(40, 13);
            this.zLabel1.TabIndex = 8;
            this.zLabel1.Text = "Tarih 2";
            // 
            // zLabel2
            // 
            this.zLabel2.Location = new System.Drawing.Point(18, 41);
            this.zLabel2.Name = "zLabel2";
            this.zLabel2.Size = new System.Drawing.Size(25, 13);
            this.zLabel2.TabIndex = 9;
            this.zLabel2.Text = "Sıra";
            // 
            // zCurrencyTextBox1
            // 
            this.zCurrencyTextBox1.AllowNegative = true;
            this.zCurrencyTextBox1.DataSource = this.zEntitySourceGenel;
            this.zCurrencyTextBox1.FieldName = "Sira";
            this.zCurrencyTextBox1.Location = new System.Drawing.Point(139, 34);
            this.zCurrencyTextBox1.Name = "zCurrencyTextBox1";
            this.zCurrencyTextBox1.NumericPrecision = 20;
            this.zCurrencyTextBox1.NumericScaleOnFocus = 2;
            this.zCurrencyTextBox1.NumericScaleOnLostFocus = 2;
            this.zCurrencyTextBox1.Size = new System.Drawing.Size(55, 19);
            this.zCurrencyTextBox1.TabIndex = 10;
            this.zCurrencyTextBox1.ZeroIsValid = false;
            // 
            // MaasDonemEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(439, 161);
            this.Controls.Add(this.zCurrencyTextBox1);
            this.Controls.Add(this.zLabel2);
            this.Controls.Add(this.zDateTimeBox2);
            this.Controls.Add(this.zLabel1);
            this.Controls.Add(this.zDateTimeBox1);
            this.Controls.Add(this.zTextBox1);
            this.Controls.Add(this.zLabel4);
            this.Controls.Add(this.zLabel3);
            this.Name = "MaasDonemEditForm";
            this.Text = "Maaş Dönem";
            this.UseCustomSize = true;
            this.WindowState = System.Windows.Forms.FormWindowState.Normal;
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySourceGenel)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
        #endregion

        private ZDateTimeBox zDateTimeBox1;
        private ZTextBox zTextBox1;
        private ZLabel zLabel4;
        private ZLabel zLabel3;
        private ZDateTimeBox zDateTimeBox2;
        private ZLabel zLabel1;
        private ZLabel zLabel2;
        private ZCurrencyTextBox zCurrencyTextBox1;

    }

}
