/*
 * Edits one Antet record, whose UstText and AltText fields are bound to the two formatted rich
 * text boxes.
 */
using System.Windows.Forms;
using ZaltaRio.Properties;
using CoreControls;
using CoreControls.Controls;
using Core.Model;
using static Core.Model.Utility;
using static ZaltaRio.FenromexTools;

namespace ZaltaRio.Forms.Fenromex
{
    public partial class AntetEditForm : CoreControls.Forms.EditForm
    {
        public AntetEditForm()
        {
            InitializeComponent();
        }
        public Antet CurrentEntity
        {
            get
            {
                return (Antet)base.CurrentEntity;
            }
            set
            {
                base.CurrentEntity = value;
            }
        }

        public override void BeforeInitialize()
        {
            // The record is chosen before base.BeforeInitialize runs. If any are stored, only the
            // first one is edited; if none are, a new one is created.
            EntityList<Antet> list = Core.Model.Utility.Service.ReadCollection<Antet>(false, false);
            if (list.Count > 0)
                CurrentEntity = list.GetEntity<Antet>(0);
            else
                CurrentEntity = Core.Model.Service.CreateEntity<Antet>(false);
            base.BeforeInitialize();
        }
    }
}
