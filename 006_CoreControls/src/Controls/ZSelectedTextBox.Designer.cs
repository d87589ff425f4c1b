namespace CoreControls.Controls
{
    partial class ZSelectedTextBox
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.textBoxControl = new System.Windows.Forms.TextBox();
            this.TemizleMenuItem = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.EditButton = new System.Windows.Forms.Button();
            this.SelectButton = new System.Windows.Forms.Button();
            this.Temizle = new System.Windows.Forms.ToolStripMenuItem();
            this.TemizleMenuItem.SuspendLayout();
            this.SuspendLayout();
            // 
            // textBoxControl
            // 
            this.textBoxControl.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxControl.ContextMenuStrip = this.TemizleMenuItem;
            this.textBoxControl.Location = new System.Drawing.Point(3, 4);
            this.textBoxControl.Name = "textBoxControl";
            this.textBoxControl.Size = new System.Drawing.Size(136, 13);
            this.textBoxControl.TabIndex = 1;
            this.textBoxControl.DoubleClick += new System.EventHandler(this.textBoxControl_DoubleClick);
            this.textBoxControl.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxControl_KeyDown);
            // 
            // TemizleMenuItem
            // 
            this.TemizleMenuItem.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.TemizleMenuItem.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Temizle});
            this.TemizleMenuItem.Name = "TemizleMenuItem";
            this.TemizleMenuItem.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.TemizleMenuItem.ShowImageMargin = false;
            this.TemizleMenuItem.Size = new System.Drawing.Size(132, 26);
            this.TemizleMenuItem.Text = "Temizle";
            // 
            // EditButton
            // 
            this.EditButton.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.EditButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.EditButton.FlatAppearance.BorderSize = 0;
            this.EditButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.EditButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.EditButton.ForeColor = System.Drawing.Color.White;
            this.EditButton.Location = new System.Drawing.Point(140, 1);
            this.EditButton.Name = "EditButton";
            this.EditButton.Size = new System.Drawing.Size(27, 18);
            this.EditButton.TabIndex = 2;
            this.EditButton.Text = "<>";
            this.EditButton.UseCompatibleTextRendering = true;
            this.EditButton.UseMnemonic = false;
            this.EditButton.UseVisualStyleBackColor = false;
            this.EditButton.Visible = false;
            this.EditButton.Click += new System.EventHandler(this.EditButton_Click);
            // 
            // SelectButton
            // 
            this.SelectButton.BackColor = System.Drawing.Color.Transparent;
            this.SelectButton.BackgroundImage = ResimKutuphanesi.search;
            this.SelectButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.SelectButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.SelectButton.FlatAppearance.BorderSize = 0;
            this.SelectButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SelectButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.SelectButton.ForeColor = System.Drawing.Color.White;
            this.SelectButton.Location = new System.Drawing.Point(167, 1);
            this.SelectButton.Name = "SelectButton";
            this.SelectButton.Size = new System.Drawing.Size(27, 18);
            this.SelectButton.TabIndex = 0;
            this.SelectButton.UseCompatibleTextRendering = true;
            this.SelectButton.UseMnemonic = false;
            this.SelectButton.UseVisualStyleBackColor = false;
            this.SelectButton.Click += new System.EventHandler(this.button1_Click);
            // 
            // Temizle
            // 
            this.Temizle.Name = "Temizle";
            this.Temizle.ShortcutKeys = ((System.Windows.Forms.Keys)((((((System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.MButton) 
            | System.Windows.Forms.Keys.Back) 
            | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.Control))));
            this.Temizle.Size = new System.Drawing.Size(131, 22);
            this.Temizle.Text = "Temizle";
            // 
            // ZSelectedTextBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ContextMenuStrip = this.TemizleMenuItem;
            this.Controls.Add(this.EditButton);
            this.Controls.Add(this.textBoxControl);
            this.Controls.Add(this.SelectButton);
            this.Name = "ZSelectedTextBox";
            this.Size = new System.Drawing.Size(195, 20);
            this.TemizleMenuItem.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #region Main

        private System.Windows.Forms.Button SelectButton;
        private System.Windows.Forms.TextBox textBoxControl;
        private System.Windows.Forms.Button EditButton;
        private System.Windows.Forms.ContextMenuStrip TemizleMenuItem;
        private System.Windows.Forms.ToolStripMenuItem Temizle;

        #endregion
        #endregion
    }
}
