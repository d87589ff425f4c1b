/*
 * Lists the HastaFormItem records dated today that have a cancel flag of "H" and a served value of
 * 0. The designer binds the grid columns to the service name and the date.
 */
using Core.Model;
using Core.Model.Db;
using static Core.Model.Utility;
using NordeZa.Entity.Fenromex;

namespace ZaltaRio.Forms
{
    public partial class RadyolojiListForm : CoreControls.Forms.ListForm
    {
        public RadyolojiListForm()
        {
            InitializeComponent();
        }

        public override string EntityFullName
        {
            get { return typeof(HastaFormItem).FullName; }
        }

        public override IEntityList Listele()
        {
            Filtre filtre = new Filtre("Tarih", FiltreTipleri.BuyukEsit, Core.Model.Service.CurrentDateTime.Date);
            filtre.Ve("Tarih", FiltreTipleri.Kucuk, Core.Model.Service.CurrentDateTime.AddDays(1).Date);
            filtre.Ve("HizmetVerildi", FiltreTipleri.Esit, 0);
            filtre.Ve("IptFlg", FiltreTipleri.Esit, "H");

            DataParameterCollection parameter = new DataParameterCollection("IptFlg", "H");
            parameter.Add("hi", 0);
            parameter.Add("Tarih1", Core.Model.Service.CurrentDateTime.Date);
            parameter.Add("Tarih2", Core.Model.Service.CurrentDateTime.AddDays(1).Date);

            // The date window runs from today's midnight inclusive to tomorrow's midnight
            // exclusive. For example, at 14:30 on day D it matches from D 00:00 up to, but not
            // including, D+1 00:00, so the time of day is ignored.
            return Core.Model.Utility.Service.ReadCollection<HastaFormItem>("HastaFormItem.IPTAL_FLG = @IptFlg and HastaFormItem.HIZMET_VERILDI = @hi and HastaFormItem.TARIH >=  @Tarih1 and HastaFormItem.TARIH < @Tarih2", parameter);
        }
    }
}
