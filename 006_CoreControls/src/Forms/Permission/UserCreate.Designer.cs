namespace CoreControls.Forms.Permission
{
    partial class UserCreate {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.UserNameTextBox = new CoreControls.Controls.ZTextBox();
            this.zLabel1 = new CoreControls.Controls.ZLabel();
            this.zLabel2 = new CoreControls.Controls.ZLabel();
            this.zLabel3 = new CoreControls.Controls.ZLabel();
            this.PasswordTextBox = new CoreControls.Controls.ZTextBox();
            this.confirmPasswordTextBox = new CoreControls.Controls.ZTextBox();
            this.zEnumComboBox1 = new CoreControls.Controls.ComboBox.ZEnumComboBox();
            this.zLabel4 = new CoreControls.Controls.ZLabel();
            this.zTextBox1 = new CoreControls.Controls.ZTextBox();
            this.zLabel5 = new CoreControls.Controls.ZLabel();
            this.zLabel6 = new CoreControls.Controls.ZLabel();
            this.zTextBox2 = new CoreControls.Controls.ZTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySourceGenel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zEnumComboBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // UserNameTextBox
            // 
            this.UserNameTextBox.BackColor = System.Drawing.SystemColors.Window;
            this.UserNameTextBox.DataSource = this.zEntitySourceGenel;
            this.UserNameTextBox.FieldName = "UserName";
            this.UserNameTextBox.Location = new System.Drawing.Point(110, 137);
            this.UserNameTextBox.Mask = "";
            this.UserNameTextBox.Name = "UserNameTextBox";
            this.UserNameTextBox.PasswordChar = '\0';
            this.UserNameTextBox.ReadOnly = false;
            this.UserNameTextBox.Size = new System.Drawing.Size(156, 19);
            this.UserNameTextBox.TabIndex = 2;
            // 
            // zLabel1
            // 
            this.zLabel1.AutoSize = true;
            this.zLabel1.Location = new System.Drawing.Point(23, 142);
            this.zLabel1.Name = "zLabel1";
            this.zLabel1.Size = new System.Drawing.Size(64, 13);
            this.zLabel1.TabIndex = 11;
            this.zLabel1.Text = "Kullanıcı Adı";
            // 
            // zLabel2
            // 
            this.zLabel2.AutoSize = true;
            this.zLabel2.Location = new System.Drawing.Point(23, 180);
            this.zLabel2.Name = "zLabel2";
            this.zLabel2.Size = new System.Drawing.Size(28, 13);
            this.zLabel2.TabIndex = 0;
            this.zLabel2.Text = "Şifre";
            // 
            // zLabel3
            // 
            this.zLabel3.AutoSize = true;
            this.zLabel3.Location = new System.Drawing.Point(23, 205);
            this.zLabel3.Name = "zLabel3";
            this.zLabel3.Size = new System.Drawing.Size(64, 13);
            this.zLabel3.TabIndex = 1;
            this.zLabel3.Text = "Şifre Tekrarı";
            // 
            // PasswordTextBox
            // 
            this.PasswordTextBox.BackColor = System.Drawing.SystemColors.Window;
            this.PasswordTextBox.DataSource = this.zEntitySourceGenel;
            this.PasswordTextBox.FieldName = "Password";
            this.PasswordTextBox.Location = new System.Drawing.Point(110, 172);
            this.PasswordTextBox.Mask = "";
            this.PasswordTextBox.Name = "PasswordTextBox";
            this.PasswordTextBox.PasswordChar = '*';
            this.PasswordTextBox.ReadOnly = false;
            this.PasswordTextBox.Size = new System.Drawing.Size(156, 19);
            this.PasswordTextBox.TabIndex = 3;
            // 
            // confirmPasswordTextBox
            // 
            this.confirmPasswordTextBox.BackColor = System.Drawing.SystemColors.Window;
            this.confirmPasswordTextBox.DataSource = this.zEntitySourceGenel;
            this.confirmPasswordTextBox.FieldName = "DogrulamaPassword";
            this.confirmPasswordTextBox.Location = new System.Drawing.Point(110, 197);
            this.confirmPasswordTextBox.Mask = "";
            this.confirmPasswordTextBox.Name = "confirmPasswordTextBox";
            this.confirmPasswordTextBox.PasswordChar = '*';
            this.confirmPasswordTextBox.ReadOnly = false;
            this.confirmPasswordTextBox.Size = new System.Drawing.Size(156, 19);
            this.confirmPasswordTextBox.TabIndex = 4;
            // 
            // zEnumComboBox1
            // 
            this.zEnumComboBox1.BackColor = System.Drawing.Color.White;
            this.zEnumComboBox1.DataSource = this.zEntitySourceGenel;
            this.zEnumComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.zEnumComboBox1.EnumName = "Core.Model.EvetHayirFlg";
            this.zEnumComboBox1.FieldName = "IptFlg";
            this.zEnumComboBox1.ListeDatasource = null;
            this.zEnumComboBox1.Location = new System.Drawing.Point(110, 258);
            this.zEnumComboBox1.Name = "zEnumComboBox1";
            this.zEnumComboBox1.ReadOnly = false;
            this.zEnumComboBox1.Size = new System.Drawing.Size(92, 23);
            this.zEnumComboBox1.TabIndex = 3;
            // 
            // zLabel4
            // 
            this.zLabel4.AutoSize = true;
            this.zLabel4.Location = new System.Drawing.Point(23, 266);
            this.zLabel4.Name = "zLabel4";
            this.zLabel4.Size = new System.Drawing.Size(44, 13);
            this.zLabel4.TabIndex = 2;
            this.zLabel4.Text = "Durumu";
            // 
            // zTextBox1
            // 
            this.zTextBox1.BackColor = System.Drawing.SystemColors.Window;
            this.zTextBox1.DataSource = this.zEntitySourceGenel;
            this.zTextBox1.FieldName = "Soyadi";
            this.zTextBox1.Location = new System.Drawing.Point(110, 61);
            this.zTextBox1.Mask = "";
            this.zTextBox1.Name = "zTextBox1";
            this.zTextBox1.PasswordChar = '\0';
            this.zTextBox1.ReadOnly = false;
            this.zTextBox1.Size = new System.Drawing.Size(156, 19);
            this.zTextBox1.TabIndex = 1;
            // 
            // zLabel5
            // 
            this.zLabel5.AutoSize = true;
            this.zLabel5.Location = new System.Drawing.Point(23, 69);
            this.zLabel5.Name = "zLabel5";
            this.zLabel5.Size = new System.Drawing.Size(39, 13);
            this.zLabel5.TabIndex = 10;
            this.zLabel5.Text = "Soyadı";
            // 
            // zLabel6
            // 
            this.zLabel6.AutoSize = true;
            this.zLabel6.Location = new System.Drawing.Point(23, 36);
            this.zLabel6.Name = "zLabel6";
            this.zLabel6.Size = new System.Drawing.Size(74, 13);
            this.zLabel6.TabIndex = 9;
            this.zLabel6.Text = "Personelin Adı";
            // 
            // zTextBox2
            // 
            this.zTextBox2.BackColor = System.Drawing.SystemColors.Window;
            this.zTextBox2.DataSource = this.zEntitySourceGenel;
            this.zTextBox2.FieldName = "Adi";
            this.zTextBox2.Location = new System.Drawing.Point(110, 36);
            this.zTextBox2.Mask = "";
            this.zTextBox2.Name = "zTextBox2";
            this.zTextBox2.PasswordChar = '\0';
            this.zTextBox2.ReadOnly = false;
            this.zTextBox2.Size = new System.Drawing.Size(156, 19);
            this.zTextBox2.TabIndex = 0;
            // 
            // UserCreate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(1016, 617);
            this.Controls.Add(this.zTextBox1);
            this.Controls.Add(this.zLabel5);
            this.Controls.Add(this.zLabel6);
            this.Controls.Add(this.zTextBox2);
            this.Controls.Add(this.zLabel4);
            this.Controls.Add(this.zEnumComboBox1);
            this.Controls.Add(this.confirmPasswordTextBox);
            this.Controls.Add(this.PasswordTextBox);
            this.Controls.Add(this.zLabel3);
            this.Controls.Add(this.zLabel2);
            this.Controls.Add(this.zLabel1);
            this.Controls.Add(this.UserNameTextBox);
            this.Name = "UserCreate";
            this.Text = "";
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySourceGenel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zEnumComboBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private CoreControls.Controls.ZTextBox UserNameTextBox;
        private CoreControls.Controls.ZLabel zLabel1;
        private CoreControls.Controls.ZLabel zLabel2;
        private CoreControls.Controls.ZLabel zLabel3;
        private CoreControls.Controls.ZTextBox PasswordTextBox;
        private CoreControls.Controls.ZTextBox confirmPasswordTextBox;
        private CoreControls.Controls.ComboBox.ZEnumComboBox zEnumComboBox1;
        private CoreControls.Controls.ZLabel zLabel4;
        private CoreControls.Controls.ZTextBox zTextBox1;
        private CoreControls.Controls.ZLabel zLabel5;
        private CoreControls.Controls.ZLabel zLabel6;
        private CoreControls.Controls.ZTextBox zTextBox2;



    }
}
