/*
 * Reads the anamnesis texts, clinical follow-up rows, surgery notes and diagnosis list for the
 * patient form given to the constructor, with every query filtered by that form's FormID.
 * GetAnamnezBilgisi and GetTanıListesi choose their source in the same way. When FrmTip is Yatan,
 * or HastaKabulSekli() has EpekirizGirisSekliFormBagli set to Evet, they read form-level inpatient
 * tables. Otherwise they read the form's examination records. Both throw UyariException when
 * HastaKabulSekli() yields null, and each method runs its own query without keeping results
 * between calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;


using Fenromex.DBLayer.Queries;
using Fenromex.Helper;
using Fenromex.Hastane.Entities;

namespace Fenromex.Hastane.Entities
{
    public class EpikirizFormu
    {
        #region Class Spesific Behaviour

        /// <summary>
        /// The form whose FormID filters every query below; it is set once in the constructor.
        /// </summary>
        private HastaFormBO hastaForm;
        private UserInfo _userInfo;


        public EpikirizFormu(HastaFormBO hastaform, UserInfo userInfo)
        {
            hastaForm = hastaform;
            _userInfo = userInfo;
        }



        #endregion

        /// <summary>
        /// Returns null, not an empty object, when the chosen source has no record, so callers must
        /// check for null.
        /// </summary>
        public AnamnezBilgisi GetAnamnezBilgisi()
        {
            // Guards the EpekirizGirisSekliFormBagli read in the condition below, which calls
            // HastaKabulSekli() again.
            if (hastaForm.HastaKabulSekli() == null)
	        {
		         throw new UyariException ("Hasta Kabul Şekline Ulaşılamadı");
	        }
            // The check short-circuits, so a Yatan form never consults the admission setting,
            // while a non-Yatan form with the flag Evet still takes this branch.
            if (hastaForm.FrmTip == Enums.FrmTip.Yatan
                || (hastaForm.HastaKabulSekli().EpekirizGirisSekliFormBagli == Enums.EvetHayirInt.Evet))
            {
                var queryHastFormYatisEpikiriz = QueryBase.From("HastFormYatisEpikiriz","HF")
                                        .WhereAdd("HF.FORM_ID = ?", hastaForm.FormID);
                // Reads the single epicrisis row for this FORM_ID; null means none was found.
                var hastFormYatisEpikiriz = queryHastFormYatisEpikiriz.Single<HastFormYatisEpikiriz>();
                if (hastFormYatisEpikiriz == null)
                {
                    return null;
                }

                // MuayenCikisID stays at its default 0 on this path, because the epicrisis row
                // supplies none.
                var anamnez = new AnamnezBilgisi();
                anamnez.Sikayeti = hastFormYatisEpikiriz.Sikayet;
                anamnez.Bulgu = hastFormYatisEpikiriz.MuayeneBulgu;
                anamnez.TedaviSonuc = hastFormYatisEpikiriz.TedaviSonuc;
                anamnez.Notlar = hastFormYatisEpikiriz.Notlar;
                anamnez.Notlar2 = hastFormYatisEpikiriz.Notlar2;
                return anamnez;
            }
            else
            {
                var doktorTaniTedaviSevk = hastaForm.GetMuayeneDoktorTaniTedaviSevk();
                if (doktorTaniTedaviSevk == null)
                {
                    return null;
                }
                var anamnez = new AnamnezBilgisi();
                anamnez.Sikayeti = doktorTaniTedaviSevk.Sikayet;
                // Field names differ between the two sources: Klinik fills Bulgu and Tedavi fills
                // TedaviSonuc.
                anamnez.Bulgu = doktorTaniTedaviSevk.Klinik;
                anamnez.TedaviSonuc = doktorTaniTedaviSevk.Tedavi;
                anamnez.Notlar = doktorTaniTedaviSevk.Notlar;
                anamnez.Notlar2 = doktorTaniTedaviSevk.Notlar2;
                anamnez.MuayenCikisID = doktorTaniTedaviSevk.CikisId;
                return anamnez;
            }

        }
        
        /// <summary>
        /// Returns every HastaFormKlinikTakip row of the form with no ordering added; no FrmTip
        /// rule applies here.
        /// </summary>
        public List<HastaFormKlinikTakip> GetKlinikSeyir()    
        {
            var query = QueryBase.From("HastaFormKlinikTakip", "HF")
                                 .WhereAdd("HF.FORM_ID = ?", hastaForm.FormID);
            return   query.AsList<HastaFormKlinikTakip>();
        }

        public List<AmeliyatFormNot> GetAmeliyatFormNot()
        {
            // Loads each AmeliyatForm of the form together with its AmeliyatFormNotlar through the
            // join, then flattens all the notes into one list.
            var query = QueryBase.From("AmeliyatForm", "AF")
                                 .InnerJoin("AF.AmeliyatFormNotlar", "AFN")
                                 .WhereAdd("AF.FORM_ID = ?", hastaForm.FormID);
            var ameliyatFormlari = query.AsList<AmeliyatForm>();
            var result = new List<AmeliyatFormNot>();
            if (ameliyatFormlari.Count > 0)
            {
                foreach (var ameliyatForm in ameliyatFormlari)
                {
                    // A form whose note collection is null or empty adds nothing, and with no
                    // forms at all the result is an empty list, never null.
                    if (ameliyatForm.AmeliyatFormNotlar != null && ameliyatForm.AmeliyatFormNotlar.Count > 0)
                    {
                        foreach (var ameliyatFormNot in ameliyatForm.AmeliyatFormNotlar)
                        {
                            result.Add(ameliyatFormNot);
                        }
                    }
                }
            }
            return result;
           
        }
        /// <summary>
        /// Builds FormTanı rows from one of two diagnosis tables, using the same branch rule as
        /// GetAnamnezBilgisi.
        /// </summary>
        public List<FormTanı> GetTanıListesi()
        {
            if (hastaForm.HastaKabulSekli() == null)
            {
                throw new UyariException("Hasta Kabul Şekline Ulaşılamadı");
            }
            List<FormTanı> retList = new List<FormTanı>();
            if (hastaForm.FrmTip == Enums.FrmTip.Yatan
                || (hastaForm.HastaKabulSekli().EpekirizGirisSekliFormBagli == Enums.EvetHayirInt.Evet))
            {

                // The join to Teshisi supplies the TeshisAdi and Kod copied in the loop.
                var query = QueryBase.From("HastaYatisTani", "HF")
                                     .InnerJoin("HF.Teshisi",null,null)
                                     .WhereAdd("HF.FORM_ID = ?", hastaForm.FormID);
                var hastaYatisTanilari = query.AsList<HastaYatisTani>();
                foreach (var hastaYatisTani in hastaYatisTanilari)
                {
                    var yeni = new FormTanı();
                    yeni.ID = hastaYatisTani.IdentyID;
                    yeni.TeshisAdi = hastaYatisTani.Teshisi.TeshisAdi;
                    yeni.TeshisID = hastaYatisTani.TeshisID;
                    yeni.TanıTipi = hastaYatisTani.TanıTipi;
                    yeni.BirincilTanı = hastaYatisTani.BirincilTani;
                    yeni.Kodu = hastaYatisTani.Teshisi.Kod;
                    retList.Add(yeni);
                }

            }

            else
            {
                // The examination item is required because its ItemID limits DoktorTani to that
                // one examination.
                if (hastaForm.GetMuayeneHastaFormItem() == null)
                {
                    throw new UyariException("Hasta Dosyasında Muayene Bulunmadı");
                }
                var muayeneItemId = hastaForm.GetMuayeneHastaFormItem().ItemID;

                var query = QueryBase.From("DoktorTani", "HF")
                                     .InnerJoin("HF.Teshisi","T", null)
                                     .WhereAdd("HF.FORM_ID = ?", hastaForm.FormID)
                                     .WhereAdd("HF.ITEM_ID = ?", muayeneItemId);
                var hastaYatisTanilari = query.AsList<DoktorTani>();
                // This mapping matches the inpatient loop field for field.
                foreach (var hastaYatisTani in hastaYatisTanilari)
                {
                    var yeni = new FormTanı();
                    yeni.ID = hastaYatisTani.IdentyID;
                    yeni.TeshisAdi = hastaYatisTani.Teshisi.TeshisAdi;
                    yeni.TeshisID = hastaYatisTani.TeshisID;
                    yeni.TanıTipi = hastaYatisTani.TanıTipi;
                    yeni.BirincilTanı = hastaYatisTani.BirincilTani;
                    yeni.Kodu = hastaYatisTani.Teshisi.Kod;
                    retList.Add(yeni);
                }

              
            }
            // Returns an empty list when the chosen source has no diagnoses.
            return retList;
        }
    }
}
