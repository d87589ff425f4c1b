namespace CoreControls.Forms.Permission
{
    partial class KomutYetkiEditForm {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KomutYetkiEditForm));
            this.AciklamaClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.CommandClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.AktifClm = new CoreControls.Controls.Grid.ZEnumComboBoxColumn();
            this.EkleClm = new CoreControls.Controls.Grid.ZEnumComboBoxColumn();
            this.DegistirClm = new CoreControls.Controls.Grid.ZEnumComboBoxColumn();
            this.InceleClm = new CoreControls.Controls.Grid.ZEnumComboBoxColumn();
            this.ControlClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.zTreeView1 = new CoreControls.Controls.ZTreeView();
            this.zGrid1 = new CoreControls.Controls.Grid.ZEditGrid();
            this.zCommandYetkiyeEkle = new CoreControls.Controls.Comm.ZCommand();
            this.zButton3 = new CoreControls.Controls.ZButton();
            this.zLabel1 = new CoreControls.Controls.ZLabel();
            this.zLabel2 = new CoreControls.Controls.ZLabel();
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySourceGenel)).BeginInit();
            this.SuspendLayout();
            // 
            // zKomutlarOzel
            // 
            this.zKomutlarOzel.Komutlar.Add(this.zCommandYetkiyeEkle);
            // 
            // AciklamaClm
            // 
            this.AciklamaClm.DataPropertyName = "Aciklama";
            this.AciklamaClm.HeaderText = "Açıklama";
            this.AciklamaClm.Name = "AciklamaClm";
            this.AciklamaClm.Width = 200;
            // 
            // CommandClm
            // 
            this.CommandClm.DataPropertyName = "CommandName";
            this.CommandClm.HeaderText = "Komut";
            this.CommandClm.Name = "CommandClm";
            // 
            // AktifClm
            // 
            this.AktifClm.DataPropertyName = "Aktif";
            this.AktifClm.EnumName = "Core.Model.EvetHayirFlg";
            this.AktifClm.HeaderText = "Aktif";
            this.AktifClm.Name = "AktifClm";
            this.AktifClm.Width = 60;
            // 
            // EkleClm
            // 
            this.EkleClm.DataPropertyName = "Ekle";
            this.EkleClm.EnumName = "Core.Model.EvetHayirFlg";
            this.EkleClm.HeaderText = "Ekle";
            this.EkleClm.Name = "EkleClm";
            this.EkleClm.Width = 60;
            // 
            // DegistirClm
            // 
            this.DegistirClm.DataPropertyName = "Degistir";
            this.DegistirClm.EnumName = "Core.Model.EvetHayirFlg";
            this.DegistirClm.HeaderText = "Değiştir";
            this.DegistirClm.Name = "DegistirClm";
            this.DegistirClm.Width = 60;
            // 
            // InceleClm
            // 
            this.InceleClm.DataPropertyName = "Incele";
            this.InceleClm.EnumName = "Core.Model.EvetHayirFlg";
            this.InceleClm.HeaderText = "İncele";
            this.InceleClm.Name = "InceleClm";
            this.InceleClm.Width = 60;
            // 
            // ControlClm
            // 
            this.ControlClm.DataPropertyName = "ControlName";
            this.ControlClm.HeaderText = "Kontrol";
            this.ControlClm.Name = "ControlClm";
            this.ControlClm.Visible = false;
            // 
            // zTreeView1
            // 
            this.zTreeView1.Location = new System.Drawing.Point(6, 20);
            this.zTreeView1.Name = "zTreeView1";
            this.zTreeView1.ReadOnly = false;
            this.zTreeView1.Size = new System.Drawing.Size(251, 323);
            this.zTreeView1.TabIndex = 2;
            this.zTreeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.zTreeView1_AfterSelect);
            // 
            // zGrid1
            // 
            this.zGrid1.AramaYapilsin = true;
            this.zGrid1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.zGrid1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.AciklamaClm,
            this.ControlClm,
            this.AktifClm,
            this.EkleClm,
            this.DegistirClm,
            this.InceleClm,
            this.CommandClm});
            this.zGrid1.Location = new System.Drawing.Point(303, 20);
            this.zGrid1.ManuelEdit = false;
            this.zGrid1.Name = "zGrid1";
            this.zGrid1.ShowToolBar = true;
            this.zGrid1.Size = new System.Drawing.Size(576, 323);
            this.zGrid1.TabIndex = 3;
            this.zGrid1.SilCommandExecute += new System.EventHandler(this.zGrid1_SilCommandExecute);
            // 
            // zCommandYetkiyeEkle
            // 
            this.zCommandYetkiyeEkle.Name = "zCommandYetkiyeEkle";
            this.zCommandYetkiyeEkle.ParentForm = this;
            this.zCommandYetkiyeEkle.Tag = null;
            this.zCommandYetkiyeEkle.Text = ">";
            // 
            // zButton3
            // 
            this.zButton3.Command = this.zCommandYetkiyeEkle;
            this.zButton3.Location = new System.Drawing.Point(263, 34);
            this.zButton3.Name = "zButton3";
            this.zButton3.Size = new System.Drawing.Size(33, 23);
            this.zButton3.TabIndex = 4;
            // 
            // zLabel1
            // 
            this.zLabel1.AutoSize = false;
            this.zLabel1.Location = new System.Drawing.Point(10, 4);
            this.zLabel1.Name = "zLabel1";
            this.zLabel1.Size = new System.Drawing.Size(42, 13);
            this.zLabel1.TabIndex = 5;
            this.zLabel1.Text = "Yetkiler";
            // 
            // zLabel2
            // 
            this.zLabel2.AutoSize = false;
            this.zLabel2.Location = new System.Drawing.Point(300, 4);
            this.zLabel2.Name = "zLabel2";
            this.zLabel2.Size = new System.Drawing.Size(122, 13);
            this.zLabel2.TabIndex = 6;
            this.zLabel2.Text = "Kontrol Edilecek Yetkiler";
            // 
            // KomutYetkiEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(891, 385);
            this.Controls.Add(this.zLabel2);
            this.Controls.Add(this.zLabel1);
            this.Controls.Add(this.zButton3);
            this.Controls.Add(this.zGrid1);
            this.Controls.Add(this.zTreeView1);
            this.Name = "KomutYetkiEditForm";
            this.Text = "Komut Yetkilendirme";
            this.Controls.SetChildIndex(this.zTreeView1, 0);
            this.Controls.SetChildIndex(this.zGrid1, 0);
            this.Controls.SetChildIndex(this.zButton3, 0);
            this.Controls.SetChildIndex(this.zLabel1, 0);
            this.Controls.SetChildIndex(this.zLabel2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySourceGenel)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private CoreControls.Controls.ZTreeView zTreeView1;
        private CoreControls.Controls.Grid.ZEditGrid zGrid1;
        private CoreControls.Controls.Grid.ZTextBoxColumn CommandClm;
        private CoreControls.Controls.Grid.ZEnumComboBoxColumn AktifClm;
        private CoreControls.Controls.Grid.ZEnumComboBoxColumn EkleClm;
        private CoreControls.Controls.Grid.ZEnumComboBoxColumn DegistirClm;
        private CoreControls.Controls.Grid.ZEnumComboBoxColumn InceleClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn ControlClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn AciklamaClm;
        private CoreControls.Controls.Comm.ZCommand zCommandYetkiyeEkle;
        private CoreControls.Controls.ZButton zButton3;
        private CoreControls.Controls.ZLabel zLabel2;
        private CoreControls.Controls.ZLabel zLabel1;
    }
}
