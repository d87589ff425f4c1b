/*
 * Recomputes the institution share (KURUM_TUTAR) and the patient share (HASTA_TUTAR) of the active
 * items on one patient form from the form's tariff. Both public methods load the form's
 * non-cancelled items with their service, the surgery cut-type multipliers for this tariff, Medula
 * special state, process state and doctors. For each item they ask TarifeServis.FiyatBul for a
 * unit price, then apply quantity, unit divisor, multipliers and rounding. The amount is written
 * back with a direct UPDATE that also clears the package fields. The form is set once in a
 * constructor and shared by both methods. Passing an ItemID limits the run to one item and skips
 * the form-level step at the end.
 */
using System;
using System.Collections.Generic;
using Fenromex.DBLayer;
using Fenromex.Helper;
using Fenromex.Hastane.Servisler;
using Fenromex.DBLayer.Queries;
using Fenromex.Hastane.Enums;
using Fenromex.DBLayer.SQL;
using System.Linq;
using Fenromex.Medula;

namespace Fenromex.Hastane.Entities
{
    /// <summary>
    /// Holds one form and the user for the life of the object. Items are reloaded on every call,
    /// but hastaForm itself is not reloaded.
    /// </summary>
    public class FormTarifeIslemleri
    {
        HastaFormBO hastaForm;
        UserInfo userInfo;
        public FormTarifeIslemleri(int FormID, UserInfo UserInfo)
        {
            userInfo = UserInfo;
            // Loads the form by ID with its institution, contract, newborn record, patient and
            // service. Only the patient join is inner.
            var q = QueryBase
                .From(BT.HastaForm, "HF")
                .LeftJoin("HF.AnlasmaliKurumu", "AK")
                .LeftJoin("AK.Sozlesmesi", "SOZ")
                .LeftJoin("HF.HastaFormYeniDogan", "HFY")
                .InnerJoin("HF.Hastası", "H")
                .LeftJoin("HF.Servisi", "S")
                .WhereAdd("HF.FORM_ID = ?", FormID);
            hastaForm = HastaFormBO.FromByQuery(q, FormID, userInfo);
        }
        public FormTarifeIslemleri(HastaFormBO hastaFormBO, UserInfo UserInfo)
        {
            userInfo = UserInfo;
            hastaForm = hastaFormBO;
        }
        /// <summary>
        /// Cache entry kept for one call, keyed by service, doctor and branch code. Tutar holds the
        /// unit institution share from FiyatBul, before quantity and multipliers are applied.
        /// </summary>
        public class FiyatStored
        {
            public int KodID;
            public int DoktorID;
            public int BransKodu;
            public decimal Tutar;
        }
        /// <summary>
        /// The guards run in order: a private patient (KurumID 0), then a Medula invoice, then an
        /// institution invoice. Each throws UyariException before any item is read or written.
        /// </summary>
        public void KurumFiyatlariniYenile(int ItemID = 0)
        {
            List<FiyatStored> StoredPordurlari = new List<FiyatStored>();

            if (hastaForm.KurumID == 0) throw new UyariException("Özel Hastalara Kurum Fiyatları Yenile Yapamazsınız.");
            if (hastaForm.IsMedulaFaturasiKesilmisMi())
                throw new UyariException("Medula Faturası Kesilmiş. Devam Edemezsiniz");
            if (hastaForm.IsKurumFaturasiKesilmisMi())
                throw new UyariException("Kurum Faturası Kesilmiş. KurumFiyatlariniYenile Yapamazsınız");
            int TarifeID = hastaForm.GetFormTarife().TarifeID;
            // The tariff ID is put into the join condition so that TKTC holds only the multipliers
            // for this form's tariff.
            string iliskisel_kesi1 = "TKTC.TARIFE_ID = " + TarifeID;
            var Query = QueryBase
                .From(BT.HastaFormItem, "HFI")
                .InnerJoin("HFI.Hizmet", "H")
                .LeftJoin("HFI.AmeliyatFormAmeliyat", "AFA")
                .LeftJoin("AFA.AmeliyatKesiTip", "AKT")
                .LeftJoin("AKT.TarifeKesiTipCarpanlar", "TKTC", iliskisel_kesi1)
                .LeftJoin("HFI.HastaFormItemMedulaOzelDurum", "MedOD")
                .LeftJoin("HFI.HastaFormItemIslemDurum", "GID")
                .LeftJoin("HFI.IsteyenDoktoru", "ID")
                .LeftJoin("HFI.UygulayanDoktoru", "UD")

                .WhereAdd("HFI.FORM_ID = ?", hastaForm.FormID)
                .WhereAdd("HFI.IPTAL_FLG = 'H'");

            if (ItemID > 0)
            {
                Query.WhereAdd("HFI.ITEM_ID = ?", ItemID);
            }
            List<HastaFormItem> lst = Query.AsList<HastaFormItem>();

            TarifeServis serv = new TarifeServis(userInfo);
            EntityManager em = new EntityManager();
            foreach (var item in lst)
            {
                // Free-priced services keep their amounts. Only the package fields are cleared,
                // through em.Update rather than the direct UPDATE used below.
                if (item.Hizmet.SerbestFiyatli == EvetHayir.Evet)
                {
                    item.PaketKod = null;
                    item.PaketAdi = null;
                    item.PaketUygulandi = EvetHayir.Hayir;
                    em.Update(item);
                    continue;
                }
                if (item.HastaFormItemMedulaOzelDurum != null)
                {
                    // Medula special states 0, 1 and C set both the institution amount and the
                    // discount to zero instead of pricing the item.
                    if (ObjectHelper.In(item.HastaFormItemMedulaOzelDurum.MedulaOzeldurum, "0", "1", "C"))
                    {
                        item.KurumTutar = 0;
                        item.KurumIndirim = 0;
                        item.PaketKod = null;
                        item.PaketAdi = null;
                        item.PaketUygulandi = EvetHayir.Hayir;
                        em.Update(item);
                        continue;
                    }
                }
                TarifeSorguGiris Girdi = new TarifeSorguGiris();
                Girdi.IslemTip = TarifeIslemTip.KurumPayiYenile;
                Girdi.hastaForm = hastaForm;
                Girdi.KodID = item.HizmetID;
                Girdi.ItemID = item.ItemID;
                // The performing doctor takes precedence over the requesting one. If neither is
                // set, DoktorID and BransKodu keep their TarifeSorguGiris defaults.
                if (item.UygulayanDoktoru != null)
                    Girdi.DoktorID = item.UygulayanDoktoru.PersonelID;
                else if (item.IsteyenDoktoru != null)
                    Girdi.DoktorID = item.IsteyenDoktoru.PersonelID;

                if (item.UygulayanDoktoru != null)
                    Girdi.BransKodu = item.UygulayanDoktoru.BransKodu;
                else if (item.IsteyenDoktoru != null)
                    Girdi.BransKodu = item.IsteyenDoktoru.BransKodu;

                TarifeSorguCevap Cevap = null;
                // Looks for a cached price with the same service, doctor and branch. The loop does
                // not stop at a hit, so the last match wins. A hit builds a Cevap that carries
                // only KurumPayi.
                foreach (var Pordur in StoredPordurlari)
                {
                    if (Pordur.BransKodu == Girdi.BransKodu && Pordur.DoktorID == Girdi.DoktorID && Pordur.KodID == Girdi.KodID)
                    {
                        Cevap = new TarifeSorguCevap();
                        Cevap.KurumPayi = Pordur.Tutar;
                    }
                }
                if (Cevap == null)
                {
                    Cevap = serv.FiyatBul(Girdi);
                    // Only inpatient forms fill the cache, so other forms call FiyatBul for every
                    // priced item.
                    if (hastaForm.FrmTip == FrmTip.Yatan)
                    {
                        FiyatStored fs = new FiyatStored();
                        fs.KodID = Girdi.KodID;
                        fs.DoktorID = Girdi.DoktorID;
                        fs.BransKodu = Girdi.BransKodu;
                        fs.Tutar = Cevap.KurumPayi;
                        StoredPordurlari.Add(fs);
                    }
                }


                item.KurumTutar = Cevap.KurumPayi * item.Miktar; // bu tarifeden gelen miktar KDV sız miktardir

                // Worked example: KurumPayi 100 with Miktar 2 gives 200, and Birim1Katsayi 4
                // divides that to 50. A divisor of 1 or less leaves the amount unchanged.
                if (item.Hizmet.Birim1Katsayi > 1) item.KurumTutar = item.KurumTutar / item.Hizmet.Birim1Katsayi;

                if (item.HastaFormItemIslemDurum != null)
                {
                    // When a process-state row exists, the amount is multiplied by its
                    // PaketCarpan. This step runs even when the amount is zero.
                    item.KurumTutar = item.KurumTutar * DoubleHelper.ToDecimal(item.HastaFormItemIslemDurum.PaketCarpan);
                }
                // The surgery adjustments apply only to a positive amount, and the cut-type
                // multiplier comes from the first TarifeKesiTipCarpanlar row only.
                if (item.KurumTutar > 0)
                {
                    if (item.AmeliyatFormAmeliyat != null && item.AmeliyatFormAmeliyat.AmeliyatKesiTip != null
                       && item.AmeliyatFormAmeliyat.AmeliyatKesiTip.TarifeKesiTipCarpanlar != null
                       && item.AmeliyatFormAmeliyat.AmeliyatKesiTip.TarifeKesiTipCarpanlar.Count() > 0)
                    {
                        double PaketCarpan = item.AmeliyatFormAmeliyat.AmeliyatKesiTip.TarifeKesiTipCarpanlar[0].PaketCarpan;
                        item.KurumTutar = item.KurumTutar * DoubleHelper.ToDecimal(PaketCarpan);
                    }
                    if (item.AmeliyatFormAmeliyat != null && item.Hizmet.RiskFaktoru == EvetHayir.Evet)
                    {
                        // For a service with a risk factor, factor 0 or 1 takes off 10%, factor 3
                        // adds 10%, and any other factor leaves the amount as it is. Continuing
                        // the example, 50 at factor 1 becomes 45.
                        if (item.AmeliyatFormAmeliyat.RiskFaktoru == 0 || item.AmeliyatFormAmeliyat.RiskFaktoru == 1)
                        {
                            double azalt = 0.1;
                            item.KurumTutar = item.KurumTutar-(item.KurumTutar * DoubleHelper.ToDecimal(azalt));
                        }
                        if (item.AmeliyatFormAmeliyat.RiskFaktoru == 3)
                        {
                            double arttir = 0.1;
                            item.KurumTutar = item.KurumTutar+(item.KurumTutar * DoubleHelper.ToDecimal(arttir));
                        }
                    }
                }

                // KDV is added only when the institution exists and has a positive rate. For
                // example, 45 with Kdv 18 becomes 45 × 118 / 100 = 53.1, before rounding to two
                // decimals.
                if (hastaForm.AnlasmaliKurumu() != null) if(hastaForm.AnlasmaliKurumu().Kdv>0) item.KurumTutar = item.KurumTutar * (100 + hastaForm.AnlasmaliKurumu().Kdv) / 100;

                item.KurumTutar = decimal.Round(item.KurumTutar, 2);

                // The UPDATE writes only these columns, keyed by form and item ID. PAKET_UYGULANDI
                // is set to null here, while the skip branches above set it to Hayir.
                Update up = new Update("HASTA_FORM_ITEM");
                up.SetValue("KURUM_TUTAR", item.KurumTutar);
                up.SetValue("PAKET_KOD", null);
                up.SetValue("PAKET_ADI", null);
                up.SetValue("PAKET_UYGULANDI", null);
                up.AddWhere("FORM_ID", hastaForm.FormID);
                up.AddWhere("ITEM_ID", item.ItemID);
                em.Execute(up);
            }
            // The form-level KurumFiyatlariYenilendi step runs only when the whole form is
            // refreshed, not for a single item.
            if (ItemID <= 0)
                hastaForm.KurumFiyatlariYenilendi(em);
        }
        /// <summary>
        /// Requires an open form and has no form-level invoice guards. It does skip items already
        /// on a patient invoice (HastaFaturaID above 0), but only after the free-price branch has
        /// run for them.
        /// </summary>
        public void HastaFiyatlariniYenile(int ItemID = 0)
        {
            if (hastaForm.IsFormAcikMi() == false) throw new UyariException("Form Kapalı İşlem Yapamazsınız");

            int TarifeID = hastaForm.GetFormTarife().TarifeID;
            string iliskisel_kesi1 = "TKTC.TARIFE_ID = " + TarifeID;
            var Query = QueryBase
                .From(BT.HastaFormItem, "HFI")
                .InnerJoin("HFI.Hizmet", "H")
                .LeftJoin("HFI.AmeliyatFormAmeliyat", "AFA")
                .LeftJoin("AFA.AmeliyatKesiTip", "AKT")
                .LeftJoin("AKT.TarifeKesiTipCarpanlar", "TKTC", iliskisel_kesi1)
                .LeftJoin("HFI.HastaFormItemMedulaOzelDurum", "MedOD")
                .LeftJoin("HFI.HastaFormItemIslemDurum", "GID")
                .LeftJoin("HFI.IsteyenDoktoru", "ID")
                .LeftJoin("HFI.UygulayanDoktoru", "UD")

                .WhereAdd("HFI.FORM_ID = ?", hastaForm.FormID)
                .WhereAdd("HFI.IPTAL_FLG = 'H'");

            if (ItemID > 0)
            {
                Query.WhereAdd("HFI.ITEM_ID = ?", ItemID);
            }
            List<HastaFormItem> lst = Query.AsList<HastaFormItem>();

            TarifeServis serv = new TarifeServis(userInfo);
            EntityManager em = new EntityManager();
            foreach (var item in lst)
            {
                if (item.Hizmet.SerbestFiyatli == EvetHayir.Evet)
                {
                    item.PaketKod = null;
                    item.PaketAdi = null;
                    item.PaketUygulandi = EvetHayir.Hayir;
                    em.Update(item);
                    continue;
                }
                if (item.HastaFaturaID > 0)
                    continue;
                TarifeSorguGiris Girdi = new TarifeSorguGiris();
                Girdi.IslemTip = TarifeIslemTip.HastaPayiYenile;
                Girdi.hastaForm = hastaForm;
                Girdi.KodID = item.HizmetID;
                Girdi.ItemID = item.ItemID;
                if (item.UygulayanDoktoru != null)
                    Girdi.DoktorID = item.UygulayanDoktoru.PersonelID;
                else if (item.IsteyenDoktoru != null)
                    Girdi.DoktorID = item.IsteyenDoktoru.PersonelID;

                if (item.UygulayanDoktoru != null)
                    Girdi.BransKodu = item.UygulayanDoktoru.BransKodu;
                else if (item.IsteyenDoktoru != null)
                    Girdi.BransKodu = item.IsteyenDoktoru.BransKodu;




                // No cache is used here, so FiyatBul runs for every priced item, whatever the form
                // type.
                TarifeSorguCevap Cevap = serv.FiyatBul(Girdi);


                item.HastaTutar = Cevap.HastaPayi * item.Miktar;

                if (item.Hizmet.Birim1Katsayi > 1) item.HastaTutar = item.HastaTutar / item.Hizmet.Birim1Katsayi;

                // The surgery rules apply only to a positive patient amount. For the three
                // HangiHastane values tested below they are turned off, leaving the amount as it
                // stands after quantity and the unit divisor.
                if (item.AmeliyatFormAmeliyat != null && item.HastaTutar > 0)
                {
                    Parametre Pr = (Parametre)userInfo.GetParametreTable();
                    bool kesi_kurali_uygula = true;
                    if (Pr.HangiHastane == HangiHastane.ÖzelAllaRaHastanesi
                       || Pr.HangiHastane == HangiHastane.ÖzelKızıltepeİpekyoluHastanesi
                       || Pr.HangiHastane == HangiHastane.ÖzelKaramanElreLio)
                    {
                        kesi_kurali_uygula = false;
                    }
                    if (kesi_kurali_uygula)
                    {
                        if (item.AmeliyatFormAmeliyat.AmeliyatKesiTip != null
                           && item.AmeliyatFormAmeliyat.AmeliyatKesiTip.TarifeKesiTipCarpanlar != null
                           && item.AmeliyatFormAmeliyat.AmeliyatKesiTip.TarifeKesiTipCarpanlar.Count() > 0)
                        {
                            double PaketCarpan = item.AmeliyatFormAmeliyat.AmeliyatKesiTip.TarifeKesiTipCarpanlar[0].PaketCarpan;
                            item.HastaTutar = item.HastaTutar * DoubleHelper.ToDecimal(PaketCarpan);
                        }
                        if (item.AmeliyatFormAmeliyat != null && item.Hizmet.RiskFaktoru == EvetHayir.Evet)
                        {
                            if (item.AmeliyatFormAmeliyat.RiskFaktoru == 0 || item.AmeliyatFormAmeliyat.RiskFaktoru == 1)
                            {
                                double azalt = 0.1;
                                item.HastaTutar = item.HastaTutar-(item.HastaTutar * DoubleHelper.ToDecimal(azalt));
                            }
                            if (item.AmeliyatFormAmeliyat.RiskFaktoru == 3)
                            {
                                double arttir = 0.1;
                                item.HastaTutar = item.HastaTutar+(item.HastaTutar * DoubleHelper.ToDecimal(arttir));
                            }
                        }
                    }
                }
                // No KDV step is applied to the patient share. The amount is only rounded to two
                // decimals.
                item.HastaTutar = decimal.Round(item.HastaTutar, 2);

                // Besides the new amount, this sets ODEME_YAPILDI to 'H' and ODEME_NO to 0, so the
                // repriced item is marked unpaid. It also clears the package fields.
                Update up = new Update("HASTA_FORM_ITEM");
                up.SetValue("HASTA_TUTAR", item.HastaTutar);
                up.SetValue("ODEME_YAPILDI", "H");
                up.SetValue("ODEME_NO", 0);
                up.SetValue("PAKET_KOD", null);
                up.SetValue("PAKET_ADI", null);
                up.SetValue("PAKET_UYGULANDI", null);
                up.AddWhere("FORM_ID", hastaForm.FormID);
                up.AddWhere("ITEM_ID", item.ItemID);
                em.Execute(up);
            }
            // The log entry is written only when the whole form is refreshed.
            if (ItemID <= 0)
                hastaForm.LogYaz(em, "Hasta Fiyatları Yenilendi.Yeni Version");
        }
    }
}
