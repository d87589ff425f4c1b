/*
 * Holds the two forms for HastaKabulTakipTipi records. The list form reads the records through
 * Service, sorts them by Adi and shows ID, Kodu and Adi in a grid. Its EditForm property creates
 * the edit form, whose two text boxes bind to the Kodu and Adi fields of the inherited
 * zEntitySourceGenel. The edit form's typed CurrentEntity wraps the base value, and the form's
 * caption is read from it.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using static Core.Model.Utility;
using CoreControls.Forms;
using NordeZa.Entity.Fenromex;

namespace ZaltaRio.Forms.Fenromex.Tanimlama.HastaKabul
{
    public class HastaKabulTakipTipiEditForm : CoreControls.Forms.EditForm
    {
        private IContainer components;

        private CoreControls.Controls.ZTextBox zTextBox2;
        private CoreControls.Controls.ZLabel zLabel2;
        private CoreControls.Controls.ZLabel zLabel1;
        private CoreControls.Controls.ZTextBox zTextBox1;

        public HastaKabulTakipTipiEditForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Gives typed access to the base entity. The getter casts, so an entity of any other type
        /// makes it throw InvalidCastException.
        /// </summary>
        public HastaKabulTakipTipi CurrentEntity
        {
            get { return (HastaKabulTakipTipi)base.CurrentEntity; }
            set { base.CurrentEntity = value; }
        }

        protected override string Caption
        {
            // CurrentEntity must be set before the caption is read, because a null entity makes
            // this throw NullReferenceException.
            get { return CurrentEntity.Adi; }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region ***** WINFORM DESIGNER KODLARI
        /// <summary>
        /// Kodu goes in zTextBox1 and Adi in zTextBox2, both bound to zEntitySourceGenel by
        /// FieldName. BeginInit and EndInit bracket the setup.
        /// </summary>
        private void InitializeComponent()
        {
            this.zTextBox2 = new CoreControls.Controls.ZTextBox();
            this.zLabel2 = new CoreControls.Controls.ZLabel();
            this.zLabel1 = new CoreControls.Controls.ZLabel();
            this.zTextBox1 = new CoreControls.Controls.ZTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySourceGenel)).BeginInit();
            this.SuspendLayout();
            // 
            // zTextBox2
            // 
            this.zTextBox2.DataSource = this.zEntitySourceGenel;
            this.zTextBox2.FieldName = "Adi";
            this.zTextBox2.Location = new System.Drawing.Point(109, 89);
            this.zTextBox2.Name = "zTextBox2";
            this.zTextBox2.Size = new System.Drawing.Size(236, 19);
            this.zTextBox2.TabIndex = 11;
            // 
            // zLabel2
            // 
            this.zLabel2.Location = new System.Drawing.Point(17, 89);
            this.zLabel2.Name = "zLabel2";
            this.zLabel2.Size = new System.Drawing.Size(22, 13);
            this.zLabel2.TabIndex = 10;
            this.zLabel2.Text = "Adı";
            // 
            // zLabel1
            // 
            this.zLabel1.Location = new System.Drawing.Point(17, 50);
            this.zLabel1.Name = "zLabel1";
            this.zLabel1.Size = new System.Drawing.Size(76, 13);
            this.zLabel1.TabIndex = 9;
            this.zLabel1.Text = "Kodu (Medula)";
            // 
            // zTextBox1
            // 
            this.zTextBox1.DataSource = this.zEntitySourceGenel;
            this.zTextBox1.FieldName = "Kodu";
            this.zTextBox1.Location = new System.Drawing.Point(109, 44);
            this.zTextBox1.Name = "zTextBox1";
            this.zTextBox1.Size = new System.Drawing.Size(150, 19);
            this.zTextBox1.TabIndex = 8;
            // 
            // HastaKabulTakipTipiEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(362, 152);
            this.Controls.Add(this.zTextBox2);
            this.Controls.Add(this.zLabel2);
            this.Controls.Add(this.zLabel1);
            this.Controls.Add(this.zTextBox1);
            this.Text = "Hasta Kabul Takip Tipi";
            this.Name = "HastaKabulTakipTipiEditForm";
            this.UseCustomSize = true;
            this.WindowState = System.Windows.Forms.FormWindowState.Normal;
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySourceGenel)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }

    public class HastaKabulTakipTipiListForm : CoreControls.Forms.ListForm
    {
        private IContainer components;

        private CoreControls.Controls.Grid.ZTextBoxColumn IDClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn KoduClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn AdiClm;

        public HastaKabulTakipTipiListForm()
        {
            InitializeComponent();
        }

        public override CoreControls.Forms.EditForm EditForm
        {
            get { return new HastaKabulTakipTipiEditForm(); }
        }

        /// <summary>
        /// This is the same read-then-sort as the other list forms: the collection comes from
        /// Service and is ordered by Adi before the grid receives it.
        /// </summary>
        public override Core.Model.IEntityList Listele()
        {
            var result = Service.ReadCollection<HastaKabulTakipTipi>(true, true);
            result.Sirala(new Core.Model.Siralama<HastaKabulTakipTipi>(Core.Model.SortOrder.KucuktenBuyuge, "Adi"));
            return result;
        }

        public override string EntityFullName
        {
            get { return "NordeZa.Entity.Fenromex.HastaKabulTakipTipi"; }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region ***** WINFORM DESIGNER KODLARI
        private void InitializeComponent()
        {
            this.IDClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.KoduClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.AdiClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySource)).BeginInit();
            this.SuspendLayout();
            // 
            // zGrid
            // 
            this.zGrid.AutoGenerateIptalColumn = false;
            this.zGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.IDClm,
            this.KoduClm,
            this.AdiClm});
            this.zGrid.Size = new System.Drawing.Size(499, 442);
            // 
            // IDClm
            // 
            this.IDClm.DataPropertyName = "ID";
            this.IDClm.HeaderText = "ID";
            this.IDClm.Name = "IDClm";
            // 
            // KoduClm
            // 
            this.KoduClm.DataPropertyName = "Kodu";
            this.KoduClm.HeaderText = "Kodu";
            this.KoduClm.Name = "KoduClm";
            // 
            // AdiClm
            // 
            this.AdiClm.DataPropertyName = "Adi";
            this.AdiClm.HeaderText = "Adı";
            this.AdiClm.Name = "AdiClm";
            this.AdiClm.Width = 250;
            // 
            // HastaKabulTakipTipiListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(499, 442);
            this.Name = "HastaKabulTakipTipiListForm";
            this.Text = "Hasta Kabul Takip Tipileri";
            this.WindowState = System.Windows.Forms.FormWindowState.Normal;
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySource)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
