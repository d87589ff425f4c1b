/*
 * Shows the audit details of one entity, read-only: its ID, its insert time and user, and its last
 * update time and user. InitForm copies these values from CurrentEntity into the text boxes, so
 * the entity must be set before InitForm runs. The inherited Save, Cancel, Undo and save-close
 * commands are hidden. The only button runs the Cancel command.
 */
using System.ComponentModel;
using System.Windows.Forms;
using CoreControls.Controls;
using CoreControls.Controls.Comm;
using CoreControls.Controls.ComboBox;
using CoreControls.Controls.Grid;
using Core.Model;

namespace CoreControls.Forms
{
    public class EntityInfoForm : EditForm
    {
        private System.ComponentModel.IContainer components;
        private ZLabel zLabel1;
        private ZTextBox zTextBoxID;
        private ZTextBox zTextBoxEklemeTarihi;
        private ZLabel zLabel2;
        private ZTextBox zTextBoxEkleyen;
        private ZLabel zLabel3;
        private ZTextBox zTextBoxGuncellemeTarihi;
        private ZLabel zLabel4;
        private ZTextBox zTextBoxGuncelleyen;
        private ZLabel zLabel5;
        private ZButton zButton1;

        #region Init
        public EntityInfoForm()
        {
            InitializeComponent();
        }

        public override void InitForm()
        {
            base.InitForm();
            // Each value is written once here and never read back, because every text box is
            // read-only.
            zTextBoxEklemeTarihi.Text = CurrentEntity.InsTime.ToString();
            zTextBoxEkleyen.Text = CurrentEntity.InsUser;
            zTextBoxGuncellemeTarihi.Text = CurrentEntity.UpdTime.ToString();
            zTextBoxGuncelleyen.Text = CurrentEntity.UpdUser;
            zTextBoxID.Text = CurrentEntity.ID.ToString();
        }

        /// <summary>
        /// Hides the base property with the Entity type. The getter casts whatever the base holds,
        /// so a value that is not an Entity throws InvalidCastException on read.
        /// </summary>
        public new Entity CurrentEntity
        {
            get { return (Entity)base.CurrentEntity; }
            set { base.CurrentEntity = value; }
        }
        #endregion

        #region Override

        protected override string Caption
        {
            // The caption comes from the current entity's settings, so it depends on CurrentEntity
            // being set.
            get { return CurrentEntity.Setting().EntitySetting.Name; }
        }

        public override void AfterInitialize()
        {
            base.AfterInitialize();
        }


        #endregion

        #region Component Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EntityInfoForm));
            this.zLabel1 = new CoreControls.Controls.ZLabel();
            this.zTextBoxID = new CoreControls.Controls.ZTextBox();
            this.zTextBoxEklemeTarihi = new CoreControls.Controls.ZTextBox();
            this.zLabel2 = new CoreControls.Controls.ZLabel();
            this.zTextBoxEkleyen = new CoreControls.Controls.ZTextBox();
            this.zLabel3 = new CoreControls.Controls.ZLabel();
            this.zTextBoxGuncellemeTarihi = new CoreControls.Controls.ZTextBox();
            this.zLabel4 = new CoreControls.Controls.ZLabel();
            this.zTextBoxGuncelleyen = new CoreControls.Controls.ZTextBox();
            this.zLabel5 = new CoreControls.Controls.ZLabel();
            this.zButton1 = new CoreControls.Controls.ZButton();
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySourceGenel)).BeginInit();
            this.SuspendLayout();
            // 
            // Save
            // 
            this.Save.Visible = false;
            // 
            // Cancel
            // 
            this.Cancel.Visible = false;
            // 
            // Undo
            // 
            this.Undo.Visible = false;
            // 
            // zCommandSaveClose
            // 
            this.zCommandSaveClose.Visible = false;
            // 
            // zLabel1
            // 
            this.zLabel1.Location = new System.Drawing.Point(12, 52);
            this.zLabel1.Name = "zLabel1";
            this.zLabel1.Size = new System.Drawing.Size(18, 13);
            this.zLabel1.TabIndex = 0;
            this.zLabel1.Text = "ID";
            // 
            // zTextBoxID
            // 
            this.zTextBoxID.FieldName = "";
            this.zTextBoxID.Location = new System.Drawing.Point(129, 46);
            this.zTextBoxID.Name = "zTextBoxID";
            this.zTextBoxID.ReadOnly = true;
            this.zTextBoxID.Size = new System.Drawing.Size(150, 19);
            this.zTextBoxID.TabIndex = 1;
            // 
            // zTextBoxEklemeTarihi
            // 
            this.zTextBoxEklemeTarihi.FieldName = "";
            this.zTextBoxEklemeTarihi.Location = new System.Drawing.Point(129, 71);
            this.zTextBoxEklemeTarihi.Name = "zTextBoxEklemeTarihi";
            this.zTextBoxEklemeTarihi.ReadOnly = true;
            this.zTextBoxEklemeTarihi.Size = new System.Drawing.Size(150, 19);
            this.zTextBoxEklemeTarihi.TabIndex = 3;
            // 
            // zLabel2
            // 
            this.zLabel2.Location = new System.Drawing.Point(12, 77);
            this.zLabel2.Name = "zLabel2";
            this.zLabel2.Size = new System.Drawing.Size(71, 13);
            this.zLabel2.TabIndex = 2;
            this.zLabel2.Text = "Ekleme Tarihi";
            // 
            // zTextBoxEkleyen
            // 
            this.zTextBoxEkleyen.FieldName = "";
            this.zTextBoxEkleyen.Location = new System.Drawing.Point(129, 96);
            this.zTextBoxEkleyen.Name = "zTextBoxEkleyen";
            this.zTextBoxEkleyen.ReadOnly = true;
            this.zTextBoxEkleyen.Size = new System.Drawing.Size(150, 19);
            this.zTextBoxEkleyen.TabIndex = 5;
            // 
            // zLabel3
            // 
            this.zLabel3.Location = new System.Drawing.Point(12, 102);
            this.zLabel3.Name = "zLabel3";
            this.zLabel3.Size = new System.Drawing.Size(45, 13);
            this.zLabel3.TabIndex = 4;
            this.zLabel3.Text = "Ekleyen";
            // 
            // zTextBoxGuncellemeTarihi
            // 
            this.zTextBoxGuncellemeTarihi.FieldName = "";
            this.zTextBoxGuncellemeTarihi.Location = new System.Drawing.Point(129, 121);
            this.zTextBoxGuncellemeTarihi.Name = "zTextBoxGuncellemeTarihi";
            this.zTextBoxGuncellemeTarihi.ReadOnly = true;
            this.zTextBoxGuncellemeTarihi.Size = new System.Drawing.Size(150, 19);
            this.zTextBoxGuncellemeTarihi.TabIndex = 7;
            // 
            // zLabel4
            // 
            this.zLabel4.Location = new System.Drawing.Point(12, 127);
            this.zLabel4.Name = "zLabel4";
            this.zLabel4.Size = new System.Drawing.Size(114, 13);
            this.zLabel4.TabIndex = 6;
            this.zLabel4.Text = "Son Güncelleme Tarihi";
            // 
            // zTextBoxGuncelleyen
            // 
            this.zTextBoxGuncelleyen.FieldName = "";
            this.zTextBoxGuncelleyen.Location = new System.Drawing.Point(129, 146);
            this.zTextBoxGuncelleyen.Name = "zTextBoxGuncelleyen";
            this.zTextBoxGuncelleyen.ReadOnly = true;
            this.zTextBoxGuncelleyen.Size = new System.Drawing.Size(150, 19);
            this.zTextBoxGuncelleyen.TabIndex = 9;
            // 
            // zLabel5
            // 
            this.zLabel5.Location = new System.Drawing.Point(12, 152);
            this.zLabel5.Name = "zLabel5";
            this.zLabel5.Size = new System.Drawing.Size(88, 13);
            this.zLabel5.TabIndex = 8;
            this.zLabel5.Text = "Son Güncelleyen";
            // 
            // zButton1
            // 
            this.zButton1.Command = this.Cancel;
            this.zButton1.Location = new System.Drawing.Point(202, 181);
            this.zButton1.Name = "zButton1";
            this.zButton1.Size = new System.Drawing.Size(77, 22);
            this.zButton1.TabIndex = 10;
            // 
            // EntityInfoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(331, 220);
            this.Controls.Add(this.zButton1);
            this.Controls.Add(this.zTextBoxGuncelleyen);
            this.Controls.Add(this.zLabel5);
            this.Controls.Add(this.zTextBoxGuncellemeTarihi);
            this.Controls.Add(this.zLabel4);
            this.Controls.Add(this.zTextBoxEkleyen);
            this.Controls.Add(this.zLabel3);
            this.Controls.Add(this.zTextBoxEklemeTarihi);
            this.Controls.Add(this.zLabel2);
            this.Controls.Add(this.zTextBoxID);
            this.Controls.Add(this.zLabel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "EntityInfoForm";
            this.Text = "Tablo Bilgisi";
            this.UseCustomSize = true;
            this.WindowState = System.Windows.Forms.FormWindowState.Normal;
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySourceGenel)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
