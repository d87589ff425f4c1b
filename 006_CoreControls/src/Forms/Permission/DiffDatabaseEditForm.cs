/*
 * Edits a DiffDatabase record and builds its tables from ClassTable entries read from an XML file.
 * button1 puts a chosen path into textBox1, TablolariYukle reads that file into the shared list
 * and binds it to the grid, and TablolariOlustur or zCommandSeciliOlustur then call TableControler
 * with the current entity. Each table's outcome, "OK!" or the exception message, goes into
 * OlusturmaMesaji, which the grid's Durumu column shows.
 */
using System;
using System.Windows.Forms;

using Core.Model;
using Core.Model.DataTypeClass;

using CoreControls.Controls.Comm;
using CoreControls.Controls;


namespace CoreControls.Forms.Permission
{
    public partial class DiffDatabaseEditForm : EditForm
    {
        public DiffDatabaseEditForm()
            : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shared state: TablolariYukle fills it and TablolariOlustur walks it, so creating all
        /// tables before any file is loaded does nothing.
        /// </summary>
        Core.Model.EntityList<ClassTable> list = new Core.Model.EntityList<ClassTable>();

        /// <summary>
        /// Hides the base property and casts, so the base entity must be a DiffDatabase.
        /// </summary>
        public new DiffDatabase CurrentEntity
        {
            get
            {
                return (DiffDatabase)base.CurrentEntity;
            }
            set
            {
                base.CurrentEntity = value;
            }
        }

        protected override string Caption
        {
            get
            {
                return CurrentEntity.Name;
            }
        }

        /// <summary>
        /// On Cancel, textBox1 keeps its previous path.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            FileDialog fd = new OpenFileDialog();
            fd.DefaultExt = "*.XML";
            if (fd.ShowDialog() == System.Windows.Forms.DialogResult.Cancel)
                return;

            textBox1.Text = fd.FileName;
        }

        /// <summary>
        /// Command handlers are attached only here, after base initialization, so the commands do
        /// nothing before this runs.
        /// </summary>
        public override void AfterInitialize()
        {
            base.AfterInitialize();

            TablolariYukle.Execute +=new EventHandler(TablolariYukle_Execute);
            VeriTabaniOlustur.Execute +=new EventHandler(VeriTabaniOlustur_Execute);
            TablolariOlustur.Execute+=new EventHandler(TablolariOlustur_Execute);
            zCommandSeciliOlustur.Execute+=new EventHandler(zCommandSeciliOlustur_Execute);
        }

        void zCommandSeciliOlustur_Execute(object sender, EventArgs e)
        {
            // Like the all-tables command, this path checks that the record is saved and has a
            // database name before creating.
            if (CurrentEntity.IsNull)
                throw new Core.Model.Exceptions.NullException("Önce Database i Kayıt Etmelisiniz.", (Core.Model.BaseEntity)null);
            if (CurrentEntity.DatabaseName == null || string.IsNullOrEmpty(CurrentEntity.DatabaseName))
                throw new Core.Model.Exceptions.NullException("Database Adını Boş Geçemezsiniz.", (Core.Model.BaseEntity)null);
            // Null when the grid has no current row, for example before any file is loaded.
            ClassTable curr = zListGrid1.Current<ClassTable>();
            if (curr == null)
                throw new Core.Model.CoreException("Önce Tablo Seçmelisiniz.");
            try
            {
                // Lets the form repaint before a possibly long table operation.
                Application.DoEvents();
                curr.TableControler(CurrentEntity);
                curr.OlusturmaMesaji = "OK!";
            }
            catch (Exception ex)
            {
                curr.OlusturmaMesaji = ex.Message;
            }
        }

        void TablolariOlustur_Execute(object sender, EventArgs e)
        {
            if (CurrentEntity.IsNull)
                throw new Core.Model.Exceptions.NullException("Önce Database i Kayıt Etmelisiniz.", (Core.Model.BaseEntity)null);
            if (CurrentEntity.DatabaseName == null || string.IsNullOrEmpty(CurrentEntity.DatabaseName))
                throw new Core.Model.Exceptions.NullException("Database Adını Boş Geçemezsiniz.", (Core.Model.BaseEntity)null);

            // Each table gets its own try block, so a failure is only recorded; if the second of
            // three throws, the third is still created.
            foreach (ClassTable i in list)
            {
                try
                {
                    Application.DoEvents();
                    i.TableControler(CurrentEntity);
                    i.OlusturmaMesaji = "OK!";
                }
                catch (Exception ex)
                {
                    i.OlusturmaMesaji = ex.Message;
                }
            }
        }

        void VeriTabaniOlustur_Execute(object sender, EventArgs e)
        {
        }

        void TablolariYukle_Execute(object sender, EventArgs e)
        {
            // A blank or whitespace-only path is rejected.
            if(textBox1.Text.Trim()=="")
                throw new Core.Model.Exceptions.NullException("Lütfen Dosya Belirtiniz.", (Core.Model.BaseEntity)null);
            list.ReadXml(textBox1.Text);
            // Rebinding replaces whatever list the grid showed before.
            zListGrid1.DataSource.DataSource = list;
        }
    }
}
