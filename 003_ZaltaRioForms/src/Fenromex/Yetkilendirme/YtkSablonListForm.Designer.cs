#region Using Directives

using System.ComponentModel;
using System.Windows.Forms;
using CoreControls.Controls;
using System.Collections.Generic;
using NordeZa;
using NordeZa.Entity;
using NordeZa.Entity.Fenromex;
using Core.Model;
using static Core.Model.Utility;
using CoreControls;
using CoreControls.Controls.Grid;
using Core;
using System.Drawing;
using CoreControls.Forms;

#endregion

#region NameSpace ZaltaRio.Forms.Fenromex.Yetkilendirme

namespace ZaltaRio.Forms.Fenromex.Yetkilendirme
{
    #region Class YtkSablonListForm

    public class YtkSablonListForm : CoreControls.Forms.ListForm
    {

        #region Constructors (2) 

        /// <summary>
        /// YtkSablonListForm
        /// </summary>
        public YtkSablonListForm()
        {
            InitializeComponent();
        }

        #endregion Constructors 

        #region Properties (2)

        /// <summary>
        /// EditForm
        /// </summary>
        public override CoreControls.Forms.EditForm EditForm
        {
            get { return new YtkSablonEditForm(); }
        }

        /// <summary>
        /// EntityFullName
        /// </summary>
        public override string EntityFullName
        {
            get { return "NordeZa.Entity.Fenromex.Yetki.YtkSablon"; }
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
            this.AdiClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.AciklamaClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySource)).BeginInit();
            this.SuspendLayout();
            // 
            // zGrid
            // 
            this.zGrid.Columns.AddRange(new DataGridViewColumn[] {
            this.AdiClm,
            this.AciklamaClm});
            this.zGrid.Size = new System.Drawing.Size(441, 617);
            // 
            // AdiClm
            // 
            this.AdiClm.DataPropertyName = "Adi";
            this.AdiClm.HeaderText = "Adı";
            this.AdiClm.Name = "AdiClm";
            this.AdiClm.Width = 200;
            // 
            // AciklamaClm
            // 
            this.AciklamaClm.DataPropertyName = "Aciklama";
            this.AciklamaClm.HeaderText = "Açıklama";
            this.AciklamaClm.Name = "AciklamaClm";
            this.AciklamaClm.Width = 200;
            // 
            // YtkSablonListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(441, 617);
            this.Name = "YtkSablonListForm";
            this.Text = "Yetki Şablonları";
            this.UseCustomSize = true;
            this.WindowState = System.Windows.Forms.FormWindowState.Normal;
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #endregion Methods 

        #region Fields (3) 

        /// <summary>
        /// Sistem elemanları
        /// </summary>
        private IContainer components;
        private ZTextBoxColumn AdiClm;
        private ZTextBoxColumn AciklamaClm;

        #endregion Fields 
    }

    #endregion Class YtkSablonListForm
}

#endregion NameSpace ZaltaRio.Forms.Fenromex.Yetkilendirme
