using System.Collections.Generic;
using System.Linq;
using Fenromex.DBLayer;
using Fenromex.DBLayer.Queries;
using Fenromex.DBLayer.SQL;
using Fenromex.Helper;
using Fenromex.Hastane.Enums;

namespace Fenromex.Hastane.Entities
{
    /// <summary>
    /// Package pricing of a form. A package operation is an item whose service has a HizmetPaket in a
    /// package contract of the form's tariff (TARIFE_PAKET_SOZLESME), for the form's ward (SERVIS_ID 0:
    /// any) and form type (FORM_TIP empty: any). Applying the packages prices each package item at its
    /// PaketTutar and takes every other item into the earliest package at 0, except the services the
    /// package's outside template (PAKET_DISI_SABLON_ID, GENEL_SABLON_ITEM: KOD_TIP 'H' a service,
    /// 'T' a service type) leaves out, which keep their tariff price. Every active item ends marked
    /// PAKET_UYGULANDI = 'E', which is what HastaFormBO.IsFormPaketUygulanmisMi looks for.
    /// </summary>
    public class TarifePaketIslem
    {
        private readonly int _formID;
        private readonly UserInfo _userInfo;
        private readonly HastaFormBO _hastaForm;

        public TarifePaketIslem(int FormID, UserInfo userInfo)
        {
            _formID = FormID;
            _userInfo = userInfo;
            _hastaForm = HastaFormBO.FromByFormID(FormID, userInfo);
            if (_hastaForm == null)
                throw new UyariException("Form Bilgisine Ulaşılamadı. Form No:" + FormID);
        }

        public bool IsHastaFormundaPaketIslemVarMi()
        {
            return _PaketIslemler(_Items(), _Paketler()).Count > 0;
        }

        public bool IsFormPaketUygulanmisMi()
        {
            return _hastaForm.IsFormPaketUygulanmisMi();
        }

        /// <summary>
        /// Institution share: the tariff prices are renewed first, then the packages are laid over them.
        /// </summary>
        public void KurumPaketUygula()
        {
            new FormTarifeIslemleri(_formID, _userInfo).KurumFiyatlariniYenile(0);
            EntityManager em = new EntityManager();
            _Uygula(em, "KURUM_TUTAR", false);
            _hastaForm.KurumPaketUygulandi(em);
        }

        /// <summary>
        /// Patient share, the same way; items already on a patient invoice are left as they are.
        /// </summary>
        public void HastaPaketUygula()
        {
            new FormTarifeIslemleri(_formID, _userInfo).HastaFiyatlariniYenile(0);
            EntityManager em = new EntityManager();
            _Uygula(em, "HASTA_TUTAR", true);
            _hastaForm.LogYaz(em, "Hasta Paket Uygulandi");
        }

        private void _Uygula(EntityManager em, string tutarKolonu, bool faturaliyiAtla)
        {
            List<HastaFormItem> items = _Items();
            List<KeyValuePair<HastaFormItem, HizmetPaket>> paketIslemler = _PaketIslemler(items, _Paketler());
            if (paketIslemler.Count == 0)
                return;

            HizmetPaket ilkPaket = paketIslemler[0].Value;
            foreach (HastaFormItem item in items)
            {
                if (faturaliyiAtla && item.HastaFaturaID > 0)
                    continue;

                Update up = new Update("HASTA_FORM_ITEM");
                var paketIslem = paketIslemler.FirstOrDefault(x => x.Key.ItemID == item.ItemID);
                if (paketIslem.Key != null)
                {
                    up.SetValue(tutarKolonu, decimal.Round(paketIslem.Value.PaketTutar * item.Miktar, 2));
                    up.SetValue("PAKET_KOD", paketIslem.Value.PaketKod);
                    up.SetValue("PAKET_ADI", paketIslem.Value.PaketAdi);
                }
                else if (!_PaketDisi(ilkPaket, item))
                {
                    up.SetValue(tutarKolonu, 0m);
                    up.SetValue("PAKET_KOD", ilkPaket.PaketKod);
                    up.SetValue("PAKET_ADI", ilkPaket.PaketAdi);
                }
                up.SetValue("PAKET_UYGULANDI", "E");
                up.AddWhere("FORM_ID", _formID);
                up.AddWhere("ITEM_ID", item.ItemID);
                em.Execute(up);
            }
        }

        private List<HastaFormItem> _Items()
        {
            return QueryBase.From("HastaFormItem", "HFI")
                .InnerJoin("HFI.Hizmet", "H")
                .WhereAdd("HFI.FORM_ID = ?", _formID)
                .WhereAdd("HFI.IPTAL_FLG = 'H'")
                .OrderBy("HFI.TARIH, HFI.ITEM_ID")
                .AsList<HastaFormItem>();
        }

        private List<HizmetPaket> _Paketler()
        {
            int tarifeID = _hastaForm.GetFormTarife().TarifeID;
            string formTip = _hastaForm.FrmTip.DBValueToStr();
            return QueryBase.From("HizmetPaket", "HP")
                .WhereAdd("HP.PAKET_SOZLESME_ID IN (SELECT TPS.PAKET_SOZLESME_ID FROM TARIFE_PAKET_SOZLESME TPS WHERE TPS.TARIFE_ID = ?)", tarifeID)
                .WhereAdd("(HP.SERVIS_ID = 0 OR HP.SERVIS_ID IS NULL OR HP.SERVIS_ID = ?)", _hastaForm.SonServisID)
                .WhereAdd("(HP.FORM_TIP IS NULL OR HP.FORM_TIP = '' OR HP.FORM_TIP = ?)", formTip)
                .AsList<HizmetPaket>();
        }

        private static List<KeyValuePair<HastaFormItem, HizmetPaket>> _PaketIslemler(List<HastaFormItem> items, List<HizmetPaket> paketler)
        {
            var result = new List<KeyValuePair<HastaFormItem, HizmetPaket>>();
            foreach (HastaFormItem item in items)
            {
                HizmetPaket paket = paketler.FirstOrDefault(p => p.HizmetID == item.HizmetID);
                if (paket != null)
                    result.Add(new KeyValuePair<HastaFormItem, HizmetPaket>(item, paket));
            }
            return result;
        }

        private static bool _PaketDisi(HizmetPaket paket, HastaFormItem item)
        {
            if (paket.PaketDisiSablonID <= 0)
                return false;
            return QueryBase.From("GenelSablonItem", "GSI")
                .WhereAdd("GSI.SABLON_ID = ?", paket.PaketDisiSablonID)
                .WhereAdd("((GSI.KOD_TIP = 'H' AND GSI.KOD_ID = ?) OR (GSI.KOD_TIP = 'T' AND GSI.KOD_ID = ?))", item.HizmetID, item.Hizmet.TurID)
                .WhereAdd("ISNULL(GSI.DAHIL_HARIC,'E') = 'E'")
                .Exists();
        }
    }
}
