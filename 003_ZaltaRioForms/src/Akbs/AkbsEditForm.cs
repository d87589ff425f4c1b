using System;
using CoreControls.Forms;
using Core.Model;
using NordeZa.Entity.Fenromex;

namespace ZaltaRio.Forms.Akbs
{
    /// <summary>
    /// AKBS inpatient notification: the facility code, the sending program and the patients to
    /// report; "Aktar" saves the transfer and writes its hashed XML file (AkbsAktarim.Aktar).
    /// </summary>
    public partial class AkbsEditForm : EditForm
    {
        public AkbsEditForm()
        {
            InitializeComponent();
        }

        public new AkbsAktarim CurrentEntity
        {
            get { return (AkbsAktarim)base.CurrentEntity; }
            set { base.CurrentEntity = value; }
        }

        public override void BeforeInitialize()
        {
            base.BeforeInitialize();
            CurrentEntity = Core.Model.Service.CreateEntity<AkbsAktarim>(false);
            zEntitySourceGenel.Add(CurrentEntity);
        }

        public override void AfterInitialize()
        {
            base.AfterInitialize();
            zCommandAktar.Execute += new EventHandler(zCommandAktar_Execute);
            zEditGrid1.SetBingingList(CurrentEntity.Aktarilacaklar);
        }

        void zCommandAktar_Execute(object sender, EventArgs e)
        {
            Validate(true);
            Kaydet();
            CurrentEntity.Aktar();
            FenromexTools.Araclar.ShowMessage("Aktarım Dosyası Oluşturuldu.");
        }
    }
}
