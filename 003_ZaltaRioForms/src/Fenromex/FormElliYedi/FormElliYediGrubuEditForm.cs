/*
 * Edits one FormElliYediGrubu record. The header fields are bound in the designer, the window
 * caption comes from the entity's Adi, and InitForm shows the group's Cinsleri collection as
 * FormElliYediCinsi rows in the edit grid.
 */
using System.Windows.Forms;
using CoreControls.Forms;

using NordeZa.Entity;
using CoreControls.Controls;
using Core.Model;

namespace ZaltaRio.Forms.Fenromex.FormElliYedi
{
    public partial class FormElliYediGrubuEditForm : EditForm
    {
        public FormElliYediGrubuEditForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The cast throws if the base form holds a different entity type, and a null entity comes
        /// back as null.
        /// </summary>
        public new NordeZa.Entity.Fenromex.FormElliYediGrubu CurrentEntity
        {
            get { return (NordeZa.Entity.Fenromex.FormElliYediGrubu)base.CurrentEntity; }
            set { base.CurrentEntity = value; }
        }

        protected override string Caption
        {
            get { return this.CurrentEntity.Adi; }
        }

        public override void InitForm()
        {
            base.InitForm();
            this.zEditGrid1.SetBingingList<NordeZa.Entity.Fenromex.FormElliYediCinsi>(this.CurrentEntity.Cinsleri);
        }
    }
}
