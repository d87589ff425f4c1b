/*
 * Edit form for PersonelSertifika entities. Its designer part binds one text box to the entity's
 * Adi field.
 */
using System.Windows.Forms;
using CoreControls.Forms;
using Core.Model;
using CoreControls;
using CoreControls.Controls.Grid;
using NordeZa.Entity.Muhasebe;

namespace ZaltaRio.Forms.PersonelForms
{
    public partial class PersonelSertifikaEditForm : EditForm
    {
        public PersonelSertifikaEditForm()
        {
            
            InitializeComponent();
        }

        /// <summary>
        /// Hides the base property with a typed view. The getter throws InvalidCastException if the
        /// base holds another entity type.
        /// </summary>
        public NordeZa.Entity.Muhasebe.PersonelSertifika CurrentEntity
        {
            get
            {
                return (NordeZa.Entity.Muhasebe.PersonelSertifika)base.CurrentEntity;
            }
            set
            {
                base.CurrentEntity = value;
            }
        }

    }
}
