/*
 * Lists stored error feedback records in a grid and lets the user view the exception behind a
 * selected row. Listele reads the ErrorFeedBack records through Service and sorts them on InsTime.
 * AfterInitialize wires the Show Error command. That command turns the selected record's Error
 * bytes back into an Exception with BinaryFormatter and passes it to Tool.ShowException.
 * ExceptionBinder limits which types that deserialization may create.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using CoreControls.Controls;
using CoreControls.Controls.Grid;
using CoreControls.Controls.Comm;
using Core.Model.FeedBack;
using Core.Model;
using static Core.Model.Utility;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;

namespace CoreControls.Forms
{
    public class ErrorFeeBackListForm : ListForm
    {
        private System.ComponentModel.IContainer components;
        private ZTextBoxColumn InsUserClm;
        private ZTextBoxColumn InsTimeClm;
        private ZTextBoxColumn DescriptionClm;
        private ZTextBoxColumn ErrorClm;
        private CoreControls.Controls.Comm.ZCommand zCommandShowError;

        #region Init

        public ErrorFeeBackListForm()
        {
            InitializeComponent();
        }

        public override string EntityFullName
        {
            get { return "Core.Model.FeedBack.ErrorFeedBack"; }
        }

        public override IEntityList Listele()
        {
            IEntityList list = Service.ReadCollection<ErrorFeedBack>(false, true);
            // The list is sorted on InsTime in KucuktenBuyuge order before the grid receives it.
            list.Sirala<ErrorFeedBack>(new Siralama<ErrorFeedBack>(Core.Model.SortOrder.KucuktenBuyuge, "InsTime"));
            return list;
        }

        public override void AfterInitialize()
        {
            base.AfterInitialize();
            // Each call adds another subscription, so calling AfterInitialize twice would make one
            // Show Error click run the handler twice.
            zCommandShowError.Execute += new EventHandler(zCommandShowError_Execute);
        }

        #endregion

        #region Event Listener
        private void zCommandShowError_Execute(object sender, EventArgs e)
        {
            ErrorFeedBack current = zGrid.Current<ErrorFeedBack>();
            // With no row selected there is nothing to show, so the command does nothing.
            if (current == null)
                return;

            BinaryFormatter serializer = new BinaryFormatter();
            // The formatter asks this binder for every type named in the stream before it creates
            // any object of that type.
            serializer.Binder = new ExceptionBinder();

            // The stream wraps the whole Error array. A null Error throws here, before any
            // deserialization starts.
            using (MemoryStream ds = new MemoryStream(current.Error, 0, current.Error.Length))
            {
                // The cast requires the root object to be an Exception. Any other root type fails
                // with InvalidCastException before anything is shown.
                Exception error = (Exception)serializer.Deserialize(ds);
                ds.Close();
                Tool.ShowException(error, this);
            }
        }

        /// <summary>
        /// Allows any Exception subclass, primitives, string, byte[], Guid and
        /// ListDictionaryInternal with its node type. Any other type, or a name that does not
        /// resolve, stops the whole deserialization with SerializationException.
        /// </summary>
        private sealed class ExceptionBinder : System.Runtime.Serialization.SerializationBinder
        {
            public override Type BindToType(string assemblyName, string typeName)
            {
                // With throwOnError set to false, GetType returns null for an unknown name, which
                // leads to the throw below.
                Type type = Type.GetType(typeName + ", " + assemblyName, false);
                // An SqlException also carries its connection's Guid and, with Data filled, the dictionary's nodes.
                if (type != null && (typeof(Exception).IsAssignableFrom(type) || type.IsPrimitive || type == typeof(string) || type == typeof(byte[]) || type == typeof(Guid)
                    || type.FullName == "System.Collections.ListDictionaryInternal" || type.FullName == "System.Collections.ListDictionaryInternal+DictionaryNode"))
                    return type;
                throw new System.Runtime.Serialization.SerializationException("Type not allowed: " + typeName);
            }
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

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ErrorFeeBackListForm));
            this.InsUserClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.InsTimeClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.DescriptionClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.ErrorClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.zCommandShowError = new CoreControls.Controls.Comm.ZCommand();
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySource)).BeginInit();
            this.SuspendLayout();
            // 
            // zGrid
            // 
            this.zGrid.AutoGenerateIptalColumn = false;
            this.zGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.InsUserClm,
            this.InsTimeClm,
            this.DescriptionClm,
            this.ErrorClm});
            // 
            // zKomutlarOzel
            // 
            this.zKomutlarOzel.Komutlar.Add(this.zCommandShowError);
            // 
            // InsUserClm
            // 
            this.InsUserClm.DataPropertyName = "this.InsUser";
            this.InsUserClm.HeaderText = "Insert User";
            this.InsUserClm.Name = "InsUserClm";
            // 
            // InsTimeClm
            // 
            this.InsTimeClm.DataPropertyName = "this.InsTime";
            this.InsTimeClm.HeaderText = "Insert Time";
            this.InsTimeClm.Name = "InsTimeClm";
            // 
            // DescriptionClm
            // 
            this.DescriptionClm.DataPropertyName = "Description";
            this.DescriptionClm.HeaderText = "Description";
            this.DescriptionClm.Name = "DescriptionClm";
            this.DescriptionClm.Width = 400;
            // 
            // ErrorClm
            // 
            this.ErrorClm.DataPropertyName = "Error";
            this.ErrorClm.HeaderText = "Error";
            this.ErrorClm.Name = "ErrorClm";
            this.ErrorClm.Width = 400;
            // 
            // zCommandShowError
            // 
            this.zCommandShowError.Name = "zCommandShowError";
            this.zCommandShowError.ParentForm = this;
            this.zCommandShowError.Tag = null;
            this.zCommandShowError.Text = "Show Error";
            // 
            // ErrorFeeBackListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(1016, 617);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ErrorFeeBackListForm";
            this.Text = "Geri Bildirim Hata Listesi";
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        #endregion
    }
}
