/*
 * Restyles the inherited login dialog as a 726x488 window with no border or control box, moves its
 * fields and buttons, hides zImage1 and two labels, and puts the type name ZaltaRio.MainMdiForm in
 * MainFormFullName.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ZaltaRio
{
    public class MainLoginForm : CoreControls.Forms.LoginForm
    {
        private System.ComponentModel.IContainer components = null;

        public MainLoginForm()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.zImage1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySourceGenel)).BeginInit();
            this.SuspendLayout();
            // 
            // zImage1
            // 
            this.zImage1.Visible = false;
            // 
            // UserName
            // 
            this.UserName.Location = new System.Drawing.Point(573, 20);
            // 
            // zLabel1
            // 
            this.zLabel1.Location = new System.Drawing.Point(570, 4);
            this.zLabel1.Visible = false;
            // 
            // zLabel2
            // 
            this.zLabel2.Location = new System.Drawing.Point(570, 45);
            this.zLabel2.Visible = false;
            // 
            // zButtonOk
            // 
            this.zButtonOk.Location = new System.Drawing.Point(499, 91);
            // 
            // zButtonCancel
            // 
            this.zButtonCancel.Location = new System.Drawing.Point(611, 91);
            // 
            // DatabaseComboBox
            // 
            this.DatabaseComboBox.Location = new System.Drawing.Point(226, 463);
            this.DatabaseComboBox.Size = new System.Drawing.Size(156, 21);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(547, 43);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Location = new System.Drawing.Point(547, 16);
            // 
            // Password
            // 
            this.Password.Location = new System.Drawing.Point(573, 45);
            // 
            // zLabel3
            // 
            this.zLabel3.Location = new System.Drawing.Point(159, 466);
            // 
            // MainLoginForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(726, 488);
            this.ControlBox = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MainFormFullName = "ZaltaRio.MainMdiForm";
            this.Name = "MainLoginForm";
            this.Text = "Form1";
            ((System.ComponentModel.ISupportInitialize)(this.zImage1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySourceGenel)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
