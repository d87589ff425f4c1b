using System.Windows.Forms;
using CoreControls.Classes;
using CoreControls.Objects;
using CoreControls.Forms;
using CoreControls.Classes.Print;
using ZaltaRio.Classes.ReportData;
using ZaltaRio.Classes;
using Core.Model;
using CoreControls;
using CoreControls.Controls.Grid;
using NordeZa.Entities;
using CoreControls.Classes.MultiDataLoader;
using ZaltaRio.Objects.Filtre;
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
        /// Typed view of base.CurrentEntity; reading it throws if the base holds any type other
        /// than PersonelSertifika.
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
