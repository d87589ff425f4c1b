/*
 * A RadioButton subclass that implements IBaseControl. ReadOnly is the inverse of Enabled, Zorunlu
 * always reads false and ignores writes, and PrepariedControl does nothing. The constructor runs
 * InitializeComponent, which names the control and sizes it to 54 by 21 while layout is suspended.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CoreControls.Controls
{
    [System.ComponentModel.DefaultProperty("Text")]
    [System.ComponentModel.DefaultEvent("CheckedChanged")]
    [System.ComponentModel.DesignTimeVisible(true)]
    public class ZRadioButton : System.Windows.Forms.RadioButton, IBaseControl
    {
        private RadioButton radioButtonControl;
        private IContainer components;

        public ZRadioButton()
        {
            InitializeComponent();
        }

        public bool ReadOnly
        {
            get { return !this.Enabled; }
            // Setting ReadOnly to true sets Enabled to false, so a read-only button is greyed out
            // and takes no user clicks.
            set { this.Enabled = !value; }
        }

        public bool Zorunlu
        {
            get
            {
                return false;
            }
            set
            {
              
            }
        }

        public void PrepariedControl() { }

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
            this.radioButtonControl = new System.Windows.Forms.RadioButton();
            this.SuspendLayout();
            //
            // radioButtonControl
            //
            this.radioButtonControl.AutoSize = true;
            this.radioButtonControl.Location = new System.Drawing.Point(4, 2);
            this.radioButtonControl.Name = "radioButtonControl";
            this.radioButtonControl.Size = new System.Drawing.Size(14, 13);
            this.radioButtonControl.TabIndex = 0;
            this.radioButtonControl.TabStop = true;
            this.radioButtonControl.UseVisualStyleBackColor = true;
            //
            // ZRadioButton
            //

            this.Name = "ZRadioButton";
            this.Size = new System.Drawing.Size(54, 21);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
