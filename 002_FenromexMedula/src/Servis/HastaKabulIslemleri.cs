/*
 * Wraps the patient-admission calls of the Medula web service for one hospital form. The
 * constructor loads the form with its newborn, contracted-institution, contract and patient joins,
 * and the instance methods then check it, build requests, call the service and write results back
 * to the database. hastaKabul is the main path: it runs ProvizyonGirisOnKontrol,
 * GetProvizyonGirisDVO and the vein-scan checks before the service call, then checks the reply and
 * cancels the new follow-up number at Medula before throwing whenever a later check rejects it.
 * The cancel, discharge and type-change methods reuse the loaded form, while the static read
 * methods need only a UserInfo.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using Fenromex.DBLayer;
using Fenromex.DBLayer.Queries;
using Fenromex.Hastane.Entities;
using Fenromex.Helper;
using Fenromex.DBLayer.SQL;
using Fenromex.Medula.hastaKabulIslemleri;
using Fenromex.Medula.yardimciIslemlerWS;
using Fenromex.Hastane.Enums;
using Fenromex.Hastane.Servisler;
using takipDVO = Fenromex.Medula.hastaKabulIslemleri.takipDVO;

namespace Fenromex.Medula.Servis
{
    /// <summary>
    /// One instance is bound to one form. hastaForm is loaded once in the constructor and never
    /// reloaded, so each retry inside hastaKabul builds a new instance to work on fresh form data.
    /// </summary>
    public class HastaKabulIslemleri
    {
        /// <summary>
        /// Cast from the user's parameter table. Its GSSUserName is passed through Convert.ToInt32
        /// as the facility code in every request built here, and its HangiHastane turns off the
        /// institution checks in hastaKabul.
        /// </summary>
        private Parametre Parametre;
        /// <summary>
        /// Shared by GetProvizyonGirisDVO and DamarİziOkutturulmasiGerekiyorMu. Each one sets its
        /// SQL and parameter and then calls Refresh, so the two are used one after another on the
        /// same object.
        /// </summary>
        private DBLayer.SQL.DbTable dbTable = new DBLayer.SQL.DbTable();
        private UserInfo userInfo;
        private HastaFormBO hastaForm;
        /// <summary>
        /// Set only on the fresh instance built for the duplicate-admission retry, so that retry
        /// path runs at most one level deep.
        /// </summary>
        private bool tekrarDenendi;

        /// <summary>
        /// FormID picks the form. If no form matches, hastaForm gets whatever FromByQuery returns,
        /// and the null checks in the cancel and discharge methods depend on that.
        /// </summary>
        public HastaKabulIslemleri(int FormID,UserInfo info)
        {
            Parametre = (Parametre)info.GetParametreTable();
            userInfo = info;
            IQuery query = QueryBase.From("HastaForm", "HF")
          .LeftJoin("HF.HastaFormYeniDogan", "HFY")
          .LeftJoin("HF.AnlasmaliKurumu", "AK")
          .LeftJoin("AK.Sozlesmesi", "S")
          .InnerJoin("HF.Hastası", "H")
          .WhereAdd("HF.FORM_ID = ?", FormID);
            // The joined aliases let later calls such as AnlasmaliKurumu().Sozlesmesi and
            // Hastası() read related rows of the same form.
            hastaForm = HastaFormBO.FromByQuery(query, FormID, userInfo);

        }

        /// <summary>
        /// Returns FuncSonuc(false, message) for states the user can resolve on the form, and
        /// throws UyariException for missing setup data. When the form is linked to another one, it
        /// may also write the linked form's institution, contract and arrival type into HASTA_FORM.
        /// Those Update statements go straight to the table, and the hastaForm fields read later in
        /// this method are not reassigned.
        /// </summary>
        public FuncSonuc ProvizyonGirisOnKontrol()
        {
            // A form that already holds a GSS follow-up number is refused, so one form never gets
            // two numbers.
            if (!StringHelper.IsEmpty(hastaForm.GssTakipNo))
                return new FuncSonuc(false, "Zaten GSS Takip To Almış");

            // A form flagged as newborn must have its newborn row, because GetProvizyonGirisDVO
            // and the comparison further down read the birth date and baby order from it.
            if ((hastaForm.YeniDogan == EvetHayir.Evet)
                  && (hastaForm.HastaFormYeniDogan() == null))
            {
                throw new UyariException("Form Yeni Doğan Kaydedilmiş." +
                    "Fakat Yeni Doğan Bilgisi Sisteme Kaydedilmemiş." +
                    "Yeni Doğan Bilgisini Sisteme Giriniz." +
                    "Yani Bebek Doğum Tarihi ve Doğum Sırasını" +
                    " İlgili Ekranda Giriniz." +
                    "Sonra Tekrar Deneyiniz");
            }
            // A BagliFormID above zero means the form is linked; zero or a negative value skips
            // every linked-form rule.
            if (hastaForm.BagliFormID > 0)
            {
               

                if (HastaFormBO.FromIptalMi(hastaForm.BagliFormID))
                    return new FuncSonuc(false, "Bu Forma Bağlı Form Tanımlanmış ve Bağlı Formu İptal Edilmiş.Bu Formu Bağlı Formdan Koparınız");
              

               
                HastaFormBO bagliHastaForm = hastaForm.BagliHastaForm();
                if (bagliHastaForm == null)
                    return new FuncSonuc(false, "Bağlı Form Bilgisine Ulaşılamadı");
                // Order rule: the linked form must get its follow-up number before this form does.
                if (StringHelper.IsEmpty(bagliHastaForm.GssTakipNo))
                    return new FuncSonuc(false, "Bağlı Formuna Takip Aldıktan Sonra Bu Forma Takip Alınız." +
                        "\nBağlı Form No:" + bagliHastaForm.FormID);
                // The newborn flags of the two forms must match in both directions; this check and
                // the next one cover the two mismatches.
                if (hastaForm.YeniDogan == EvetHayir.Evet
              && bagliHastaForm.YeniDogan != EvetHayir.Evet)
                    return new FuncSonuc(false, "Bu Form Yeni Doğan Tanımlanmış" +
                        ".Fakat Bağlı Formu Yeni Doğan Tanımlanmamış" +
                        ".İki Dosyanın Durumunu Aynı Yapınız.Tekrar Deneyiniz");

                if (hastaForm.YeniDogan != EvetHayir.Evet
                && bagliHastaForm.YeniDogan == EvetHayir.Evet)
                    return new FuncSonuc(false, "Bu Form Yeni Doğan TanımlanMamış" +
                        ".Fakat Bağlı Formu Yeni Doğan Tanımlanmış" +
                        ".İki Dosyanın Durumunu Aynı Yapınız.Tekrar Deneyiniz");
                // Same rule as for this form: a linked form flagged as newborn must have its
                // newborn row before its birth data is read below.
                if ((bagliHastaForm.YeniDogan == EvetHayir.Evet)
                    && (bagliHastaForm.HastaFormYeniDogan() == null))
                {
                    throw new UyariException("Bağlı Formu Yeni Doğan Kaydedilmiş." +
                        "Fakat Yeni Doğan Bilgisi Sisteme Kaydedilmemiş." +
                        "Yeni Doğan Bilgisini Sisteme Giriniz." +
                        "Yani Bebek Doğum Tarihi ve Doğum Sırasını" +
                        " İlgili Ekranda Giriniz." +
                        "Sonra Tekrar Deneyiniz");
                }

                // Each form's newborn data is turned into one key, the birth date string followed
                // by the baby order. With the same date string D and orders 1 and 2, the keys are
                // D1 and D2, so the check fails.
                if (hastaForm.YeniDogan == EvetHayir.Evet
                    && bagliHastaForm.YeniDogan == EvetHayir.Evet)
                {
                    string strYeniDoganRec =
                        DateTimeHelper.ToDateString(hastaForm.HastaFormYeniDogan().DogumTarihi)
                        + hastaForm.HastaFormYeniDogan().KacinciBebek;
                    string strYeniDoganPoli =
                        DateTimeHelper.ToDateString(bagliHastaForm.HastaFormYeniDogan().DogumTarihi)
                        + bagliHastaForm.HastaFormYeniDogan().KacinciBebek;

                    if (strYeniDoganRec != strYeniDoganPoli)
                        return new FuncSonuc(false, "Bu Formun Tanımlanmış Yeni Doğan Bilgisi İle" +
                            " Bağlı Formunda Tanımlanmış Yeni Doğan Bilgisi Aynı Değil.Kontrol Edip Ayın" +
                            " Değerleri Kaydedip Tekrar Deneyiniz");
                }
                // The linked form's institution and contract overwrite this form's in HASTA_FORM,
                // so both forms are billed under the same contract.
                if (bagliHastaForm.KurumID != hastaForm.KurumID)
                {
                    Update update = new Update("HASTA_FORM");
                    update.SetValue("KURUM_ID", bagliHastaForm.KurumID);
                    update.SetValue("SOZLESME_ID", bagliHastaForm.SozlesmeID);
                    update.AddWhere("FORM_ID", hastaForm.FormID);
                    new EntityManager().Execute(update);
                }
                // Arrival type is copied the same way, on its own Update, only when it differs.
                if (bagliHastaForm.GelisSekli != hastaForm.GelisSekli)
                {
                    Update update = new Update("HASTA_FORM");
                    update.SetValue("GELIS_SEKLI", bagliHastaForm.GelisSekli);
                    update.AddWhere("FORM_ID", hastaForm.FormID);
                    new EntityManager().Execute(update);
                }

            }
          

            // Inpatient forms need at least one ward record before a follow-up number is
            // requested.
            if (hastaForm.FrmTip == FrmTip.Yatan)
            {
                if (hastaForm.GetServisHastaListesi().Count() == 0)
                    return new FuncSonuc(false, "Hastanın Yatış Bilgisini Kaydettikten Sonra GSS Takip No Alınız.");
            }
           
       


            // KurumID 0 is treated as a private patient, who gets no follow-up number.
            if (hastaForm.KurumID == 0)
            {
                throw new UyariException("Özel Hastalara GSS Takip No Alamazsınız");
            }
            if (hastaForm.AnlasmaliKurumu().Sozlesmesi == null)
            {
                throw new UyariException("Kurumun Sözleşme Bilgisine Ulaşılmadı.Kurum Tanımlama Ekranından"
                    + " Sözleşme Bilgisi Kontrol Ediniz.");
            }
            // The contract's GSSTakipNoAlsin flag can turn follow-up numbers off for all patients
            // of that institution.
            if (hastaForm.AnlasmaliKurumu().Sozlesmesi.GSSTakipNoAlsin == EvetHayir.Hayir)
            {
                throw new UyariException("Bu Kurumlu Hastalara GSS Takip No Alamazsınız." +
                "Çünkü Sözleşme Tanımlamada GSS Takip No Alınmasın Diye Tanımlanmış.Sözleşmesini Kontrol Ediniz");
            }
           
          
        


            return new FuncSonuc(true);

        }

        /// <summary>
        /// Asks the helper service for the patient's foreign-assistance entitlement. The identity
        /// number is sent as kisiNo, together with the provision date and facility code. The method
        /// returns the id of the first detail row, or 0 when the detail list has no rows.
        /// </summary>
        public int yurtDisiYardimHakki(provizyonGirisDVO provizyonGirisDVO)
        {
            WSYardimciIslemler wSYardimciIslemler = new WSYardimciIslemler(userInfo);
            yurtDisiYardimHakkiGetirGirisDVO yurtDisiYardimHakkiGetirGirisDVO = new yurtDisiYardimHakkiGetirGirisDVO();
            yurtDisiYardimHakkiGetirGirisDVO.provizyonTarihi = provizyonGirisDVO.provizyonTarihi;
            yurtDisiYardimHakkiGetirGirisDVO.kisiNo = provizyonGirisDVO.hastaTCKimlikNo;
            yurtDisiYardimHakkiGetirGirisDVO.saglikTesisKodu = provizyonGirisDVO.saglikTesisKodu;
            yurtDisiYardimHakkiGetirCevapDVO yurtDisiYardimHakkiGetirCevapDVO = wSYardimciIslemler.yurtDisiYardimHakkiGetir(yurtDisiYardimHakkiGetirGirisDVO);
            foreach (yurtDisiYardimHakkiGetirCevapDetayDVO row in yurtDisiYardimHakkiGetirCevapDVO.yurtDisiDetay)
            {
                int ret = row.id;
                return ret;
            }
            return 0;
        }

        /// <summary>
        /// Fills the admission request from one row of the SQL function for the form, and returns
        /// null when the function yields no rows. Date columns are turned into strings by
        /// DateTimeHelper.ToDateString. Newborn data is added only for newborn forms, and the
        /// foreign-assistance id is added only when the patient has a Yupassno, which means one
        /// more web-service call.
        /// </summary>
        public provizyonGirisDVO GetProvizyonGirisDVO(int FormID)
        {
            string sql = "SELECT * FROM [dbo].[Medula.hastaKabul.provizyonGiris](?)";
            dbTable.SetSql(sql);
            dbTable.AddParam(FormID);
            dbTable.Refresh();
            if (!dbTable.HasRows) return null;
            provizyonGirisDVO dvo = new provizyonGirisDVO();

            dvo.provizyonTarihi = DateTimeHelper.ToDateString(dbTable.GetValueDT("provizyonTarihi"));
            dvo.hastaTCKimlikNo = dbTable.GetValueStr("hastaTCKimlikNo");
            dvo.saglikTesisKodu = dbTable.GetValueInt("saglikTesisKodu");
            // yatisBitisTarihi stays unset when the column is DB null. Callers test it with
            // StringHelper.IsEmpty to tell an open inpatient stay from a closed one.
            if(!dbTable.IsDBNull("yatisBitisTarihi"))
                dvo.yatisBitisTarihi = DateTimeHelper.ToDateString(dbTable.GetValueDT("yatisBitisTarihi"));
            dvo.donorTCKimlikNo = dbTable.GetValueStr("donorTCKimlikNo");
            dvo.provizyonTipi = dbTable.GetValueStr("provizyonTipi");
            dvo.takipNo = dbTable.GetValueStr("takipNo");
            dvo.takipTipi = dbTable.GetValueStr("takipTipi");
            dvo.tedaviTipi = dbTable.GetValueStr("tedaviTipi");
            dvo.tedaviTuru = dbTable.GetValueStr("tedaviTuru");
            dvo.sigortaliTuru = dbTable.GetValueStr("sigortaliTuru");
            dvo.bransKodu = dbTable.GetValueStr("bransKodu");
            dvo.istisnaiHal = dbTable.GetValueStr("istisnaiHal");
            dvo.yesilKartSevkEdenTesisKodu = dbTable.GetValueIntCanNull("yesilKartSevkEdenTesisKodu");
            dvo.yesilKartSevkEdenTesisKodu = dbTable.GetValueIntCanNull("yesilKartSevkEdenTesisKodu");
            dvo.yesilKartSevkEdenTedaviTipi = dbTable.GetValueIntCanNull("yesilKartSevkEdenTedaviTipi");
            dvo.devredilenKurum = dbTable.GetValueStr("devredilenKurum");
            dvo.plakaNo = dbTable.GetValueStr("plakaNo");
            dvo.yakinlikKodu = dbTable.GetValueStr("yakinlikKodu");
            // The newborn block is built only when the loaded form is flagged as newborn.
            // Otherwise yeniDoganBilgisi stays unset even when the function returns newborn
            // columns.
            if (hastaForm.YeniDogan == EvetHayir.Evet)
            {
                dvo.yeniDoganBilgisi = new yeniDoganBilgisiDVO();
                dvo.yeniDoganBilgisi.cocukSira = dbTable.GetValueInt("yeniDoganBilgisi_cocukSira");
                dvo.yeniDoganBilgisi.dogumTarihi = DateTimeHelper.ToDateString(dbTable.GetValueDT("yeniDoganBilgisi_dogumTarihi"));

            }
            // yurtDisiYardimHakki reads the date, identity number and facility code already set on
            // dvo, so this call must come after those fields are filled.
            if (!StringHelper.IsEmpty(hastaForm.Hastası().Yupassno))
            {
                dvo.yardimHakkiID = yurtDisiYardimHakki(dvo);
            }
            return dvo;
        }

        /// <summary>
        /// Asks the helper service which branches have a vein-scan record for the patient on the
        /// provision date. Returns true when any record's branch equals the request's bransKodu, or
        /// when the request branch is "4400" and a record's branch is "9999". A null reply or a
        /// null detail list gives false.
        /// </summary>
        private bool DamarİziOkutrulmuşMu(provizyonGirisDVO provizyonGirisDVO)
        {
            damarIziDogrulamaSorguGirisDVO damarIziDogrulamaSorguGirisDVO = new damarIziDogrulamaSorguGirisDVO();
            damarIziDogrulamaSorguGirisDVO.islemTarihi = provizyonGirisDVO.provizyonTarihi;
            damarIziDogrulamaSorguGirisDVO.saglikTesisKodu = provizyonGirisDVO.saglikTesisKodu;
            damarIziDogrulamaSorguGirisDVO.tckNo = provizyonGirisDVO.hastaTCKimlikNo;
            WSYardimciIslemler ws = new WSYardimciIslemler(userInfo);
            damarIziDogrulamaSorguCevapDVO damarIziDogrulamaSorguCevapDVO = ws.damarIziDogrulamaSorgu(damarIziDogrulamaSorguGirisDVO);
            if (damarIziDogrulamaSorguCevapDVO != null && damarIziDogrulamaSorguCevapDVO.damarIziSorguDetay != null)
            {
                foreach (var dvo in damarIziDogrulamaSorguCevapDVO.damarIziSorguDetay)
                {
                    if (dvo.brans == provizyonGirisDVO.bransKodu)
                        return true;


                    if (provizyonGirisDVO.bransKodu == "4400" && dvo.brans == "9999")
                        return true;

                }

            }
            return false;
        }

        /// <summary>
        /// A scan is required only when tedaviTuru is "A" and bransKodu is "4400", and the database
        /// function for the form then returns 1. Any other value, or any other branch, gives false.
        /// </summary>
        private bool DamarİziOkutturulmasiGerekiyorMu(provizyonGirisDVO provizyonGirisDVO)
        {
            if (provizyonGirisDVO.tedaviTuru == "A" && provizyonGirisDVO.bransKodu == "4400")
            {
                string sql = "SELECT Deger = [dbo].[HastaForm.ExistsYesilAlanMuayene](?)";
                dbTable.SetSql(sql);
                dbTable.AddParam(this.hastaForm.FormID);
                dbTable.Refresh();
                int Deger = dbTable.GetValueInt("Deger");
                if (Deger == 1)
                    return true;
            }
            return false;
        }
        /// <summary>
        /// Biometrik picks the identity-verified service call over the plain one. All checks run
        /// before any call to Medula. After the call, each check that rejects the reply cancels the
        /// new follow-up number before throwing, so no number is left open for a form that does not
        /// store it. The method returns the request, the reply and the info lines gathered in
        /// BilgiMesaji.
        /// </summary>
        public ProvizyonCevap hastaKabul(bool Biometrik)
        {
            // The pre-check's message is thrown as-is, so a false FuncSonuc stops the admission
            // here.
            FuncSonuc funcSonuc = ProvizyonGirisOnKontrol();
            if (funcSonuc.False)
                throw new UyariException(funcSonuc.Mesaj);

            provizyonGirisDVO provizyonGirisDVO = GetProvizyonGirisDVO(hastaForm.FormID);
            if (provizyonGirisDVO == null)
                throw new UyariException("Provizyon Bilgisine Ulaşılamadı");

            // With && the scan-record service is called only when a scan is required.
            if (DamarİziOkutturulmasiGerekiyorMu(provizyonGirisDVO)
                && (!DamarİziOkutrulmuşMu(provizyonGirisDVO)))
            {
                throw new UyariException("Damar İzi Okutturulması Gerekiyor." +
                    "Damar İzi Okutturulduktan Sonra Tekrar Deneyiniz");
            }

            if (StringHelper.IsEmpty(provizyonGirisDVO.hastaTCKimlikNo))
                throw new UyariException("Hastanın Tc Kimlik Numarası veya Yupass Numarası Girilmemiş");


            if (StringHelper.IsEmpty(provizyonGirisDVO.devredilenKurum))
                throw new UyariException("Hastanın Devredilen Kurum Bilgisi Girilmemiş.Takip Alamazsınız");

            if (HastaFormBO.FromIptalMi(hastaForm.FormID))
                throw new UyariException("Form İptal Edilmiş.GSS Takip No Alamazsınız");

            // An outpatient form of the normal sub-type that asks for a new number (empty takipNo)
            // with provision type "A" is rejected before the call.
            if(hastaForm.FrmTip == FrmTip.Ayaktan  && hastaForm.AltFrmTip == AltFrmTip.Normal
                && StringHelper.IsEmpty(provizyonGirisDVO.takipNo) && provizyonGirisDVO.provizyonTipi == "A")
                throw new UyariException("Ayaktan Poliklinik hastalarında hastanın geliş şekli \"Acil\" olamaz form detaydan geliş şeklini normal yapınız.");

            // Check before the call for transferred-institution codes "27" and "4". When
            // HangiHastane is one of the two listed values the check is skipped. Otherwise a new
            // outpatient request (empty takipNo, tedaviTuru "A") with provision type "N" or "A"
            // needs a referring facility code.
            if (provizyonGirisDVO.devredilenKurum.In("27", "4"))
            {
                bool kontrolEt = true;
                if (Parametre.HangiHastane == HangiHastane.Minevik || Parametre.HangiHastane == HangiHastane.Brasalix)
                {
                    kontrolEt = false;
                }
                if (kontrolEt &&
                    StringHelper.IsEmpty(provizyonGirisDVO.takipNo)
                    && provizyonGirisDVO.tedaviTuru == "A")
                {

                    // In(0, null) treats a zero and a missing referring facility code the same
                    // way.
                    if (provizyonGirisDVO.provizyonTipi.In("N", "A") && provizyonGirisDVO.yesilKartSevkEdenTesisKodu.In(0, null))
                    {
                        string mesaj = "Yeşil Kartlı Hastaya Ayaktan Provizyon Alamazsınız.\n" +
                            "[Adli Vaka,Trafik Kazası,İş Kazası] Gibi Durumlar İçin veya Sevkli Kabul Edebilirsiniz]\nHastayı ÖZEL'e çeviriniz";
                        throw new UyariException(mesaj);
                    }
                }
            }

            provizyonCevapDVO provizyonCevapDVO = null;

            // From here on, each failure after a number has been issued has to cancel it through
            // this same ws object.
            WSHastakabulIslemleri ws = new WSHastakabulIslemleri(userInfo);
            if (Biometrik)
            {
                provizyonCevapDVO = ws.hastaKabulKimlikDogrulama(provizyonGirisDVO);
            }
            else
            {
                provizyonCevapDVO = ws.hastaKabul(provizyonGirisDVO);
            }

            // BilgiMesaji collects extra info lines; each later step adds a line that starts with
            // a newline.
            ProvizyonCevap provizyonCevap = new ProvizyonCevap();
            provizyonCevap.provizyonCevapDVO = provizyonCevapDVO;
            provizyonCevap.provizyonGirisDVO = provizyonGirisDVO;
            // An empty takipNo in the reply is a failure. Three known message texts get special
            // handling, and any other text is thrown as a MedulaException with the reply's code
            // and message.
            if (StringHelper.IsEmpty(provizyonCevapDVO.takipNo))
            {
                // Duplicate same-day, same-branch reply. When no bracketed admission number can be
                // pulled out of the message and no retry has happened yet, it calls cancel with
                // the reply's takipNo and reruns the whole admission once on a fresh instance
                // marked tekrarDenendi. Otherwise it falls through to the checks below.
                if (provizyonCevapDVO.sonucMesaji.Contains("Aynı gün aynı branştan aynı bilgilere sahip"))
                {
                    string kabulNo = StringHelper.GetBetweenTags(provizyonCevapDVO.sonucMesaji, "[", "]");
                    if (StringHelper.IsEmpty(kabulNo) && !tekrarDenendi)
                    {
                        ws.hastaKabulIptal(provizyonCevapDVO.takipNo);
                        HastaKabulIslemleri hastaKabulIslemleri = new HastaKabulIslemleri(hastaForm.FormID, this.userInfo);
                        hastaKabulIslemleri.tekrarDenendi = true;
                        return hastaKabulIslemleri.hastaKabul(Biometrik);
                    }
                }
                // This reply text means the follow-up referenced by the linked form is not found
                // at Medula; the message tells the user to renew the linked form's follow-up
                // first.
                if (provizyonCevapDVO.sonucMesaji.Contains("nolu sistemde bir takip kaydı bulunamadı"))
                {
                    string Mesaj = "Bağlı Formun Takibini Medula Sisteminde Kayıtlı Değil. Bağlı Formun Takibini Silin Sonra Tekrar Alın.Bu Formun Takibini Tekrar Alın.Bağlı Form No:" + hastaForm.BagliFormID;
                    throw new UyariException(Mesaj);
                }
                // Same-day reply carrying an existing follow-up number in brackets. If no form of
                // this patient stores that number, it cancels the number at Medula, deletes the
                // form's application-number row and reruns the admission on a fresh instance. If
                // some form does store it, the MedulaException below is thrown.
                if (provizyonCevapDVO.sonucMesaji.Contains("Hastanın aynı gün tesisinizde"))
                {
                    string takipNo = StringHelper.GetBetweenTags(provizyonCevapDVO.sonucMesaji, "[", "]");
                    if (!StringHelper.IsEmpty(takipNo))
                    {
                        IQuery query = QueryBase.From("HastaForm", "HF")
                        .WhereAdd("HF.HASTA_ID = ? ", hastaForm.HastaID);
                        query = query.WhereAdd("GSS_TAKIP_NO = ? ", takipNo);
                        if (!query.Exists())
                        {
                            ws.hastaKabulIptal(takipNo);
                            HastaFormBasvuruNo formBasvuruNo = hastaForm.HastaFormBasvuruNo();
                            if (formBasvuruNo != null)
                            {
                                new EntityManager().Delete(formBasvuruNo);
                            }
                            HastaKabulIslemleri hastaKabulIslemleri = new HastaKabulIslemleri(hastaForm.FormID, this.userInfo);
                            return hastaKabulIslemleri.hastaKabul(Biometrik);
                        }
                    }
                }


                throw new MedulaException(provizyonCevapDVO.sonucKodu, provizyonCevapDVO.sonucMesaji);
            }

            // A reply with a takipNo but a code other than "0000" still counts as success here;
            // its message is only passed on as info.
            if (provizyonCevapDVO.sonucKodu != "0000")
            {
                provizyonCevap.BilgiMesaji += "\n" + provizyonCevapDVO.sonucMesaji;
            }


            // Medula's gender "E" together with branch code "3000" is rejected, and the new number
            // is cancelled first.
            if (provizyonCevapDVO.hastaBilgileri.cinsiyet == "E" && provizyonGirisDVO.bransKodu == "3000")
            {
                ws.hastaKabulIptal(provizyonCevapDVO.takipNo);
                throw new UyariException("Hastanın Meduladaki Cinsiyeti Erkek Diye Görünüyor." +
                    "Bu Hastayı Kadın Doğum Branşına Takip Alamazsınız." +
                    "Hastanın Meduladaki Cinsiyet Bilgisini Düzeltmesi İçin Hastayı Bilgilendiriniz");
            }

            // An empty insured type in the reply skips this check. Otherwise a reply of "1"
            // against a request of "2", or "2" against "1", cancels and throws; other pairs pass.
            if (!StringHelper.IsEmpty(provizyonCevapDVO.hastaBilgileri.sigortaliTuru))
            {
                if (provizyonCevapDVO.hastaBilgileri.sigortaliTuru == "1"
                    && provizyonGirisDVO.sigortaliTuru == "2")
                {
                    ws.hastaKabulIptal(provizyonCevapDVO.takipNo);
                    throw new UyariException(
                        "\n\n   ////****DİKKAT  ****\\\\\n\n" +
                        "Hastanın Sigortalı Türü Çalışan Olmalı\n" +
                        "Lütfen Hasta Bilgilerinden Düzeltiniz.Tekrar Takip Alınız." +
                        "\n\n   ////****DİKKAT  ****\\\\\n\n");
                }
                if (provizyonCevapDVO.hastaBilgileri.sigortaliTuru == "2"
                   && provizyonGirisDVO.sigortaliTuru == "1")
                {
                    ws.hastaKabulIptal(provizyonCevapDVO.takipNo);
                    throw new UyariException(
                        "\n\n   ////****DİKKAT  ****\\\\\n\n" +
                        "Hastanın Sigortalı Türü Emekli Olmalı\n" +
                        "Lütfen Hasta Bilgilerinden Düzeltiniz.Tekrar Takip Alınız." +
                        "\n\n   ////****DİKKAT  ****\\\\\n\n");
                }
            }


            // Repeats the earlier institution rule with the code Medula returned, for the case
            // where the form's code differed. The provision-type condition is not applied here, so
            // any new outpatient request without a referring facility is cancelled.
            if (provizyonCevapDVO.hastaBilgileri.devredilenKurum.In("27", "4"))
            {
                bool kontrolEt = true;
                if (Parametre.HangiHastane == HangiHastane.Minevik || Parametre.HangiHastane == HangiHastane.Brasalix)
                {
                    kontrolEt = false;
                }
                if (kontrolEt
                    && StringHelper.IsEmpty(provizyonGirisDVO.takipNo)
                    && provizyonGirisDVO.tedaviTuru == "A")
                {
                    if (provizyonGirisDVO.yesilKartSevkEdenTesisKodu.In(0, null))
                    {
                        ws.hastaKabulIptal(provizyonCevapDVO.takipNo);
                        string mesaj = "Hastanın Meduladaki Kurumu Yeşilkart Olduğu İçin Hastayı " +
                            "Ayaktan Kabul Edemezsiniz."+
                            "Kabul Edebilmeniz İçin Sevkli Gelmesi Lazım ve Sevk Eden Tesis Bilgisi " +
                            "Girmeniz Gerekir";
                        throw new UyariException(mesaj);
                    }
                }
            }

            // When Medula reports a different transferred-institution code, the contracted
            // institution with that code becomes the patient's institution. If none exists the
            // number is cancelled and the call throws. Otherwise both HASTA_FORM and HASTA get the
            // new institution and contract, a log entry is written and an info line is added.
            if (!StringHelper.IsEmpty(provizyonCevapDVO.hastaBilgileri.devredilenKurum) && provizyonGirisDVO.devredilenKurum != provizyonCevapDVO.hastaBilgileri.devredilenKurum)
            {
                IQuery query = QueryBase.From("AnlasmaliKurum", "AK")
               .WhereAdd("AK.DEVREDILEN_KURUM = ? ", provizyonCevapDVO.hastaBilgileri.devredilenKurum);
                AnlasmaliKurum anlasmaliKurum = query.Select("AK").Single<AnlasmaliKurum>();
                if (anlasmaliKurum == null)
                {
                    ws.hastaKabulIptal(provizyonCevapDVO.takipNo);
                    string mesaj = "Hastanın Meduladaki Kurumu İle Formundaki Kurumu Aynı Değil." +
                        "Meduladaki Devredilen Kurumu:[" + provizyonCevapDVO.hastaBilgileri.devredilenKurum + "].\nHastayı Böyle Kabul Edemezsiniz";
                    throw new UyariException(mesaj);
                }
                Update update = new Update("HASTA_FORM");
                update.SetValue("KURUM_ID", anlasmaliKurum.KurumID);
                update.SetValue("SOZLESME_ID", anlasmaliKurum.SozlesmeID);
                update.AddWhere("FORM_ID", hastaForm.FormID);
                new EntityManager().Execute(update);

                update = new Update("HASTA");
                update.SetValue("KURUM_ID", anlasmaliKurum.KurumID);
                update.SetValue("SOZLESME_ID", anlasmaliKurum.SozlesmeID);
                update.AddWhere("HASTA_ID", hastaForm.HastaID);
                new EntityManager().Execute(update);
                hastaForm.LogYaz(new EntityManager(), "Meduladan Dönen Mesaja Göre Kurumunu Otomatik." +
                    "Değiştirildi.Yapılan Kurum:" + anlasmaliKurum.KurumAdi);
                provizyonCevap.BilgiMesaji += "\nMeduladan Dönen Mesaja Göre Hastanın Kurumu Değiştirildi." +
                    "Yeni Kurumu:" + anlasmaliKurum.KurumAdi;
            }
         


            // The form is checked again after the service call because it may have been cancelled
            // while the request was running. Both branches throw: if cancelling the new number
            // fails, the failure is logged and the user is told to find the stray follow-ups; if
            // it succeeds, the user is told the number was taken and then deleted.
            if (HastaFormBO.FromIptalMi(hastaForm.FormID))
            {
                string Message = "";
                try
                {
                    ws.hastaKabulIptal(provizyonCevapDVO.takipNo);

                }
                catch (Exception ex)
                {
                    Message = "Form İptal Edildiği Halde Takip No Alındı.Hastanın Havadaki Takiplerini Bulup Siliniz Mesaj:" + ex.Message;
                    hastaForm.LogYaz(new EntityManager(), Message);
                    throw new UyariException(Message);
                }

                Message = "Takip Alındığı Sırada Form İptal Edildi.Meduladan Takip Alındı Fakat Bu Takip Tekrardan Silindi.Form No:" + hastaForm.FormID;
                throw new UyariException(Message);
            }
          

            // Only at this point is the successful admission written to the form, through
            // MedulaHastaKabulBasarili, with the application number, follow-up number and the
            // request's type fields.
            MedulaHastaKabulBasariliGiris giris = new MedulaHastaKabulBasariliGiris();
            giris.hastaBasvuruNo = provizyonCevapDVO.hastaBasvuruNo;
            giris.takipNo = provizyonCevapDVO.takipNo;
            giris.bransKodu = provizyonGirisDVO.bransKodu;
            giris.tedaviTuru = provizyonGirisDVO.tedaviTuru;
            giris.tedaviTipi = provizyonGirisDVO.tedaviTipi;
            giris.takipTipi = provizyonGirisDVO.takipTipi;
            giris.sigortaliTuru = provizyonGirisDVO.sigortaliTuru;
            giris.Biometrik = Biometrik;

            hastaForm.MedulaHastaKabulBasarili(new EntityManager(), giris);


            // A request that continued an existing follow-up (non-empty takipNo) for an outpatient
            // form with no link is linked to this patient's form that stores that number, and then
            // the institution package is applied.
            if ((!StringHelper.IsEmpty(provizyonGirisDVO.takipNo))
                && provizyonGirisDVO.tedaviTuru == "A"
                && hastaForm.BagliFormID <= 0)
            {
                IQuery query = QueryBase.From("HastaForm", "HF")
                  .WhereAdd("HF.HASTA_ID = ?", hastaForm.HastaID);
                query = query
                    .WhereAdd("HF.GSS_TAKIP_NO = ?", provizyonGirisDVO.takipNo);

                // FromByQuery gets 0 as the form id, so the form is picked by the patient and
                // follow-up number conditions alone.
                HastaFormBO yatanHastaForm = HastaFormBO.FromByQuery(query, 0, userInfo);
                hastaForm.FormuLinkEt(new EntityManager(), yatanHastaForm.FormID, EvetHayirInt.Evet);
                TarifePaketIslem paketIslem = new TarifePaketIslem(hastaForm.FormID, this.userInfo);
                paketIslem.KurumPaketUygula();
            }


            // The legal-history rows are saved as one form note. Types "V", "I" and "T" get
            // readable labels and any other code is written as-is; for example, rows with types
            // "V" and "X" give one line with "Adli Vaka" and one with "X".
            if (provizyonCevapDVO.sigortaliAdliGecmisi != null)
            {
                string Yazi = "Hastanın Adli Geçmişi" + Environment.NewLine;
                foreach (var dvo in provizyonCevapDVO.sigortaliAdliGecmisi)
                {
                    string spVaka = dvo.provTipi;
                    if (dvo.provTipi == "V")
                        spVaka = "Adli Vaka";
                    else if (dvo.provTipi == "I")
                        spVaka = "İş Kazası";
                    else if (dvo.provTipi == "T")
                        spVaka = "Trafik Kazası";
                    Yazi = Yazi + "Tarih:" + dvo.provTarihi + "Provizyon Tipi: " + spVaka + Environment.NewLine;

                }
                HastaFormNot not = new HastaFormNot();
                not.Aciklama = Yazi;
                not.FormID = hastaForm.FormID;
                not.Tarih = Sabitler.NowDateTime;
                not.Username = "OTOMATİK EKLENDİ";
                new EntityManager().Insert(not);

                provizyonCevap.BilgiMesaji += "\nHastanın Adli Vaka Geçmişi Var.Form Uyarıdan Bakınız";

            }


            // For an inpatient request with no stay end date, linked to an outpatient form, the
            // stays of the new application are read back. Each stay that starts on the provision
            // date and has a non-empty end date other than the fixed value compared in code gets
            // its discharge cancelled at Medula using that end date.
            if (provizyonGirisDVO.tedaviTuru == "Y"
                && StringHelper.IsEmpty(provizyonGirisDVO.yatisBitisTarihi)
                && hastaForm.BagliFormID > 0)
            {
                HastaFormBO polForm = hastaForm.BagliHastaForm();
                if (polForm != null && polForm.TedaviTuru == TedaviTuru.Ayaktan)
                {
                    hastaYatisOkuDVO dvo = new hastaYatisOkuDVO();
                    dvo.hastaBasvuruNo = provizyonCevapDVO.hastaBasvuruNo;
                    dvo.saglikTesisKodu = provizyonGirisDVO.saglikTesisKodu;
                    try
                    {
                        hastaYatisOkuCevapDVO hastaYatisOkuCevapDVO = ws.hastaYatisOku(dvo);
                        if (hastaYatisOkuCevapDVO.sonucKodu == "0000"
                            && hastaYatisOkuCevapDVO.basvuruYatisBilgileri != null)
                        {
                            foreach (var satir in hastaYatisOkuCevapDVO.basvuruYatisBilgileri)
                            {
                                if (!string.IsNullOrEmpty(satir.bitisTarihi)
                                    && satir.bitisTarihi != "01.01.0001"
                                    && satir.baslangicTarihi == provizyonGirisDVO.provizyonTarihi)
                                {
                                    hastaCikisIptalDVO hastaCikisIptalDVO = new hastaCikisIptalDVO();
                                    hastaCikisIptalDVO.saglikTesisKodu = provizyonGirisDVO.saglikTesisKodu;
                                    hastaCikisIptalDVO.hastaCikisTarihi = satir.bitisTarihi;
                                    ws.hastaCikisIptal(hastaCikisIptalDVO);
                                }
                            }
                        }
                    }
                    catch
                    {

                    }


                }
            }
            return provizyonCevap;
        }

        /// <summary>
        /// Preconditions: the form is loaded, has a follow-up number, has no Medula invoice and is
        /// not locked. The number is cancelled at Medula first; if that call throws, no local row
        /// is touched.
        /// </summary>
        public takipSilCevapDVO hastaKabulIptal()
        {
            if (hastaForm == null)
                throw new UyariException("Form Bilgisine Ulaşılmadı");

            if (StringHelper.IsEmpty(hastaForm.GssTakipNo))
                throw new UyariException("Zaten Takip No Alınmamış");

            if (hastaForm.IsMedulaFaturasiKesilmisMi())
                throw new UyariException("Form Medula Faturası Kaydedildiği İçin GSS Takibini İptal Edemezsiniz");

            if (hastaForm.IsFormKilitliMi())
                throw new UyariException("Form Kilitlenmiş.Kilidini Açmadan GSS Takibini İptal Edemezsiniz.");

            WSHastakabulIslemleri ws = new WSHastakabulIslemleri(userInfo);
            takipSilCevapDVO takipSilCevapDVO = ws.hastaKabulIptal(hastaForm.GssTakipNo);
            EntityManager em = new EntityManager();
            HastaFormLink hastaFormLink = null;
            // The link row is looked up only for automatically linked forms, by the linked form as
            // POL_FORM_ID and this form as KIL_FORM_ID.
            if (hastaForm.IsFormBagliFormOtomatikMi())
            {
                IQuery polLinkQuery = QueryBase.From("HastaFormLink", "HFL")
                  .WhereAdd("HFL.POL_FORM_ID = ?", hastaForm.BagliFormID);
                polLinkQuery = polLinkQuery.WhereAdd("HFL.KIL_FORM_ID = ?", hastaForm.FormID);
                hastaFormLink = polLinkQuery.Select("HFL").Single<HastaFormLink>();

            }

            HastaFormBasvuruNo hastaFormBasvuruNo = hastaForm.HastaFormBasvuruNo();

            // The link row, the application-number row and the form's follow-up state are cleared
            // in one transaction after the remote cancel has returned.
            em.BeginTransaction();

            if (hastaFormLink != null)
            {
                em.Delete(hastaFormLink);

            }
            if (hastaFormBasvuruNo != null)
            {
                em.Delete(hastaFormBasvuruNo);
            }

            hastaForm.MedulaTakipSilBasarili(em);

            em.CommitTransaction();





            return takipSilCevapDVO;
        }

        /// <summary>
        /// Sends the discharge of an inpatient stay to Medula. It requires a follow-up number, no
        /// Medula invoice, an application number, and a first ward record whose exit reason is
        /// marked as final. Nothing is written locally; the service reply is returned.
        /// </summary>
        public hastaCikisCevapDVO hastaCikisKayit()
        {
            if (hastaForm == null)
                throw new UyariException("Form Bilgisine Ulaşılamadı");


            if (StringHelper.IsEmpty(hastaForm.GssTakipNo))
                throw new UyariException("Zaten Takip No Alınmamış");
            if (hastaForm.IsMedulaFaturasiKesilmisMi())
                throw new UyariException("Form Medula Faturası Kaydedildiği İçin Değişiklik Yapamazsınız");

            if (StringHelper.IsEmpty(hastaForm.GssHastaBasvuruNo))
                throw new UyariException("Form GSS Takip No Almamış");

            List<ServisHasta> lst = hastaForm.GetServisHastaListesi();
            if (lst.Count == 0)
                throw new UyariException("Hastanın yatış bilgilerine ulaşılmadı.Yatış Bilgileri Girdikten Sonra Tekrar Deneyiniz");
            // Only the first ward record is checked, and its CikisTarihi becomes the discharge
            // date sent.
            if (lst[0].CikisNedeni == null)
                throw new UyariException("Hastayı Programdan Taburcusunu Yaptıktan Sonra Tekrar Deneyiniz");
            if (lst[0].CikisNedeni.KesinCikis != EvetHayir.Evet)
                throw new UyariException("Hastayı Programdan Taburcusunu Yaptıktan Sonra Tekrar Deneyiniz");



            WSHastakabulIslemleri ws = new WSHastakabulIslemleri(userInfo);

            hastaCikisDVO dvo = new hastaCikisDVO();
            dvo.hastaBasvuruNo = hastaForm.GssHastaBasvuruNo;
            dvo.hastaCikisTarihi = DateTimeHelper.ToDateString(lst[0].CikisTarihi);
            // Convert.ToInt32 throws a FormatException when GSSUserName is not a whole number; the
            // same holds in every method below that builds a facility code.
            dvo.saglikTesisKodu = Convert.ToInt32(Parametre.GSSUserName);



            return ws.hastaCikisKayit(dvo);

        }


        /// <summary>
        /// Changes the treatment type at Medula only; the form's own TedaviTuru is not updated
        /// here. It refuses forms with no follow-up number, forms with an institution invoice, and
        /// a value equal to the current one after DBValueToStr.
        /// </summary>
        public tedaviTuruDegistirCevapDVO updateTedaviTuru(string yeniTedaviTuru)
        {
            if (StringHelper.IsEmpty(hastaForm.GssTakipNo))
                throw new UyariException("Kabul Şeklini Değiştirirerek Tedavi Türünü Değiştirin");

            if (hastaForm.IsKurumFaturasiKesilmisMi())
                throw new UyariException("Medula Faturası Kesildiği İçin Değiştiremezsiniz");

            if (HelperClass.DBValueToStr(hastaForm.TedaviTuru) == yeniTedaviTuru)
                throw new UyariException("Seçtiğiniz Tedavi Türü Zaten Hasta Formuyla Aynı");



            WSHastakabulIslemleri ws = new WSHastakabulIslemleri(userInfo);

            tedaviTuruDegistirGirisDVO dvo = new tedaviTuruDegistirGirisDVO();
            dvo.takipNo = hastaForm.GssTakipNo;
            dvo.saglikTesisKodu = Convert.ToInt32(Parametre.GSSUserName);
            dvo.yeniTedaviTuru = yeniTedaviTuru;
            return ws.updateTedaviTuru(dvo);


        }

        /// <summary>
        /// No local checks. The second argument is sent as yeniTakiTipi for the given follow-up
        /// number, and the service reply is returned unchanged.
        /// </summary>
        public takipTipiDegistirCevapDVO updateTakipTipi(string takipNo, string yeniTedaviTuru)
        {
            takipTipiDegistirGirisDVO takipTipiDegistirGirisDVO = new takipTipiDegistirGirisDVO();
            takipTipiDegistirGirisDVO.saglikTesisKodu = Convert.ToInt32(Parametre.GSSUserName);
            takipTipiDegistirGirisDVO.takipNo = takipNo;
            takipTipiDegistirGirisDVO.yeniTakiTipi = yeniTedaviTuru;
            WSHastakabulIslemleri ws = new WSHastakabulIslemleri(userInfo);


            return ws.updateTakipTipi(takipTipiDegistirGirisDVO);


        }

        /// <summary>
        /// Like updateTakipTipi, a direct service call with no local checks or writes.
        /// </summary>
        public provizyonDegistirCevapDVO updateProvizyonTipi(string takipNo, string yeniProvizyonTipi)
        {
            provizyonDegistirGirisDVO provizyonDegistirGirisDVO = new provizyonDegistirGirisDVO();
            provizyonDegistirGirisDVO.saglikTesisKodu = Convert.ToInt32(Parametre.GSSUserName);
            provizyonDegistirGirisDVO.takipNo = takipNo;
            provizyonDegistirGirisDVO.yeniProvizyonTipi = yeniProvizyonTipi;
            WSHastakabulIslemleri ws = new WSHastakabulIslemleri(userInfo);
            return ws.updateProvizyonTipi(provizyonDegistirGirisDVO);
        }

        /// <summary>
        /// Static, so no form is loaded; the facility code comes from the parameter table of the
        /// userInfo passed in.
        /// </summary>
        public static basvuruTakipOkuCevapDVO basvuruTakipOku(string hastaBasvuruNo, UserInfo userInfo)
        {
            Parametre Parametre = (Parametre)userInfo.GetParametreTable();

            WSHastakabulIslemleri ws = new WSHastakabulIslemleri(userInfo);
            basvuruTakipOkuDVO dvo = new basvuruTakipOkuDVO();
            dvo.hastaBasvuruNo = hastaBasvuruNo;
            dvo.saglikTesisKodu = Convert.ToInt32(Parametre.GSSUserName);
            return ws.basvuruTakipOku(dvo);

        }

        /// <summary>
        /// Static read of the stays under one application number; hastaKabul uses the instance
        /// service call for the same kind of request.
        /// </summary>
        public static hastaYatisOkuCevapDVO hastaYatisOku(string hastaBasvuruNo, UserInfo userInfo)
        {
            Parametre Parametre = (Parametre)userInfo.GetParametreTable();

            WSHastakabulIslemleri ws = new WSHastakabulIslemleri(userInfo);
            hastaYatisOkuDVO dvo = new hastaYatisOkuDVO();
            dvo.hastaBasvuruNo = hastaBasvuruNo;
            dvo.saglikTesisKodu = Convert.ToInt32(Parametre.GSSUserName);
            return ws.hastaYatisOku(dvo);
        }

        /// <summary>
        /// Static read of one follow-up record. The return type is the takipDVO from the admission
        /// service namespace, chosen by the using alias at the top of the file.
        /// </summary>
        public static takipDVO hastaKabulOku(string takipNo, UserInfo userInfo)
        {
            Parametre Parametre = (Parametre)userInfo.GetParametreTable();


            WSHastakabulIslemleri ws = new WSHastakabulIslemleri(userInfo);

            takipOkuGirisDVO takipOkuGirisDVO = new takipOkuGirisDVO();
            takipOkuGirisDVO.saglikTesisKodu = Convert.ToInt32(Parametre.GSSUserName);
            takipOkuGirisDVO.takipNo = takipNo;
            return ws.hastaKabulOku(takipOkuGirisDVO);
        }
    }
}
