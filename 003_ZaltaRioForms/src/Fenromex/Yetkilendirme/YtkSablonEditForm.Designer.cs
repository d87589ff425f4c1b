#region Using Directives

using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CoreControls.Controls;
using NordeZa;
using NordeZa.Entity;
using NordeZa.Entity.Fenromex;
using Core.Model;
using static Core.Model.Utility;
using CoreControls;
using CoreControls.Controls.Grid;
using Core;
using CoreControls.Forms;
using CoreControls.Controls.Comm;

#endregion

#region NameSpace ZaltaRio.Forms.Fenromex.Yetkilendirme

namespace ZaltaRio.Forms.Fenromex.Yetkilendirme
{
    #region Class YtkSablonEditForm

    public class YtkSablonEditForm : CoreControls.Forms.EditForm
    {
        #region Constructors (2)

        /// <summary>
        /// YtkSablonEditForm
        /// </summary>
        public YtkSablonEditForm()
        {
            InitializeComponent();
        }

        #endregion Constructors

        #region Properties (2)

        /// <summary>
        /// CurrentEntity
        /// </summary>
        public new NordeZa.Entity.Fenromex.Yetki.YtkSablon CurrentEntity
        {
            get
            {
                return (NordeZa.Entity.Fenromex.Yetki.YtkSablon)base.CurrentEntity;
            }
            set
            {
                base.CurrentEntity = value;
            }
        }

        /// <summary>
        /// Caption
        /// </summary>
        protected override string Caption
        {
            get
            {
                return CurrentEntity.Adi;
            }
        }

        #endregion Properties

        #region Methods (2)

        // Protected Methods (1) 

        /// <summary>
        /// Dispose
        /// </summary>
        /// <param name="disposing"></param>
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
        /// Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            zLabel1 = new ZLabel();
            zTextBox1 = new ZTextBox();
            zTextBox2 = new ZTextBox();
            zLabel2 = new ZLabel();
            zCommandYetkiler = new ZCommand();
            zButton1 = new ZButton();
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySourceGenel)).BeginInit();
            this.SuspendLayout();
            // 
            // zKomutlarOzel
            // 
            this.zKomutlarOzel.Komutlar.Add(this.zCommandYetkiler);
            // 
            // zLabel1
            // 
            this.zLabel1.Location = new System.Drawing.Point(12, 49);
            this.zLabel1.Name = "zLabel1";
            this.zLabel1.Size = new System.Drawing.Size(58, 13);
            this.zLabel1.TabIndex = 0;
            this.zLabel1.Text = "Şablon Adı";
            // 
            // zTextBox1
            // 
            this.zTextBox1.DataSource = this.zEntitySourceGenel;
            this.zTextBox1.FieldName = "Adi";
            this.zTextBox1.Location = new System.Drawing.Point(81, 43);
            this.zTextBox1.Name = "zTextBox1";
            this.zTextBox1.Size = new System.Drawing.Size(298, 19);
            this.zTextBox1.TabIndex = 1;
            // 
            // zTextBox2
            // 
            this.zTextBox2.DataSource = this.zEntitySourceGenel;
            this.zTextBox2.FieldName = "Aciklama";
            this.zTextBox2.Location = new System.Drawing.Point(81, 78);
            this.zTextBox2.Name = "zTextBox2";
            this.zTextBox2.Size = new System.Drawing.Size(298, 19);
            this.zTextBox2.TabIndex = 3;
            // 
            // zLabel2
            // 
            this.zLabel2.Location = new System.Drawing.Point(12, 84);
            this.zLabel2.Name = "zLabel2";
            this.zLabel2.Size = new System.Drawing.Size(50, 13);
            this.zLabel2.TabIndex = 2;
            this.zLabel2.Text = "Açıklama";
            // 
            // zCommandYetkiler
            // 
            this.zCommandYetkiler.IconImage = global::ZaltaRio.Properties.Resources.hesapPlani;
            this.zCommandYetkiler.Name = "zCommandYetkiler";
            this.zCommandYetkiler.ParentForm = this;
            this.zCommandYetkiler.Tag = null;
            this.zCommandYetkiler.Text = "Yetkiler";
            // 
            // zButton1
            // 
            this.zButton1.Command = this.zCommandYetkiler;
            this.zButton1.Location = new System.Drawing.Point(269, 120);
            this.zButton1.Name = "zButton1";
            this.zButton1.Size = new System.Drawing.Size(110, 41);
            this.zButton1.TabIndex = 4;
            // 
            // YtkSablonEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(414, 173);
            this.Controls.Add(this.zButton1);
            this.Controls.Add(this.zTextBox2);
            this.Controls.Add(this.zLabel2);
            this.Controls.Add(this.zTextBox1);
            this.Controls.Add(this.zLabel1);
            this.Name = "YtkSablonEditForm";
            this.Text = "Yetki Şablonu";
            this.UseCustomSize = true;
            this.WindowState = System.Windows.Forms.FormWindowState.Normal;
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySourceGenel)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #endregion Methods

        #region Fields (5)

        /// <summary>
        /// Sistem elemanları
        /// </summary>
        private IContainer components;
        private ZCommand zCommandYetkiler;
        private ZTextBox zTextBox2;
        private ZLabel zLabel2;
        private ZTextBox zTextBox1;
        private ZLabel zLabel1;
        private ZButton zButton1;

        #endregion Fields
    }

    #endregion Class YtkSablonEditForm
}

#endregion NameSpace ZaltaRio.Forms.Fenromex.Yetkilendirme
