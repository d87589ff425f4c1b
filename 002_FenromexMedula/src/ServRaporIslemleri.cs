/*
 * Sends patient reports to the Medula report web service (the raporIslemleriWS proxy) and keeps
 * the local report rows in step with it. The public methods cover deleting a stored report,
 * looking one up by its key fields or by a patient identity number, and deleting by hand-entered
 * keys. The delete clears the local tracking fields only after the service accepts it. The private
 * builders turn a stored report and its related rows into the service's request objects: the
 * common report part, drug details, work-incapacity details and treatment details. Every request
 * gets its facility code by converting the GSSUserName parameter to an integer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenromex.DBLayer;
using Fenromex.DBLayer.Queries;
using Fenromex.Hastane.Entities;
using Fenromex.Hastane.Enums;
using Fenromex.Hastane.Servisler;
using Fenromex.Helper;
using Fenromex.DBLayer.SQL;
using URaporIslemeri = Fenromex.Medula.raporIslemleriWS;

namespace Fenromex.Medula
{
    /// <summary>
    /// Gets a report service for loading stored reports and a service client for the remote calls,
    /// both built from the same UserInfo. Both stay fixed for the life of the object.
    /// </summary>
    public class ServRaporIslemleri : BaseServis
    {
        #region Private
        /// <summary>
        /// Loads a report with its form and patient, and the type-specific detail rows: work
        /// incapacity, treatment, ESWL stones, ESWT and FTR body regions.
        /// </summary>
        private ServRaporBilgisi _servRaporBilgisi;
        /// <summary>
        /// Client for the remote report calls. The methods here pass it finished request objects
        /// and use what it returns.
        /// </summary>
        private WSRaporIslemleri _WSRaporIslemleri;
        /// <summary>
        /// Parameter table read once in the constructor. Its GSSUserName is used as the numeric
        /// facility code in every request.
        /// </summary>
        private Parametre _Parametre;
        #endregion

        #region Constructor
        /// <summary>
        /// All three fields are filled here, so every method can use them without null checks.
        /// </summary>
        public ServRaporIslemleri(UserInfo info)
            : base(info)
        {
            _servRaporBilgisi = new ServRaporBilgisi(info);
            _WSRaporIslemleri = new WSRaporIslemleri(info);
            _Parametre = info.GetParametreTable();
        }
        #endregion

        #region Methods
        /// <summary>
        /// Deletes a stored report on the remote service, then resets its local tracking fields.
        /// For Doktor_Raporu it also removes the report's extra diagnosis, active-substance and
        /// description rows. The local data changes only when the final result code is 0. Otherwise
        /// a MedulaException is thrown and the database is left as it was.
        /// </summary>
        public URaporIslemeri.raporCevapDVO RaporBilgisiSil(int FormID, int RaporID)
        {
            #region Hata Kontrol
            // Loads the report with its form and patient. The patient is needed later for the
            // identity-number fallback lookup.
            RaporBilgisi raporBilgisi = _servRaporBilgisi.GetRaporBilgisiWithHastaFormAndHastası(FormID, RaporID);
            if (raporBilgisi == null)
            {
                throw new UyariException("Rapor Bilgisine Ulaşılmadı");
            }
            // A report with no numeric tracking number and no Medula tracking text was never sent,
            // so there is nothing to delete remotely.
            if (raporBilgisi.RaporTakipNo == 0 && StringHelper.IsEmpty(raporBilgisi.MedulaRaporTakipNo))
            {
                throw new UyariException("Zaten Medulaya Kaydedilmemiş");
            }
            // Work-incapacity reports are refused here before any remote call is made.
            if (raporBilgisi.RaporTuru == RaporTuru.İş_Göremezlik)
            {
                throw new UyariException("İş Göremezlik Raporu Silme Servisi Farklıdır.");
            }
            #endregion

            #region Sil
            URaporIslemeri.raporSorguDVO raporSorguDVO = new URaporIslemeri.raporSorguDVO();
            // Convert.ToInt32 throws FormatException when GSSUserName is not numeric, so a bad
            // parameter stops the delete before the service is called.
            raporSorguDVO.saglikTesisKodu = Convert.ToInt32(_Parametre.GSSUserName);
            raporSorguDVO.raporBilgisi = new URaporIslemeri.raporOkuDVO();
            raporSorguDVO.raporBilgisi.raporTesisKodu = raporSorguDVO.saglikTesisKodu;
            // The remote record is identified by facility code, sequence number, report number,
            // date and type. These must match what was sent when the report was saved.
            raporSorguDVO.raporBilgisi.raporSiraNo = raporBilgisi.RaporSiraNo.ToString();
            // The report number defaults to the RaporID argument, but a positive register number
            // (Rapordefterno) replaces it. For example, RaporID 812 with Rapordefterno 35 sends
            // "35", and with Rapordefterno 0 it sends "812". RaporDvoDoldur uses the same rule.
            raporSorguDVO.raporBilgisi.no = RaporID.ToString();
            if (raporBilgisi.Rapordefterno > 0)
            {
                raporSorguDVO.raporBilgisi.no = raporBilgisi.Rapordefterno.ToString();
            }
            raporSorguDVO.raporBilgisi.tarih = DateTimeHelper.ToDateString(raporBilgisi.RaporTarihi);
            raporSorguDVO.raporBilgisi.turu = HelperClass.DBValueToStr(raporBilgisi.RaporTuru);

            // The whole outcome is read from sonucKodu in the response. Zero counts as success
            // everywhere in this method.
            URaporIslemeri.raporCevapDVO dvo = _WSRaporIslemleri.raporBilgisiSil(raporSorguDVO);
            // For result code 5088 the code checks whether the report still exists remotely. If
            // the patient's report list has no entry with this report's date, the code resets to 0
            // and the delete goes ahead locally.
            if (dvo.sonucKodu == 5088)
            {
                URaporIslemeri.raporOkuTCKimlikNodanDVO raporOkuTCKimlikNodanDVO = new URaporIslemeri.raporOkuTCKimlikNodanDVO();
                raporOkuTCKimlikNodanDVO.raporTuru = raporSorguDVO.raporBilgisi.turu;
                raporOkuTCKimlikNodanDVO.saglikTesisKodu =raporSorguDVO.saglikTesisKodu;
                // A non-empty Yupassno is sent instead of TcNo as the identity number.
                // RaporDvoDoldur uses the same choice for the rights holder.
                if (!string.IsNullOrEmpty(raporBilgisi.HastaForm.Hastası.Yupassno))
                {
                    raporOkuTCKimlikNodanDVO.tckimlikNo = raporBilgisi.HastaForm.Hastası.Yupassno;
                }
                else
                {
                    raporOkuTCKimlikNodanDVO.tckimlikNo = raporBilgisi.HastaForm.Hastası.TcNo;
                }
                // The lookup uses the same report type and facility code as the failed delete, so
                // only reports of that type are compared.
                URaporIslemeri.raporCevapTCKimlikNodanDVO _raporCevapTCKimlikNodanDVO = _WSRaporIslemleri.raporBilgisiBulTCKimlikNodan(raporOkuTCKimlikNodanDVO);
                // If the lookup itself fails, the exception carries the original delete code and
                // message, not the lookup's.
                if (_raporCevapTCKimlikNodanDVO.sonucKodu != 0)
                {
                    throw new MedulaException(dvo.sonucKodu.ToString(), dvo.sonucAciklamasi);
                }
                bool varmi = false;
                if (_raporCevapTCKimlikNodanDVO.raporlar != null)
                {
                    // Each returned entry holds one of five report kinds. The date is taken from
                    // the first non-null kind in the order drug, work incapacity, disability,
                    // prosthesis, treatment. An entry with none of them keeps an empty date.
                    foreach (URaporIslemeri.raporCevapDVO raporCevapDVO in _raporCevapTCKimlikNodanDVO.raporlar)
                    {
                        string raportarihi = "";
                        if (raporCevapDVO.ilacRapor != null)
                        {
                            raportarihi = raporCevapDVO.ilacRapor.raporDVO.raporBilgisi.tarih;
                        }
                        else if (raporCevapDVO.isgoremezlikRapor != null)
                        {
                            raportarihi = raporCevapDVO.isgoremezlikRapor.raporDVO.raporBilgisi.tarih;
                        }
                        else if (raporCevapDVO.maluliyetRapor != null)
                        {
                            raportarihi = raporCevapDVO.maluliyetRapor.raporDVO.raporBilgisi.tarih;
                        }
                        else if (raporCevapDVO.protezRapor != null)
                        {
                            raportarihi = raporCevapDVO.protezRapor.raporDVO.raporBilgisi.tarih;
                        }
                        else if (raporCevapDVO.tedaviRapor != null)
                        {
                            raportarihi = raporCevapDVO.tedaviRapor.raporDVO.raporBilgisi.tarih;
                        }
                        // Reports are matched on the formatted date string alone. One remote
                        // report of this type on the same date is enough to keep code 5088 and
                        // fail below.
                        if (raportarihi == raporSorguDVO.raporBilgisi.tarih)
                        {
                            varmi = true;
                            break;
                        }
                    }
                }
                if (!varmi)
                {
                    dvo.sonucKodu = 0;
                }
            }
            // Reached for direct success, for any other error code, or for 5088 that the lookup
            // did not clear.
            if(dvo.sonucKodu!=0)
                throw new MedulaException(dvo.sonucKodu.ToString(), dvo.sonucAciklamasi);


            // Resets every tracking field that the check at the top reads. A later delete of the
            // same report is then refused as never sent.
            raporBilgisi.RaporTakipNo = 0;
            raporBilgisi.GssDurum = EvetHayir.Hayir;
            raporBilgisi.GssTarih = null;
            raporBilgisi.MedulaRaporTakipNo = null;
            raporBilgisi.RaporSiraNo = 0;
            // The update and the deletes below run as separate Execute calls on one EntityManager.
            // They run in order after the remote delete has already succeeded.
            EntityManager em = new EntityManager();
            em.Update(raporBilgisi);
            // Only Doktor_Raporu has these extra tables cleared. Every other type keeps them.
            if (raporBilgisi.RaporTuru == RaporTuru.Doktor_Raporu)
            {
                DBLayer.SQL.Delete del = new DBLayer.SQL.Delete("RAPOR_BILGISI_EXTRA_TANI");
                del.AddWhere("RAPOR_ID", RaporID);
                em.Execute(del);

                del = new DBLayer.SQL.Delete("RAPOR_BILGISI_SGK_ETKIN_MADDE_EXTRA");
                del.AddWhere("RAPOR_ID", RaporID);
                em.Execute(del);

                del = new DBLayer.SQL.Delete("RAPOR_BILGISI_TESHIS_TANI_EXTRA");
                del.AddWhere("RAPOR_ID", RaporID);
                em.Execute(del);

                del = new DBLayer.SQL.Delete("RAPOR_BILGISI_EXTRA_ACIKLAMA");
                del.AddWhere("RAPOR_ID", RaporID);
                em.Execute(del);
            }
            // Returns the service response, with sonucKodu possibly rewritten from 5088 to 0
            // above.
            return dvo;

            #endregion
        }

        /// <summary>
        /// Builds the drug-report part of the request. It sends one active-substance entry per
        /// stored substance row and, when one exists, the number of the diabetes follow-up form
        /// linked to the same form.
        /// </summary>
        private URaporIslemeri.ilacRaporDVO IlacRapor(RaporBilgisi raporBilgisi)
        {
            URaporIslemeri.ilacRaporDVO dvo = new URaporIslemeri.ilacRaporDVO();

            #region Aktif Maddeler
            // The left join brings in the SGK active-substance record, whose Kodu becomes the
            // substance code. A row without that record would leave SgkIlacEtkinMadde null at the
            // read below.
            IQuery query = QueryBase.From("RaporBilgisiSgkEtkinMadde", "RSEM")
                    .LeftJoin("RSEM.SgkIlacEtkinMadde", "SIM")
                    .WhereAdd("RSEM.RAPOR_ID = ?", raporBilgisi.RaporID);
            IQuery and = query.Select("RSEM", "SIM");
            List<RaporBilgisiSgkEtkinMadde> etkinMaddelerList = and.AsList<RaporBilgisiSgkEtkinMadde>();
            List<URaporIslemeri.raporEtkinMaddeDVO> raporEtkinMaddeDVOList = new List<URaporIslemeri.raporEtkinMaddeDVO>();
            URaporIslemeri.raporEtkinMaddeDVO raporEtkinMaddeDVO;
            foreach (RaporBilgisiSgkEtkinMadde raporBilgisiSgkEtkinMadde in etkinMaddelerList)
            {
                raporEtkinMaddeDVO = new URaporIslemeri.raporEtkinMaddeDVO();
                raporEtkinMaddeDVO.etkinMaddeKodu = raporBilgisiSgkEtkinMadde.SgkIlacEtkinMadde.Kodu;
                raporEtkinMaddeDVO.kullanimDoz1 = raporBilgisiSgkEtkinMadde.KullanimDoz1;
                raporEtkinMaddeDVO.kullanimDoz2 = raporBilgisiSgkEtkinMadde.KullanimDoz2;
                raporEtkinMaddeDVO.kullanimDozBirim = HelperClass.DBValueToStr(raporBilgisiSgkEtkinMadde.DozBirim);
                raporEtkinMaddeDVO.kullanimPeriyot = raporBilgisiSgkEtkinMadde.KullanimPeriyod;
                raporEtkinMaddeDVO.kullanimPeriyotBirim =HelperClass.DBValueToStr(raporBilgisiSgkEtkinMadde.KullanimPeriyodBirim);

                raporEtkinMaddeDVOList.Add(raporEtkinMaddeDVO);
            }

            // An empty array is sent rather than null when the report has no substances.
            dvo.raporEtkinMaddeler = raporEtkinMaddeDVOList.ToArray();
            #endregion

            // Only follow-up forms with a non-empty takipFormuNo are matched, using ISNULL to
            // treat a missing value as empty.
            query = QueryBase.From("DiabetTakipFormu", "DTF")
                         .WhereAdd("DTF.FormID = ?", raporBilgisi.FormID)
                         .WhereAdd("ISNULL(DTF.takipFormuNo,'') != ''");
            and = query.Select("DTF");
            // When no such form exists, Single returns null here and takipFormuNo stays unset.
            DiabetTakipFormu diabetTakipFormu = and.Single<DiabetTakipFormu>();
            if (diabetTakipFormu != null)
            {
                dvo.takipFormuNo = diabetTakipFormu.TakipFormuNo;
            }
            return dvo;
        }

        /// <summary>
        /// Builds the work-incapacity part of the request. It first reads discharge data for
        /// inpatients, then fills one sub-report object chosen by IsGoremezlikRaporTuru: maternity,
        /// breastfeeding, illness, work accident or occupational disease. Types shared by the
        /// sub-reports are computed once before the branches.
        /// </summary>
        private URaporIslemeri.isgoremezlikRaporDVO IsgoremezlikRapor(RaporBilgisi raporBilgisi)
        {
            URaporIslemeri.isgoremezlikRaporDVO isGoreMeslikRaporu = new URaporIslemeri.isgoremezlikRaporDVO();
            // Missing work-incapacity detail row stops the build.
            RaporBilgisiIsgormezlik raporIsGoremezlik = _servRaporBilgisi.GetIsGoremezlikRaporu(raporBilgisi.RaporID);
            if (raporIsGoremezlik == null)
            {
                throw new UyariException("İş Göremezlik Rapor Bilgisine Ulaşılamadı");
            }
            // Outpatients keep discharge code 0 and an empty discharge date.
            int taburcuKodu=0;
            string taburcuTarihi = "";
            // For inpatient forms the discharge reason and date come from the first ward-stay
            // entry. No stay, or a stay with no discharge reason, stops the build.
            if (raporBilgisi.HastaForm.FrmTip == FrmTip.Yatan)
            {
                HastaFormBO hastaForm = HastaFormBO.FromByFormID(raporBilgisi.FormID, this.userInfo);
                List<ServisHasta> servisHastalari = hastaForm.GetServisHastaListesi();
                if (servisHastalari.Count == 0)
                {
                    throw new UyariException("Hasta Yatış Bilgisine Ulaşılamadı");
                }
                if (servisHastalari[0].CikisNedeni == null)
                {
                    throw new UyariException("Hastanın Yatışı Devam Ediyor.Hastayı Önce Taburcu Ediniz");
                }
                taburcuKodu = servisHastalari[0].CikisNedeni.TaburcuKodu;
                taburcuTarihi = DateTimeHelper.ToDateString(servisHastalari[0].CikisTarihi);
            }
            isGoreMeslikRaporu.isGoremezlikRaporTuru = HelperClass.DBValueToInt(raporIsGoremezlik.IsGoremezlikRaporTuru);
            // Free-text fields are passed through StringHelper.Mid with start 0 and length 20
            // before sending.
            isGoreMeslikRaporu.karar = StringHelper.Mid(raporBilgisi.Karar, 0, 20);
            isGoreMeslikRaporu.klinikBulgu = StringHelper.Mid(raporBilgisi.KlinikTani, 0, 20);
            isGoreMeslikRaporu.olum = "1";
            isGoreMeslikRaporu.teshis = StringHelper.Mid(raporIsGoremezlik.Teshis1, 0, 20);
            isGoreMeslikRaporu.yatisDevam = HelperClass.DBValueToStr(raporIsGoremezlik.YatisDevam);
            isGoreMeslikRaporu.bransKodu = raporBilgisi.PersonelSevkEden.BransKodu;
            isGoreMeslikRaporu.devammi = -1;
            // The laboratory text is sent only when the report has a detail record.
            if (raporBilgisi.RaporBilgisiDetay != null)
            {
                isGoreMeslikRaporu.ronLabBilgi = StringHelper.Mid(raporBilgisi.RaporBilgisiDetay.Laboratuar, 0, 20);
            }

            // These locals feed several sub-report kinds. Some are cleared below depending on the
            // admission state, so every branch gets the same adjusted values.
            string ilkRaporBaslangicTarihi = DateTimeHelper.ToDateString(raporBilgisi.BaslangicTarihi);
            string ilkRaporBitisTarihi = DateTimeHelper.ToDateString(raporBilgisi.BitisTarihi);
            string hastaCikisTarihi = raporIsGoremezlik.HastaCikisTarihi;
            string hastaYatisTarihi = raporIsGoremezlik.HastaYatisTarihi;
            string raporDurumu = HelperClass.DBValueToStr(raporIsGoremezlik.RaporDurumu);
            string iseBaslamaTarih = DateTimeHelper.ToDateString(raporIsGoremezlik.IseBaslamaTarihi);
            string nuks = HelperClass.DBValueToStr(raporIsGoremezlik.Nuks);
            // When the stored relapse value converts to an empty string, "2" is sent instead.
            if (StringHelper.IsEmpty(nuks))
            {
                nuks = "2";
            }

            // When the admission is still open (Yatış_Var), the first-report start and end dates
            // are sent as null.
            if (isGoreMeslikRaporu.yatisDevam == HelperClass.DBValueToStr(İşGöremezlikYatişDevam.Yatış_Var))
            {
                ilkRaporBaslangicTarihi = null; ilkRaporBitisTarihi = null;
            }
            // The admission-state check is repeated here for the hospital dates. Yatış_Var nulls
            // them. Any other state needs a stored admission date, or the build stops.
            if (isGoreMeslikRaporu.yatisDevam == HelperClass.DBValueToStr(İşGöremezlikYatişDevam.Yatış_Var))
            {
                hastaCikisTarihi = null;
                hastaYatisTarihi = null;
            }
            else if (StringHelper.IsEmpty(hastaYatisTarihi))
            {
                throw new UyariException("Hasta Yatış ve Çıkış Bilgilerini Giriniz");
            }

            #region Analık Raporu
            // Maternity reports copy the shared dates, discharge code and status, then split on
            // AnalikRaporTipi.
            if (raporIsGoremezlik.IsGoremezlikRaporTuru == İşGöremezlikRaporTuru.Analık)
            {
                isGoreMeslikRaporu.analikRaporu = new URaporIslemeri.analikRaporDVO();
                isGoreMeslikRaporu.analikRaporu.baslangicTarihi = ilkRaporBaslangicTarihi;
                isGoreMeslikRaporu.analikRaporu.hastaneCikisTarihi = hastaCikisTarihi;
                isGoreMeslikRaporu.analikRaporu.hastaneYatisTarihi = hastaYatisTarihi;
                isGoreMeslikRaporu.analikRaporu.taburcuKodu = taburcuKodu;
                isGoreMeslikRaporu.analikRaporu.analikRaporTipi = HelperClass.DBValueToInt(raporIsGoremezlik.AnalikRaporTipi);
                isGoreMeslikRaporu.analikRaporu.raporDurumu = raporDurumu;
                isGoreMeslikRaporu.analikRaporu.gebelikTipi = HelperClass.DBValueToInt(raporIsGoremezlik.GebelikTipi);
                // After birth (Doğum_Sonrası) the birth details are sent and the pregnancy week
                // fields are zeroed. This branch also overrides the status with
                // MAZERET_ANALIK_RAPORU and the outer yatisDevam with Yatış_Var_ve_Taburcu_Olmuş.
                // These overrides happen after the Yatış_Var checks above, so those checks used
                // the stored value.
                if (raporIsGoremezlik.AnalikRaporTipi == İşGöremezlikAnalıkRaporTipi.Doğum_Sonrası)
                {
                    isGoreMeslikRaporu.analikRaporu.bebekDogumTarihi = DateTimeHelper.ToDateString(raporIsGoremezlik.BebekDogumTarihi);
                    isGoreMeslikRaporu.analikRaporu.canliCocukSayisi = raporIsGoremezlik.CanliCocukSayisi;
                    isGoreMeslikRaporu.analikRaporu.doganCocukSayisi = raporIsGoremezlik.DoganCocukSayisi;
                    isGoreMeslikRaporu.analikRaporu.norSezFor = raporIsGoremezlik.NorSezFor.ToString();

                    isGoreMeslikRaporu.analikRaporu.bebekDogumHaftasi = raporIsGoremezlik.BebekDogumHaftasi;
                    isGoreMeslikRaporu.analikRaporu.raporDurumu = HelperClass.DBValueToStr(İşGöremezlikRaporDurumu.MAZERET_ANALIK_RAPORU);
                    isGoreMeslikRaporu.yatisDevam = HelperClass.DBValueToStr(İşGöremezlikYatişDevam.Yatış_Var_ve_Taburcu_Olmuş);
                    isGoreMeslikRaporu.analikRaporu.taburcuTarihi = taburcuTarihi;
                    isGoreMeslikRaporu.analikRaporu.gebelikHaftasi1 = 0;
                    isGoreMeslikRaporu.analikRaporu.gebelikHaftasi2 = 0;
                    isGoreMeslikRaporu.analikRaporu.aktarmaHaftasi = 0;
                    isGoreMeslikRaporu.analikRaporu.bitisTarihi = null;
                    isGoreMeslikRaporu.analikRaporu.isKontTarihi = null;
                }
                else
                {
                    // Before birth the pregnancy and transfer weeks are sent, and the birth fields
                    // are reset to empty strings and zeros.
                    isGoreMeslikRaporu.analikRaporu.gebelikHaftasi1 = raporIsGoremezlik.GebelikHaftasi1;
                    isGoreMeslikRaporu.analikRaporu.gebelikHaftasi2 = raporIsGoremezlik.GebelikHaftasi2;
                    isGoreMeslikRaporu.analikRaporu.aktarmaHaftasi = raporIsGoremezlik.AktarmaHaftasi;
                    isGoreMeslikRaporu.analikRaporu.bitisTarihi = null;
                    isGoreMeslikRaporu.analikRaporu.isKontTarihi = null;
                    isGoreMeslikRaporu.analikRaporu.taburcuTarihi = taburcuTarihi;
                    isGoreMeslikRaporu.analikRaporu.bebekDogumTarihi = "";
                    isGoreMeslikRaporu.analikRaporu.norSezFor = "";
                    isGoreMeslikRaporu.analikRaporu.canliCocukSayisi = 0;
                    isGoreMeslikRaporu.analikRaporu.doganCocukSayisi = 0;
                    isGoreMeslikRaporu.analikRaporu.bebekDogumHaftasi = 0;
                }
            }
            #endregion

            #region Emzirme Raproru
            // Breastfeeding reports carry only the mother's identity number and birth data, none
            // of the shared dates.
            if (raporIsGoremezlik.IsGoremezlikRaporTuru == İşGöremezlikRaporTuru.Emzirme)
            {
                isGoreMeslikRaporu.emzirmeRaporu = new URaporIslemeri.emzirmeRaporDVO();
                isGoreMeslikRaporu.emzirmeRaporu.anneTcKimlikNo = raporIsGoremezlik.AnneTckimlikNo;
                isGoreMeslikRaporu.emzirmeRaporu.bebekDogumTarihi = DateTimeHelper.ToDateString(raporIsGoremezlik.BebekDogumTarihi);
                isGoreMeslikRaporu.emzirmeRaporu.canliCocukSayisi = raporIsGoremezlik.CanliCocukSayisi;
                isGoreMeslikRaporu.emzirmeRaporu.doganCocukSayisi = raporIsGoremezlik.DoganCocukSayisi;
            }
            #endregion

            #region Hastalık Raproru
            // Illness reports use every shared value: dates, discharge data, status,
            // return-to-work date and relapse.
            if (raporIsGoremezlik.IsGoremezlikRaporTuru == İşGöremezlikRaporTuru.Hastalık)
            {
                isGoreMeslikRaporu.hastalikRaporu = new URaporIslemeri.hastalikRaporDVO();
                isGoreMeslikRaporu.hastalikRaporu.baslangicTarihi = ilkRaporBaslangicTarihi;
                isGoreMeslikRaporu.hastalikRaporu.bitisTarihi = ilkRaporBitisTarihi;
                isGoreMeslikRaporu.hastalikRaporu.hastaneCikisTarihi = hastaCikisTarihi;
                isGoreMeslikRaporu.hastalikRaporu.hastaneYatisTarihi = hastaYatisTarihi;
                isGoreMeslikRaporu.hastalikRaporu.taburcuKodu = taburcuKodu;
                isGoreMeslikRaporu.hastalikRaporu.taburcuTarihi = taburcuTarihi;
                isGoreMeslikRaporu.hastalikRaporu.raporDurumu = raporDurumu;
                isGoreMeslikRaporu.hastalikRaporu.isKontTarihi = iseBaslamaTarih;
                isGoreMeslikRaporu.hastalikRaporu.nuks = nuks;
            }
            #endregion

            #region İş Kazasi Raproru
            // Work-accident reports add the accident date and wound type and location, converted
            // with ToString.
            if (raporIsGoremezlik.IsGoremezlikRaporTuru == İşGöremezlikRaporTuru.İş_Kazası)
            {
                isGoreMeslikRaporu.isKazasiRaporu = new URaporIslemeri.isKazasiRaporDVO();
                isGoreMeslikRaporu.isKazasiRaporu.isKazasiTarihi = DateTimeHelper.ToDateString(raporIsGoremezlik.İsKazasiTarihi);
                isGoreMeslikRaporu.isKazasiRaporu.baslangicTarihi = ilkRaporBaslangicTarihi;
                isGoreMeslikRaporu.isKazasiRaporu.bitisTarihi = ilkRaporBitisTarihi;
                isGoreMeslikRaporu.isKazasiRaporu.hastaneCikisTarihi = hastaCikisTarihi;
                isGoreMeslikRaporu.isKazasiRaporu.hastaneYatisTarihi = hastaYatisTarihi;
                // The discharge date is left unset while the admission is still open.
                if (isGoreMeslikRaporu.yatisDevam != HelperClass.DBValueToStr(İşGöremezlikYatişDevam.Yatış_Var))
                {
                    isGoreMeslikRaporu.isKazasiRaporu.taburcuTarihi = taburcuTarihi;
                }
                isGoreMeslikRaporu.isKazasiRaporu.taburcuKodu = taburcuKodu;
                isGoreMeslikRaporu.isKazasiRaporu.raporDurumu = raporDurumu;
                isGoreMeslikRaporu.isKazasiRaporu.isKontTarihi = iseBaslamaTarih;
                isGoreMeslikRaporu.isKazasiRaporu.yaraninTuru = raporIsGoremezlik.YaraninTuru.ToString();
                isGoreMeslikRaporu.isKazasiRaporu.yaraninYeri = raporIsGoremezlik.YaraninYeri.ToString();
                isGoreMeslikRaporu.isKazasiRaporu.nuks = nuks;
            }
            #endregion

            #region Meslek Hastalık Raproru
            // Occupational-disease reports are filled like work-accident reports, without an
            // accident date.
            if (raporIsGoremezlik.IsGoremezlikRaporTuru == İşGöremezlikRaporTuru.Meslek_Hastalığı)
            {
                isGoreMeslikRaporu.meslekHastaligiRaporu = new URaporIslemeri.meslekHastaligiRaporDVO();
                isGoreMeslikRaporu.meslekHastaligiRaporu.baslangicTarihi = ilkRaporBaslangicTarihi;
                isGoreMeslikRaporu.meslekHastaligiRaporu.bitisTarihi = ilkRaporBitisTarihi;
                isGoreMeslikRaporu.meslekHastaligiRaporu.hastaneCikisTarihi = hastaCikisTarihi;
                isGoreMeslikRaporu.meslekHastaligiRaporu.hastaneYatisTarihi = hastaYatisTarihi;
                isGoreMeslikRaporu.meslekHastaligiRaporu.taburcuKodu = taburcuKodu;
                if (isGoreMeslikRaporu.yatisDevam != HelperClass.DBValueToStr(İşGöremezlikYatişDevam.Yatış_Var))
                {
                    isGoreMeslikRaporu.meslekHastaligiRaporu.taburcuTarihi = taburcuTarihi;
                }
                isGoreMeslikRaporu.meslekHastaligiRaporu.raporDurumu = raporDurumu;
                isGoreMeslikRaporu.meslekHastaligiRaporu.isKontTarihi = iseBaslamaTarih;
                isGoreMeslikRaporu.meslekHastaligiRaporu.yaraninTuru = raporIsGoremezlik.YaraninTuru.ToString();
                isGoreMeslikRaporu.meslekHastaligiRaporu.yaraninYeri = raporIsGoremezlik.YaraninYeri.ToString();
                isGoreMeslikRaporu.meslekHastaligiRaporu.nuks = nuks;
            }
            #endregion
            return isGoreMeslikRaporu;
        }

        /// <summary>
        /// Builds the treatment part of the request. It always holds exactly one operation entry,
        /// filled by the branch for dialysis, ESWL, ESWT or FTR. Any other treatment type throws,
        /// so a request is never sent with an empty operation.
        /// </summary>
        private URaporIslemeri.tedaviRaporDVO TedaviRapor(RaporBilgisi raporBilgisi)
        {
            URaporIslemeri.tedaviRaporDVO tedaviRaprounu = new URaporIslemeri.tedaviRaporDVO();
            tedaviRaprounu.tedaviRaporTuru = HelperClass.DBValueToInt(raporBilgisi.TedaviRaporTuru);
            // The single operation is placed in the array before it is filled, so the branches
            // below only set its fields.
            tedaviRaprounu.islemler = new URaporIslemeri.tedaviIslemBilgisiDVO[1];

            URaporIslemeri.tedaviIslemBilgisiDVO islem = new URaporIslemeri.tedaviIslemBilgisiDVO();
            tedaviRaprounu.islemler[0] = islem;
            // The treatment detail row holds the session, budget and body-region values used by
            // every branch.
            RaporTedavi raporTedavi = _servRaporBilgisi.GetTedaviRapor(raporBilgisi.RaporID);
            if (raporTedavi == null)
            {
                throw new UyariException("Rapor Tedavi Bilgisine Ulaşılamadı");
            }
            if (raporBilgisi.TedaviRaporTuru == TedaviRaporTuru.Diyaliz)
            {
                URaporIslemeri.diyalizRaporBilgisiDVO diyalizRapor = new URaporIslemeri.diyalizRaporBilgisiDVO();
                diyalizRapor.seansGun = raporTedavi.SeansGun;
                diyalizRapor.seansSayi = raporTedavi.SeansSayi;
                diyalizRapor.butKodu = raporTedavi.ButceKodu;
                // The companion flag is always sent as "H", whatever is stored.
                diyalizRapor.refakatVarMi = "H";
                
                islem.diyalizRaporBilgisi = diyalizRapor;
            }
            else if (raporBilgisi.TedaviRaporTuru == TedaviRaporTuru.ESWL || raporBilgisi.TedaviRaporTuru == TedaviRaporTuru.ESWT || raporBilgisi.TedaviRaporTuru == TedaviRaporTuru.FTR)
            {
                if (raporBilgisi.TedaviRaporTuru == TedaviRaporTuru.ESWL)
                {
                    URaporIslemeri.eswlRaporBilgisiDVO eswlRaporuDVOniz = new URaporIslemeri.eswlRaporBilgisiDVO();
                    eswlRaporuDVOniz.eswlRaporuTasSayisi = raporTedavi.EswlRaporTasSayisi;
                    eswlRaporuDVOniz.eswlRaporuSeansSayisi = raporTedavi.EswlRaporSeansSayisi;
                    eswlRaporuDVOniz.bobrekBilgisi = HelperClass.DBValueToInt(raporTedavi.EswlBobrekBilgisi);
                    eswlRaporuDVOniz.butKodu = raporTedavi.ButceKodu;
                    // One stone entry is sent per stored stone row. Only a null list stops the
                    // build; an empty list sends an empty array.
                    List<RaporBilgisiEswlTasBilgisi> eswlTasBilgisiList = _servRaporBilgisi.GetEswlTasBilgisi(raporBilgisi.RaporID);
                    if (eswlTasBilgisiList == null)
                    {
                        throw new UyariException("ESWL Rapor Bilgisine Ulaşılamadı");
                    }
                    List<URaporIslemeri.eswlTasBilgisiDVO> tasBilgisiList = new List<URaporIslemeri.eswlTasBilgisiDVO>();
                    foreach (RaporBilgisiEswlTasBilgisi raporBilgisiEswlTasBilgisi in eswlTasBilgisiList)
                    {
                        URaporIslemeri.eswlTasBilgisiDVO eswlTasBilgisi = new URaporIslemeri.eswlTasBilgisiDVO();
                        eswlTasBilgisi.tasBoyutu = raporBilgisiEswlTasBilgisi.TasBoyutu;
                        eswlTasBilgisi.tasLokalizasyonKodu = HelperClass.DBValueToInt(raporBilgisiEswlTasBilgisi.TasLokalizasyonKodu);
                        tasBilgisiList.Add(eswlTasBilgisi);
                    }
                    eswlRaporuDVOniz.eswlRaporuTasBilgileri = tasBilgisiList.ToArray();
                    islem.eswlRaporBilgisi = eswlRaporuDVOniz;
                }
                else if (raporBilgisi.TedaviRaporTuru == TedaviRaporTuru.ESWT)
                {
                    URaporIslemeri.eswtRaporBilgisiDVO eswtRaporuDVOniz = new URaporIslemeri.eswtRaporBilgisiDVO();
                    eswtRaporuDVOniz.seansGun = raporTedavi.SeansGun;
                    eswtRaporuDVOniz.seansSayi = raporTedavi.SeansSayi;
                    eswtRaporuDVOniz.butKodu = raporTedavi.ButceKodu;
                    // The body region is looked up by the ID on the treatment row, and its
                    // MedulaKod is what gets sent. A missing region stops the build.
                    RaporBilgisiEswtVucutBolgesi esetVucutBolgesi = _servRaporBilgisi.GetEswtVucutBolgesi(raporTedavi.EswtVucutBolgesiID);
                    if (esetVucutBolgesi == null)
                    {
                        throw new UyariException("ESWT Vücut Bölgesi Bilgisi Kaydedilmemiş");
                    }
                    eswtRaporuDVOniz.eswtVucutBolgesiKodu = esetVucutBolgesi.MedulaKod;

                    islem.eswtRaporBilgisi = eswtRaporuDVOniz;
                }
                else if (raporBilgisi.TedaviRaporTuru == TedaviRaporTuru.FTR)
                {
                    URaporIslemeri.ftrRaporBilgisiDVO ftrRaporBilgisiDVO = new URaporIslemeri.ftrRaporBilgisiDVO();
                    // This first tedaviTuru value is replaced below by the form's treatment type,
                    // which is what is actually sent.
                    ftrRaporBilgisiDVO.tedaviTuru = HelperClass.DBValueToStr(raporBilgisi.TedaviRaporTuru);
                    ftrRaporBilgisiDVO.seansGun = raporTedavi.SeansGun;
                    ftrRaporBilgisiDVO.seansSayi = raporTedavi.SeansSayi;
                    ftrRaporBilgisiDVO.butKodu = raporTedavi.ButceKodu;
                    ftrRaporBilgisiDVO.robotikRehabilitasyon = ""; 
                    RaporBilgisiFtrVucutBolgesi ftrVucutBolgesi = _servRaporBilgisi.GetFtrVucutBolgesi(raporTedavi.FtrVucutBolgesiID);
                    if (ftrVucutBolgesi == null)
                    {
                        throw new UyariException("FTR Vücut Bölgesi  Bilgisi Kaydedilmemiş");
                    }
                    ftrRaporBilgisiDVO.ftrVucutBolgesiKodu = ftrVucutBolgesi.MedulaKod;
                    // The form's treatment type is converted to a string, and "G" is sent as "Y".
                    // Every other value passes through unchanged.
                    ftrRaporBilgisiDVO.tedaviTuru = HelperClass.DBValueToStr(raporBilgisi.HastaForm.TedaviTuru);
                    if (ftrRaporBilgisiDVO.tedaviTuru == "G")
                    {
                        ftrRaporBilgisiDVO.tedaviTuru = "Y";
                    }
                    islem.ftrRaporBilgisi = ftrRaporBilgisiDVO;
                }

            }
            else
            {
                // Every type outside the four handled above ends in an exception. Only the message
                // differs for these two.
                if (raporBilgisi.TedaviRaporTuru == TedaviRaporTuru.Hiperbarik_Oksijen_Tedavisi)
                {
                    throw new UyariException("Henüz Program Hazır Değil");

                }
                if(raporBilgisi.TedaviRaporTuru == TedaviRaporTuru.YOĞUN_BAKIM)
                {

                    throw new UyariException("Henüz Program Hazır Değil");

                }
                throw new UyariException("Rapor Tedavi Türü Belirsiz");
            }

            return tedaviRaprounu;
        }
        /// <summary>
        /// Builds the common report part of a request. It covers dates, protocol, tracking numbers,
        /// doctors, drug diagnoses grouped with their ICD-10 codes, and plain diagnoses. Several
        /// checks throw when required data is missing, most notably when no GSS tracking number can
        /// be found on the form or its bound form.
        /// </summary>
        private URaporIslemeri.raporDVO RaporDvoDoldur(RaporBilgisi raporBilgisi)
        {
            URaporIslemeri.raporDVO dvo = new URaporIslemeri.raporDVO();
            // Convert.ToInt32 throws FormatException on a non-numeric GSSUserName, which stops the
            // build at its first step.
            int saglikTesisKodu = Convert.ToInt32(_Parametre.GSSUserName);

            dvo.duzenlemeTuru = HelperClass.DBValueToStr(raporBilgisi.DuzenlemeTuru);
            dvo.turu = HelperClass.DBValueToStr(raporBilgisi.RaporTuru);
            dvo.baslangicTarihi = DateTimeHelper.ToDateString(raporBilgisi.BaslangicTarihi);
            dvo.bitisTarihi = DateTimeHelper.ToDateString(raporBilgisi.BitisTarihi);
            dvo.aciklama = raporBilgisi.Aciklama;
            // Work-incapacity reports send the institution's protocol number and date. Other types
            // use the FormID and the form date.
            if (raporBilgisi.RaporTuru == RaporTuru.İş_Göremezlik)
            {
                dvo.protokolNo = raporBilgisi.KurumProtokolNo.ToString();
                dvo.protokolTarihi = DateTimeHelper.ToDateString(raporBilgisi.KurumProtokolTarih);
            }
            else
            {
                dvo.protokolNo = raporBilgisi.FormID.ToString();
                dvo.protokolTarihi = DateTimeHelper.ToDateString(raporBilgisi.HastaForm.Tarih);
            }
            // An empty description is replaced by the clinical diagnosis, then cut with Mid to
            // 1000. The clinical diagnosis field itself is cut to 20.
            if (StringHelper.IsEmpty(dvo.aciklama))
            {
                dvo.aciklama = raporBilgisi.KlinikTani;
            }
            dvo.aciklama = StringHelper.Mid(dvo.aciklama, 0, 1000);
            dvo.klinikTani = StringHelper.Mid(raporBilgisi.KlinikTani, 0, 20);
            dvo.takipNo = raporBilgisi.HastaForm.GssTakipNo;
            //Rapor
            dvo.raporBilgisi = new URaporIslemeri.raporBilgisiDVO();
            dvo.raporBilgisi.tarih = DateTimeHelper.ToDateString(raporBilgisi.RaporTarihi);
            dvo.raporBilgisi.raporTesisKodu = saglikTesisKodu;
            dvo.raporBilgisi.no = raporBilgisi.RaporID.ToString();
            if (raporBilgisi.Rapordefterno > 0)
            {
                dvo.raporBilgisi.no = raporBilgisi.Rapordefterno.ToString();
            }
            dvo.raporBilgisi.raporSiraNo = raporBilgisi.RaporSiraNo;
            // A report without a Medula tracking number is sent with "0" as its tracking number.
            if (StringHelper.IsEmpty(raporBilgisi.MedulaRaporTakipNo))
            {
                dvo.raporBilgisi.raporTakipNo = "0";
            }
            else
            {

                dvo.raporBilgisi.raporTakipNo = raporBilgisi.MedulaRaporTakipNo;
            }


            // The case field defaults to 0 and is set from the work-incapacity row only for that
            // report type.
            dvo.raporBilgisi.aVakaTKaza = 0;
            if (raporBilgisi.RaporTuru == RaporTuru.İş_Göremezlik)
            {
                // Only work-incapacity reports carry a rights-holder block.
                dvo.hakSahibi = new URaporIslemeri.hakSahibiBilgisiDVO();
                if (!StringHelper.IsEmpty(raporBilgisi.HastaForm.Hastası.Yupassno))
                {
                    dvo.hakSahibi.tckimlikNo = raporBilgisi.HastaForm.Hastası.Yupassno;
                }
                else
                {
                    dvo.hakSahibi.tckimlikNo = raporBilgisi.HastaForm.Hastası.TcNo;
                }
                // Hasta_Kendisi is sent as insured type "1", and every other value as "2".
                if (raporBilgisi.HastaForm.Hastası.Sigortalituru == Sigortalituru.Hasta_Kendisi)
                {

                    dvo.hakSahibi.sigortaliTuru = "1";
                }
                else
                {
                    dvo.hakSahibi.sigortaliTuru = "2";
                }
            }
            if (raporBilgisi.RaporTuru == RaporTuru.İş_Göremezlik)
            {
                // This reads the same work-incapacity row that IsgoremezlikRapor loads. Here it is
                // queried directly, and only aVakaTKaza is taken from it.
                IQuery sorgu = QueryBase.From("RaporBilgisiIsgormezlik", "RB")
                     .WhereAdd("RB.RAPOR_ID = ?", raporBilgisi.RaporID);
                IQuery isgormezlikSorgu = sorgu.Select("RB");
                RaporBilgisiIsgormezlik raporBilgisiIsgormezlik = isgormezlikSorgu.Single<RaporBilgisiIsgormezlik>();
                if (raporBilgisiIsgormezlik == null)
                {
                    throw new UyariException("İş Göremezlik Rapor Bilgisine Ulaşılamadı Form ID=" + raporBilgisi.FormID);
                }
                dvo.raporBilgisi.aVakaTKaza = HelperClass.DBValueToInt(raporBilgisiIsgormezlik.aVakaTKaza);
            }
            //Doktorlar
            #region Doktorlar
            List<URaporIslemeri.doktorBilgisiDVO> doktorBilgisiDVOList = new List<URaporIslemeri.doktorBilgisiDVO>();
            // The referring doctor is listed first, as the report's author, but only when they
            // have a registration number.
            if (!StringHelper.IsEmpty(raporBilgisi.PersonelSevkEden.Tescilno))
            {
                URaporIslemeri.doktorBilgisiDVO doktor = new URaporIslemeri.doktorBilgisiDVO();
                doktor.drAdi = raporBilgisi.PersonelSevkEden.Adi;
                doktor.drSoyadi = raporBilgisi.PersonelSevkEden.Soyadi;
                doktor.drTescilNo = raporBilgisi.PersonelSevkEden.Tescilno;
                doktor.drBransKodu = raporBilgisi.PersonelSevkEden.BransKodu.ToString();
                // A positive branch code on the report replaces the doctor's own branch code. The
                // same override applies to the board member below, but not to the doctors from
                // RaporDoktor.
                if (raporBilgisi.BransKodu > 0)
                {
                    doktor.drBransKodu = raporBilgisi.BransKodu.ToString();
                }
                doktor.tipi = HelperClass.DBValueToStr(RaporDoktorTipi.Raporu_Düzenleyen_Doktor);
                doktorBilgisiDVOList.Add(doktor);
            }
            // The board doctor is added unless a doctor with the same registration number is
            // already listed. Duplicates are found by comparing registration numbers.
            if (raporBilgisi.PersonelKurul != null)
            {
                bool varmi = false;
                foreach (URaporIslemeri.doktorBilgisiDVO doktorBilgisiDVO in doktorBilgisiDVOList)
                {
                    if (doktorBilgisiDVO.drTescilNo == raporBilgisi.PersonelKurul.Tescilno)
                    {
                        varmi = true;
                        break;
                    }
                }
                if (!varmi)
                {
                    URaporIslemeri.doktorBilgisiDVO doktor = new URaporIslemeri.doktorBilgisiDVO();
                    doktor.drAdi = raporBilgisi.PersonelKurul.Adi;
                    doktor.drSoyadi = raporBilgisi.PersonelKurul.Soyadi;
                    doktor.drTescilNo = raporBilgisi.PersonelKurul.Tescilno;
                    doktor.drBransKodu = raporBilgisi.PersonelKurul.BransKodu.ToString();
                    if (raporBilgisi.BransKodu > 0)
                    {
                        doktor.drBransKodu = raporBilgisi.BransKodu.ToString();
                    }
                    doktor.tipi = HelperClass.DBValueToStr(RaporDoktorTipi.Sağlık_Kurulu_Üyesi);
                    doktorBilgisiDVOList.Add(doktor);
                }
            }

            #endregion


            #region Teshisler
            // When the form has no GSS tracking number, it is taken from the bound form if
            // BagliFormID is positive. A bound form that cannot be loaded stops the build.
            if (StringHelper.IsEmpty(dvo.takipNo) && raporBilgisi.HastaForm.BagliFormID > 0)
            {
                HastaFormBO hastaForm = HastaFormBO.FromByFormID(raporBilgisi.HastaForm.BagliFormID, this.userInfo);
                if (hastaForm == null)
                {
                    throw new UyariException("Bağlı Formu Bulunamadı.Bağlı Form ID=" + raporBilgisi.HastaForm.BagliFormID);
                }
                dvo.takipNo = hastaForm.GssTakipNo;
            }
            // The report cannot be sent without a tracking number from either form.
            if (StringHelper.IsEmpty(dvo.takipNo))
            {
                throw new UyariException("Hasta Formu GSS Takip Almadığı İçin Rapor Kaydedemezsiniz");
            }
            // Rows are ordered by drug-diagnosis code, so the groups built below appear in code
            // order.
            IQuery query = QueryBase.From("RaporBilgisiTeshisTani", "RBTT")
                .LeftJoin("RBTT.Teshisler", "T")
                .LeftJoin("RBTT.IlacKullanimTeshisleri", "IKT")
                .WhereAdd("RBTT.RAPOR_ID = ?", raporBilgisi.RaporID);
            IQuery and = query.Select("RBTT", "T", "IKT")
                .OrderBy("IKT.TESHIS_KOD");

            // teshisler is always sent as an empty array. The diagnoses go in ilacTeshisler
            // instead.
            dvo.teshisler = new List<URaporIslemeri.teshisBilgisiDVO>().ToArray();
            List<RaporBilgisiTeshisTani> raporBilgisiTeshisTaniList = and.AsList<RaporBilgisiTeshisTani>();
            List<URaporIslemeri.ilacTeshisBilgiDVO> ilacTaniList = new List<URaporIslemeri.ilacTeshisBilgiDVO>();

            // First pass: one drug-diagnosis entry per distinct TeshisKod. Its start and end dates
            // come from the first row with that code.
            foreach (RaporBilgisiTeshisTani raporBilgisiTeshisTani in raporBilgisiTeshisTaniList)
            {
                bool varmi = false;
                foreach (URaporIslemeri.ilacTeshisBilgiDVO ilacTeshisBilgiDVO in ilacTaniList)
                {
                    if (raporBilgisiTeshisTani.IlacKullanimTeshisleri.TeshisKod == ilacTeshisBilgiDVO.teshisKodu)
                    {
                        varmi = true;
                        break;
                    }
                }
                if (!varmi)
                {
                    URaporIslemeri.ilacTeshisBilgiDVO ilacTanisi = new URaporIslemeri.ilacTeshisBilgiDVO();
                    ilacTanisi.baslangicTarihi = DateTimeHelper.ToDateString(raporBilgisiTeshisTani.BaslangicTarihi);
                    ilacTanisi.bitisTarihi = DateTimeHelper.ToDateString(raporBilgisiTeshisTani.BitisTarihi);
                    ilacTanisi.teshisKodu = raporBilgisiTeshisTani.IlacKullanimTeshisleri.TeshisKod;
                    ilacTaniList.Add(ilacTanisi);
                }
            }
            // Second pass: each row's ICD-10 code is appended to its code's group. For example,
            // rows (A,X), (A,Y), (B,Z) give A with [X, Y] and B with [Z]. Each code has exactly
            // one group, so the inner loop stops at the first match.
            foreach (RaporBilgisiTeshisTani raporBilgisiTeshisTani in raporBilgisiTeshisTaniList)
            {
                foreach (URaporIslemeri.ilacTeshisBilgiDVO ilacTeshisBilgiDVO in ilacTaniList)
                {
                    if (raporBilgisiTeshisTani.IlacKullanimTeshisleri.TeshisKod == ilacTeshisBilgiDVO.teshisKodu)
                    {
                        URaporIslemeri.taniBilgisiDVO tanis = new URaporIslemeri.taniBilgisiDVO();
                        tanis.taniKodu = raporBilgisiTeshisTani.Teshisler.Kod;
                        if (ilacTeshisBilgiDVO.ICD10Kodu == null)
                        {
                            // The array is created on the first code and rebuilt with one more
                            // element for each later code.
                            ilacTeshisBilgiDVO.ICD10Kodu = new URaporIslemeri.taniBilgisiDVO[1] { tanis };
                            break;
                        }
                        List<URaporIslemeri.taniBilgisiDVO> conslist = new List<URaporIslemeri.taniBilgisiDVO>(ilacTeshisBilgiDVO.ICD10Kodu);
                        conslist.Add(tanis);
                        ilacTeshisBilgiDVO.ICD10Kodu = conslist.ToArray();
                        break;
                    }
                }
            }
            dvo.ilacTeshisler = ilacTaniList.ToArray();
            #endregion
            #region Doktor
            // Doctors stored for the report are added as board members when their registration
            // number is not already listed. Their own branch code is used unchanged.
            query = QueryBase.From("RaporDoktor", "RD")
                .LeftJoin("RD.Personel", "P")
                .WhereAdd("RD.RAPOR_ID = ?", raporBilgisi.RaporID);
            and = query.Select("RD", "P");
            List<RaporDoktor> raporDoktorList = and.AsList<RaporDoktor>();

            foreach (RaporDoktor rDoktor in raporDoktorList)
            {
                string tescilno = rDoktor.Personel.Tescilno;
                bool varmı = false;
                foreach (URaporIslemeri.doktorBilgisiDVO doktorBilgisiDVO in doktorBilgisiDVOList)
                {
                    if (doktorBilgisiDVO.drTescilNo == tescilno)
                    {
                        varmı = true;
                        break;
                    }
                }
                if (!varmı)
                {
                    URaporIslemeri.doktorBilgisiDVO doktorBilgisiDVO = new URaporIslemeri.doktorBilgisiDVO();
                    doktorBilgisiDVO.drAdi = rDoktor.Personel.Adi;
                    doktorBilgisiDVO.drSoyadi = rDoktor.Personel.Soyadi;
                    doktorBilgisiDVO.drTescilNo = rDoktor.Personel.Tescilno;
                    doktorBilgisiDVO.drBransKodu = rDoktor.Personel.BransKodu.ToString();
                    doktorBilgisiDVO.tipi = HelperClass.DBValueToStr(RaporDoktorTipi.Sağlık_Kurulu_Üyesi);
                    doktorBilgisiDVOList.Add(doktorBilgisiDVO);
                }
            }
            dvo.doktorlar = doktorBilgisiDVOList.ToArray();

            #endregion

            #region Tanilar
            // Plain diagnoses are sent one entry per stored row, with no removal of duplicates.
            query = QueryBase.From("RaporTani", "RT")
                                        .LeftJoin("RT.Teshisler", "T")
                                        .WhereAdd("RT.RAPOR_ID = ?", raporBilgisi.RaporID);
            and = query.Select("RT", "T");
            List<RaporTani> raporTanilari = and.AsList<RaporTani>();
            List<URaporIslemeri.taniBilgisiDVO> tanilar = new List<URaporIslemeri.taniBilgisiDVO>();
            foreach (RaporTani raporTani in raporTanilari)
            {
                URaporIslemeri.taniBilgisiDVO taniBilgisiDVO = new URaporIslemeri.taniBilgisiDVO();
                taniBilgisiDVO.taniKodu = raporTani.Teshisler.Kod;
                tanilar.Add(taniBilgisiDVO);
            }
            dvo.tanilar = tanilar.ToArray();
            #endregion
            return dvo;
        }
        /// <summary>
        /// Looks up a stored report on the remote service using the same key fields as
        /// RaporBilgisiSil. The response is returned unchecked, so the caller has to read its
        /// result code. Unlike the delete, work-incapacity reports are allowed here.
        /// </summary>
        public URaporIslemeri.raporCevapDVO RaporBilgisiBul(int FormID, int RaporID)
        {
            #region Hata Kontrol
            RaporBilgisi raporBilgisi = _servRaporBilgisi.GetRaporBilgisiWithHastaFormAndHastası(FormID, RaporID);
            if (raporBilgisi == null)
            {
                throw new UyariException("Rapor Bilgisine Ulaşılmadı");
            }
            // A report that was never sent has no remote record to look up.
            if (raporBilgisi.RaporTakipNo == 0 && StringHelper.IsEmpty(raporBilgisi.MedulaRaporTakipNo))
            {
                throw new UyariException("Zaten Medulaya Kaydedilmemiş");
            }
            #endregion
            URaporIslemeri.raporSorguDVO raporSorguDVO = new URaporIslemeri.raporSorguDVO();
            raporSorguDVO.saglikTesisKodu = Convert.ToInt32(_Parametre.GSSUserName);
            raporSorguDVO.raporBilgisi = new URaporIslemeri.raporOkuDVO();
            raporSorguDVO.raporBilgisi.raporTesisKodu = raporSorguDVO.saglikTesisKodu;
            raporSorguDVO.raporBilgisi.raporSiraNo = raporBilgisi.RaporSiraNo.ToString();
            // The report number follows the same rule as the delete: a positive register number
            // replaces RaporID.
            raporSorguDVO.raporBilgisi.no = RaporID.ToString();
            if (raporBilgisi.Rapordefterno > 0)
            {
                raporSorguDVO.raporBilgisi.no = raporBilgisi.Rapordefterno.ToString();
            }
            raporSorguDVO.raporBilgisi.tarih = DateTimeHelper.ToDateString(raporBilgisi.RaporTarihi);
            raporSorguDVO.raporBilgisi.turu = HelperClass.DBValueToStr(raporBilgisi.RaporTuru);
            return _WSRaporIslemleri.raporBilgisiBul(raporSorguDVO);
        }

        /// <summary>
        /// Passes the identity number and report type straight to the remote search with the
        /// facility code. Nothing is validated and nothing local is changed.
        /// </summary>
        public URaporIslemeri.raporCevapTCKimlikNodanDVO RaporBilgisiBulTCKimlikNodan(string tckimlikNo, string raporTuru)
        {
            URaporIslemeri.raporOkuTCKimlikNodanDVO raporOkuTCKimlikNodanDVO = new URaporIslemeri.raporOkuTCKimlikNodanDVO();
            raporOkuTCKimlikNodanDVO.raporTuru = raporTuru;
            raporOkuTCKimlikNodanDVO.saglikTesisKodu = StringHelper.ToInt32(_Parametre.GSSUserName);
            raporOkuTCKimlikNodanDVO.tckimlikNo = tckimlikNo;
            return _WSRaporIslemleri.raporBilgisiBulTCKimlikNodan(raporOkuTCKimlikNodanDVO);
        }

        /// <summary>
        /// Deletes a remote report from caller-supplied key fields. No local row is read or
        /// updated, and the response is returned without checking its result code, so the local
        /// tracking fields stay as they were.
        /// </summary>
        public URaporIslemeri.raporCevapDVO RaporBilgisiSilManuel(string no, string raporSiraNo, string tarih, string turu)
        {
            URaporIslemeri.raporSorguDVO raporSorguDVO = new URaporIslemeri.raporSorguDVO();
            raporSorguDVO.raporBilgisi = new URaporIslemeri.raporOkuDVO();
            raporSorguDVO.raporBilgisi.no = no;
            raporSorguDVO.raporBilgisi.raporSiraNo = raporSiraNo;
            raporSorguDVO.raporBilgisi.raporTesisKodu = StringHelper.ToInt32(_Parametre.GSSUserName);
            raporSorguDVO.raporBilgisi.tarih = tarih;
            raporSorguDVO.raporBilgisi.turu = turu;
            // The facility code goes both in the report key and in the request itself, matching
            // how RaporBilgisiSil fills them.
            raporSorguDVO.saglikTesisKodu = StringHelper.ToInt32(_Parametre.GSSUserName);

            return _WSRaporIslemleri.raporBilgisiSil(raporSorguDVO);
        }
        #endregion
    }
}
