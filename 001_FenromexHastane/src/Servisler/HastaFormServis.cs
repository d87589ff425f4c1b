/*
 * Carries out changes on a single patient form: its tariff, institution and prices, tariff
 * packages, admission type, doctor, arrival type, follow-up type, links to other forms, and its
 * open, closed and lock flags. Most public methods load the form through HastaFormBO by FormID and
 * the caller's userInfo, then check preconditions. A failed check throws UyariException with a
 * user-facing message. The method then writes through a new EntityManager or hands price work to
 * FormTarifeIslemleri and TarifePaketIslem. Some methods chain: FormunTarifesiniEk8Yap goes
 * through FormunTarifesiniDegistir, and KabulSekliniDegistir ends by calling KurumPaketUygula.
 * When a form has a GSS tracking number, the Medula call comes before the local write, so a
 * rejected remote answer stops the change before the form is touched.
 */
using System;
using System.Collections.Generic;


using Fenromex.DBLayer;
using Fenromex.DBLayer.SQL;
using Fenromex.DBLayer.Queries;
using Fenromex.Helper;
using Fenromex.Hastane.Entities;
using Fenromex.Hastane.Enums;

using Fenromex.Medula;
using Fenromex.Medula.Servis;
using hastaKabulIslemleri = Fenromex.Medula.hastaKabulIslemleri;

namespace Fenromex.Hastane.Servisler
{
    /// <summary>
    /// Service object bound to one user: userInfo is passed to every business object and helper it
    /// builds, and the parameter table is read once at construction.
    /// </summary>
    public class HastaFormServis : BaseServis
    {
        Parametre Parametre;
        DbTable DbTable;
        public HastaFormServis(UserInfo userInfo)
            : base(userInfo)
        {
            // The parameter table is cast once here. Later changes to parameters are not seen by
            // this instance, and both the Ek8 tariff and the green-area admission check read from
            // it.
            Parametre = (Parametre)userInfo.GetParametreTable();
            DbTable  = new DbTable();            
        }

        //--1--
        public void FormunTarifesiniEk8Yap(int FormID)
        {
            // A zero or negative Ek8TarifeID counts as not configured. The exception is thrown
            // before any database work.
            if (Parametre.Ek8TarifeID <= 0)
            {
                throw new UyariException("Parametrelerden Default Ek8 Tarifesi Tanımlanmamış.Lütfen Bilgişlemden Yardım Alınız");
            }

            // Going through FormunTarifesiniDegistir gives the Ek8 switch the same package and
            // institution price refresh as any other tariff change.
            FormunTarifesiniDegistir(FormID, Parametre.Ek8TarifeID);
        }        
        
        //--2--
        public void KurumFiyatlariniYenile(int FormID,int ItemID = 0)
        {
            // This helper is built from the FormID, while FormunTarifesiniDegistir builds it from
            // an already loaded HastaFormBO. ItemID defaults to 0, the same value the tariff and
            // institution changes below pass.
            FormTarifeIslemleri FormTarifeIslemleri = new FormTarifeIslemleri(FormID,userInfo);
            FormTarifeIslemleri.KurumFiyatlariniYenile(ItemID);
            
        }

        //--3--
        public void HastaFiyatlariniYenile(int FormID, int ItemID)
        {
            FormTarifeIslemleri FormTarifeIslemleri = new FormTarifeIslemleri(FormID, userInfo);
            FormTarifeIslemleri.HastaFiyatlariniYenile(ItemID);
        }

        //--4--
        public void KurumPaketUygula(int FormID,bool Yenileme)
        {
            // With Yenileme true the package is re-applied unconditionally and the method returns.
            // With false, the package is applied only once, on a form that has package operations.
            TarifePaketIslem TarifePaketIslem = new TarifePaketIslem(FormID, userInfo);
            if (Yenileme)
            {
                // Bu form'un paket itemlerini yenile
                TarifePaketIslem.KurumPaketUygula();
                return;
            }
            // Bu Form bu zamana kadar paket olarak işlenmiş mi
            if (TarifePaketIslem.IsHastaFormundaPaketIslemVarMi() && !TarifePaketIslem.IsFormPaketUygulanmisMi())
            {
                TarifePaketIslem.KurumPaketUygula();
            }
        }

        //--5--
        public void HastaPaketUygula(int FormID)
        {
            TarifePaketIslem TarifePaketIslem = new TarifePaketIslem(FormID,userInfo);
            TarifePaketIslem.HastaPaketUygula();
        }

        //--6--
        public void FormunTarifesiniDegistir(int FormID, int TarifeID)
        {
            // The institution, contract, newborn and service joins are LEFT joins, so a form
            // without them still loads. The patient join is INNER, so a row is returned only when
            // the form has a patient record.
            IQuery Query = QueryBase
                .From("HastaForm", "HF")
                .LeftJoin("HF.AnlasmaliKurumu", "AK")
                .LeftJoin("AK.Sozlesmesi", "SOZ")
                .LeftJoin("HF.HastaFormYeniDogan", "HFY")
                .InnerJoin("HF.Hastası", "H")
                .LeftJoin("HF.Servisi", "S")
                .WhereAdd("HF.FORM_ID = ?", FormID);

            HastaFormBO hastaFormBO = HastaFormBO.FromByQuery(Query, FormID, this.userInfo);
            // The tariff is written first, so the package or price refresh below works against the
            // new tariff.
            hastaFormBO.TarifeUpdateEt(TarifeID);


            // Only forms with an institution (KurumID > 0) are re-priced here. A form without one
            // gets the tariff update alone.
            if (hastaFormBO.KurumID > 0)
            {
                TarifePaketIslem TarifePaketIslem = new TarifePaketIslem(FormID, userInfo);
                // When the form has package operations, the package path replaces the plain price
                // refresh, and the early return skips the refresh.
                if (TarifePaketIslem.IsHastaFormundaPaketIslemVarMi())
                {
                    TarifePaketIslem.KurumPaketUygula();
                    return;
                }

                // Built from the BO updated above, so the refresh sees the new tariff without
                // reloading the form.
                FormTarifeIslemleri FormTarifeIslemleri = new FormTarifeIslemleri(hastaFormBO,userInfo);
                FormTarifeIslemleri.KurumFiyatlariniYenile(0);
            }
        }

        #region --Bağlı Form İşlemleri--
        //--7--
        public void BagliFormunuDegistir(int FormID, int YeniBagliFormID)
        {
            // Thin wrapper: the link change and any checks it makes live in
            // HastaFormBO.BagliFormunuDegistir.
            HastaFormBO hastaFormBO = HastaFormBO.FromByFormID(FormID, userInfo);
            hastaFormBO.BagliFormunuDegistir(YeniBagliFormID);
        }

        //--8--
        public void BagliFormundanKopar(int FormID)
        {
            // Thin wrapper around HastaFormBO.BagliFormundanKopar for the loaded form.
            HastaFormBO hastaFormBO = HastaFormBO.FromByFormID(FormID, userInfo);
            hastaFormBO.BagliFormundanKopar();
        }




        #endregion

        //--9--
        public void KabulSekliniDegistir(int FormID, int yeniKabulSekliID, int yeniBagliFormID = 0)
        {
            #region --Temel Kontroller--
            // The admission type can be changed only on an open form.
            HastaFormBO hastaFormBO = HastaFormBO.FromByFormID(FormID, userInfo);
            if (!hastaFormBO.IsFormAcikMi())
            {
                throw new UyariException("Form Kapalı.İşlem Yapamazsınız");
            }

            hastaFormBO.HastaKabulSekli();

            // The conversion table is looked up by the form's current admission type
            // (ESKI_KABUL_ID). A missing row means the current type may not be converted, and the
            // user is told to create a new linked form.
            IQuery Query = QueryBase
                .From("HastaKabulSekliDonusme","HKSD")
                .WhereAdd("HKSD.ESKI_KABUL_ID = ?", hastaFormBO.KabulSekli);
           
            //kabul şeklinden hangi eski kabul şekilleri değişime uygun kontrol ediyoruz
            HastaKabulSekliDonusme mevcutdonusme = Query.Single<HastaKabulSekliDonusme>();
            
            if (mevcutdonusme == null)
                throw new UyariException("Kabul Şekli Dönüşümüne İzin Verilmiyor.Yeni Bağlı Form Oluşturarak Devam Ediniz");
			Query = QueryBase
				.From("HastaKabulSekli","HKS")
				.WhereAdd("HKS.ID = ?", yeniKabulSekliID);

            // The target admission type supplies every new setting: treatment type, follow-up
            // type, treatment kind, form type, sub form type, linked-form requirement and default
            // service.
            var hedef = Query.Single<HastaKabulSekli>();

            if (hedef ==null)
            	throw new UyariException("Yeni Kabul Şekli Bilgisine Ulaşılamadı.");
            
            if (hastaFormBO.TedaviTipi != hedef.TedaviTipi 
               || hastaFormBO.TakipTipi != hedef.TakipTipi
               || hastaFormBO.TedaviTuru != hedef.TedaviTuru
               || hedef.YeniAltFrmTip != hastaFormBO.AltFrmTip)
            {
                if (!StringHelper.IsEmpty(hastaFormBO.GssTakipNo))
                {
                    throw new UyariException("GSS Takip No İptal Etmeden Kabul Şeklini Değiştiremezsiniz");
                }
            }

            // Any form carrying a GSS tracking number is rejected here, whatever the target.
            // Everything below therefore runs only for forms without one.
            if (!StringHelper.IsEmpty(hastaFormBO.GssTakipNo))
            {
                throw new UyariException("GSS Takip No İptal Etmeden Kabul Şeklini Değiştiremezsiniz");
            }

            // One EntityManager issues every write of this method, including the log entry at the
            // end.
            EntityManager entityManager = new EntityManager();

            #endregion
            #region --Bağlı form olayları--
            // If the target type requires a linked form and the form has none, the caller must
            // pass yeniBagliFormID > 0. Otherwise the change is refused before anything is
            // written.
            if (hedef.BagliFormOlmali == EvetHayirInt.Evet && hastaFormBO.BagliFormID <= 0)
            {
                if (yeniBagliFormID <= 0)
                {
                    throw new UyariException("Fonksiyon Parametrelerden Yeni Bağlı Form Gönderiniz");
                }
                hastaFormBO.BagliFormunuDegistir(yeniBagliFormID);
            }
            else if (hedef.BagliFormOlmali == EvetHayirInt.Hayir && hastaFormBO.BagliFormID > 0)
            {
                // If the target type forbids a linked form but one exists, the link is cleared on
                // the form and the link row is deleted. For example, form 500 linked to 420
                // deletes the HASTA_FORM_LINK row with KIL_FORM_ID 500 and POL_FORM_ID 420.
                int eskiBagliFormID = hastaFormBO.BagliFormID;
                hastaFormBO.BagliFormID = 0;

                entityManager.Update(hastaFormBO.HastaForm);

                Delete delete = new Delete("HASTA_FORM_LINK");

                delete.AddWhere("KIL_FORM_ID", hastaFormBO.FormID);
                delete.AddWhere("POL_FORM_ID", eskiBagliFormID);

                entityManager.Execute(delete);
            }
            #endregion

            #region --Hızlı Acil -> Acil-- --Acil -> Normal Hızlı--
            // GelisSekli flips only for outpatient targets: "A" becomes "N" when the target sub
            // form type is Normal, and "N" becomes "A" when it is Acil. Every other combination
            // keeps the current value.
            if (hastaFormBO.GelisSekli == "A" &&
                hedef.YeniFrmTip == FrmTip.Ayaktan && hedef.YeniAltFrmTip == Fenromex.Hastane.Enums.AltFrmTip.Normal)
            {
                hastaFormBO.GelisSekli = "N";
            }
            else if (hastaFormBO.GelisSekli == "N" &&
                    hedef.YeniFrmTip == FrmTip.Ayaktan && hedef.YeniAltFrmTip == Fenromex.Hastane.Enums.AltFrmTip.Acil)
            {
                hastaFormBO.GelisSekli = "A";
            }
            #endregion

            #region -- Form Ayarları, tedavi tipi, takiptipi, tedaviTuru,Kabul şeklinde değişikleri HastaForm'a yansıtıyoruz.
                // The old form type is kept before it is overwritten. The inpatient-to-outpatient
                // cleanup and the final outpatient-to-inpatient message both compare against it.
                FrmTip eskiFrmTip = hastaFormBO.FrmTip;
                hastaFormBO.TedaviTipi  = hedef.TedaviTipi;
                hastaFormBO.TakipTipi   = hedef.TakipTipi;
                hastaFormBO.TedaviTuru  = hedef.TedaviTuru;
                hastaFormBO.KabulSekli  = hedef.ID;
                hastaFormBO.FrmTip      = hedef.YeniFrmTip;

                // AltFrmTip is copied only for outpatient targets. A form switched to inpatient
                // keeps its previous sub form type.
                if (hastaFormBO.FrmTip == FrmTip.Ayaktan)
                {
                    hastaFormBO.AltFrmTip = hedef.YeniAltFrmTip;
                }

                // This single update persists the copied settings together with the GelisSekli
                // flip and any cleared link.
                entityManager.Update(hastaFormBO.HastaForm);
            #endregion

            #region --DefaultHizmetID UPDATE--
            // Runs only when both the admission type returned by HastaKabulSekli() and the target
            // define a default service. Single fetches one non-cancelled item (IPTAL_FLG 'H')
            // carrying the first default service ID.
            if (hastaFormBO.HastaKabulSekli().DefaultHizmetID > 0 && hedef.DefaultHizmetID > 0)
	        {
                Query = QueryBase
                    .From("HastaFormItem", "HFI")
                    .WhereAdd("HFI.FORM_ID = ?",        FormID)
                    .WhereAdd("HFI.IPTAL_FLG = 'H'")
                    .WhereAdd("HFI.HIZMET_ID = ?",  hastaFormBO.HastaKabulSekli().DefaultHizmetID);

                var HastHizmet = Query.Single<HastaFormItem>();
                if (HastHizmet != null)
                {
                    // The item is moved to the target's default service, and its package name,
                    // code and applied flag are reset. A later package application then treats it
                    // as unpackaged.
                    HastHizmet.HizmetID             = hedef.DefaultHizmetID;
                    HastHizmet.PaketAdi             = null;
                    HastHizmet.PaketKod             = null;
                    HastHizmet.PaketUygulandi       = EvetHayir.Hayir;
                    entityManager.Update(HastHizmet);
                }
	        }
      
            #endregion

            #region --Ayaktan - Yatan--
            // Only an inpatient-to-outpatient switch removes the form's SERVIS_HASTA rows. Other
            // switches leave them in place.
            if (hedef.YeniFrmTip == FrmTip.Ayaktan && eskiFrmTip == FrmTip.Yatan)
            {
                //SERVIS_HASTA dan bu formako ait hastayı sil.
                Delete delete = new Delete("SERVIS_HASTA");
                delete.AddWhere("FORM_ID", FormID);
                entityManager.Execute(delete);
            }
            #endregion

            hastaFormBO.LogYaz(entityManager, "Manuel Kabul Şekli Değiştirildi (Yeni Versiyon)");

            // Outpatient forms get their packages re-applied with Yenileme true, which skips the
            // "already applied" check in KurumPaketUygula.
            if (hastaFormBO.FrmTip == FrmTip.Ayaktan)
            {
                KurumPaketUygula(FormID, true);
            }

            // Thrown only after every write above has been issued, to tell the user to take
            // biometrics for a green-area admission.
            if (yeniKabulSekliID == Parametre.YesilAlanKabulSekliID)
            {
                throw new UyariException("\n\nYeşil Alan Hasta Olduğu İçin Lütfen Biometrik Alınız");
            }

            // An outpatient-to-inpatient switch likewise ends with a message asking the user to
            // enter the admission details.
            if (hedef.YeniFrmTip == FrmTip.Yatan && eskiFrmTip == FrmTip.Ayaktan)
            {
                throw new UyariException("Hasta Dosyasına Yatış İşlemlerini Girin");
            }
        }

        //--10--
        public void FormunDoktorunuDegistir(int FormID,int yeniDoktorID,bool IsFormItemBilgileriniUpdateEt)
        {
            // The doctor can be changed only on an open form with no active item already sent to
            // Medula. A non-empty GSS_ISLEM_SIRA_NO marks an item as sent.
            HastaFormBO hastaFormBO = HastaFormBO.FromByFormID(FormID, userInfo);
            if (!hastaFormBO.IsFormAcikMi())
            {
                throw new UyariException("Form Kapalı.İşlem Yapamazsınız");
            }
            IQuery Query = QueryBase.From("HastaFormItem","HFI")
                .WhereAdd("HFI.FORM_ID = ?",        FormID)
                .WhereAdd("HFI.IPTAL_FLG = 'H'")
                .WhereAdd("ISNULL(HFI.GSS_ISLEM_SIRA_NO,'') != ''");

            List<HastaFormItem> _hastaFormItems = Query.AsList<HastaFormItem>();
            if(_hastaFormItems.Count > 0)
	        {
                throw new UyariException("Hizmetler Medulaya Kaydedilmiş.Medulalarını İptal Edip Tekrar Deneyin");
	        }

            // The current doctor comes from SonDoktorID. The two personnel records are compared
            // for branch code when the form has a GSS tracking number.
            Query = QueryBase
                .From("Personel", "P")
                .WhereAdd("P.PERSONEL_ID = ?", hastaFormBO.SonDoktorID);
            Personel EskiPersonel = Query.Single<Personel>();

            Query = QueryBase
                .From("Personel", "P")
                .WhereAdd("P.PERSONEL_ID = ?", yeniDoktorID);
            Personel yeniPersonel = Query.Single<Personel>();

            // With a GSS tracking number, the new doctor must share the old doctor's branch code.
            // Without one, any doctor is accepted.
            if (!StringHelper.IsEmpty(hastaFormBO.GssTakipNo))
            {
                if (EskiPersonel.BransKodu != yeniPersonel.BransKodu)
                {
                    throw new UyariException("Seçtiğiniz Doktorun Branşı İle Formun Branşı Aynı Olmadığı İçin GSS Takip Silin ve Tekrar Deneyin");
                }
            }

            // The old ID is kept because every later update filters on it to move only the old
            // doctor's records.
            int eskiDoktorID = hastaFormBO.SonDoktorID;
            hastaFormBO.SonDoktorID = yeniDoktorID;
            // The form's branch code always follows the new doctor. The service follows the doctor
            // only on outpatient forms.
            hastaFormBO.BransKodu   = yeniPersonel.BransKodu;

            if (hastaFormBO.FrmTip == FrmTip.Ayaktan)
            {
                hastaFormBO.SonServisID = yeniPersonel.ServisID;
            }

            EntityManager entityManager = new EntityManager();

            entityManager.Update(hastaFormBO.HastaForm);

            // Every SERVIS_HASTA row of this form gets the new doctor, with no filter on the
            // previous doctor.
            Update update = new Update("SERVIS_HASTA");

            update.SetValue("HASTANIN_DOKTOR_ID", yeniDoktorID);
            update.AddWhere("FORM_ID", FormID);

            entityManager.Execute(update);


            update = new Update("HASTA_FORM_YATIS_ANEMNEZ");

            update.SetValue("DOKTOR_ID", yeniDoktorID);
            update.AddWhere("FORM_ID", FormID);

            entityManager.Execute(update);
            // Moves surgery notes of this form's surgery forms from the old to the new operator.
            // NOT EXISTS skips any surgery form that already has a note by the new doctor. The
            // three values are ints formatted into the SQL text.
            string s = string.Format("UPDATE AFN SET  \r\n" +
            "                                        OPERATOR_ID = {0} \r\n" +
            "                                    FROM  \r\n" +
            "                                        AMELIYAT_FORM_NOT AFN (NOLOCK), \r\n" +
            "                                        AMELIYAT_FORM AF \r\n" +
            "                                    WHERE \r\n" +
            "                                        AF.FORM_ID = {1} AND \r\n" +
            "                                        AF.AML_FORM_ID = AFN.AML_FORM_ID AND \r\n" +
            "                                        AFN.OPERATOR_ID = {2} and  \r\n" +
            "                                        NOT EXISTS (SELECT * FROM AMELIYAT_FORM_NOT WHERE AML_FORM_ID = AF.AML_FORM_ID AND OPERATOR_ID ={0}) ", yeniPersonel.PersonelID, FormID, eskiDoktorID);
            entityManager.ExecuteSafeSQL(s);



            // Optional cascade over the items and lab samples. Each update matches the old doctor,
            // so records of other doctors stay. For example, with old 12 and new 30, an item
            // requested by 12 becomes 30 and one requested by 15 is left alone.
            if (IsFormItemBilgileriniUpdateEt)
	        {
                update = new Update("HASTA_FORM_ITEM");

                update.SetValue("ISTEYEN_DOKTOR_ID",yeniDoktorID);
                if(hastaFormBO.FrmTip == FrmTip.Ayaktan)
                    update.SetValue("ISTEYEN_SERVIS_ID",yeniPersonel.ServisID);
                update.AddWhere("FORM_ID",          FormID);
                update.AddWhere("ISTEYEN_DOKTOR_ID",eskiDoktorID);

                entityManager.Execute(update);

                // Applying-doctor update. On outpatient forms it also moves both the requesting
                // and performing service of those items to the new doctor's service.
                update = new Update("HASTA_FORM_ITEM");

                update.SetValue("UYGULAYAN_DOKTOR_ID",yeniDoktorID);

                if (hastaFormBO.FrmTip == FrmTip.Ayaktan)
                {
                    update.SetValue("ISTEYEN_SERVIS_ID", yeniPersonel.ServisID);
                    update.SetValue("SERVIS_ID", yeniPersonel.ServisID);
                }

                update.AddWhere("FORM_ID",              FormID);
                update.AddWhere("UYGULAYAN_DOKTOR_ID",  eskiDoktorID);

                entityManager.Execute(update);

                update = new Update("LAB_ORNEKLERI");

                update.SetValue("ISTEYEN_DOKTOR_ID", yeniDoktorID);

                if (hastaFormBO.FrmTip == FrmTip.Ayaktan)
                    update.SetValue("ISTEYEN_SERVIS_ID", yeniPersonel.ServisID);

                update.AddWhere("FORM_ID", FormID);
                update.AddWhere("ISTEYEN_DOKTOR_ID", eskiDoktorID);

                entityManager.Execute(update);
             
	        }

            // Runs whether or not the cascade flag is set. It reassigns surgery records whose
            // OPERATOR_ID is the old doctor, with no duplicate check.
            s = string.Format("UPDATE AMA SET OPERATOR_ID = {0} \r\n" +
                             "                                FROM \r\n" +
                             "                                    AMELIYAT_FORM_AMELIYAT AMA(NOLOCK), \r\n" +
                             "                                    AMELIYAT_FORM AF (NOLOCK) \r\n" +
                             "                                WHERE  \r\n" +
                             "                                    AF.AML_FORM_ID = AMA.AML_FORM_ID AND \r\n" +
                             "                                    AF.FORM_ID = {1} AND OPERATOR_ID = {2} ", yeniPersonel.PersonelID, hastaFormBO.FormID, eskiDoktorID);
            entityManager.ExecuteSafeSQL(s);


            // The log entry records the old doctor ID, since the form itself now holds only the
            // new one.
            hastaFormBO.LogYaz(entityManager,"Manuel Formun Doktoru Değiştirildi.Eski Doktor:" + eskiDoktorID);
        }

        //--11--
        public void FormunGelisSekliniDegistir(int FormID, int GelisSekliID)
        {
            HastaFormBO hastaFormBO = HastaFormBO.FromByFormID(FormID, userInfo);

            // The arrival type must exist. Its Kodu is what Medula receives when the form has a
            // GSS tracking number.
            HastaFormGelisSekli hastaformGelisSekli = QueryBase.From("HastaFormGelisSekli", "TT")
                .WhereAdd("TT.ID = ?", GelisSekliID).Single<HastaFormGelisSekli>();

            if (hastaformGelisSekli == null)
            {
                throw new UyariException("Geliş Şekli Bilgisine Ulaşılamadı");
            }

            // HastaFormBO's own pre-check runs before any Medula call.
            hastaFormBO.GelisSekliniDegistirOnKontrol();
            if (!StringHelper.IsEmpty(hastaFormBO.GssTakipNo))
            {
                // With a GSS tracking number the provision type is changed in Medula first. Any
                // result code other than "0000" throws with Medula's message, before the form is
                // changed locally.
                HastaKabulIslemleri gssIslemleri = new HastaKabulIslemleri(hastaFormBO.FormID, userInfo);
                hastaKabulIslemleri.provizyonDegistirCevapDVO gelisSekliDegistir = gssIslemleri.updateProvizyonTipi(hastaFormBO.GssTakipNo, hastaformGelisSekli.Kodu);

                if (gelisSekliDegistir.sonucKodu != "0000")
                {
                	throw new UyariException("Medula Hata Mesajı:" + gelisSekliDegistir.sonucMesaji);
                }
            }
            hastaFormBO.GelisSekliniDegistir(hastaformGelisSekli);

            // GSS case: every form matched by the criteria flags (GSS tracking number taken, same
            // application number, no SGK invoice), ordered by date, gets the new arrival type. No
            // further Medula call is made for them.
            if (!StringHelper.IsEmpty(hastaFormBO.GssTakipNo))
            {
                List<HastaFormBO> liste = hastaFormBO.GetHastaFormByKriter(FormKriter.GSSTakipNoAlmış | FormKriter.GSSBasvuruNoAynı | FormKriter.SgkFaturaSiz, FormOrderBy.Tarih);
                foreach (HastaFormBO item in liste)
                {
                    item.GelisSekliniDegistir(hastaformGelisSekli);
                }
            }
            else
            {
                // Non-GSS case: the linked form and every form-link entry are updated only when
                // they have no GSS tracking number of their own.
                if (hastaFormBO.BagliHastaForm() != null)
                {
                    HastaFormBO bagliForm = hastaFormBO.BagliHastaForm();

                    if (StringHelper.IsEmpty(bagliForm.GssTakipNo))
                    {
                        bagliForm.GelisSekliniDegistir(hastaformGelisSekli);
                    }
                }

                List<HastaFormBO> links = hastaFormBO.GetHastaFormLink();
                foreach (HastaFormBO link in links)
                {
                    if (StringHelper.IsEmpty(link.GssTakipNo))
                    {
                        link.GelisSekliniDegistir(hastaformGelisSekli);
                    }
                }
            }
        }

        //--12--
        public void FormunTakipTipiniDegistir(int FormID,int yeniTakipTipi)
        {
            HastaFormBO hastaFormBO = HastaFormBO.FromByFormID(FormID, userInfo);

            // An unknown follow-up type ID stops the change, and the ID is included in the
            // message.
            HastaKabulTakipTipi hastaKabulTakipTipi = QueryBase.From("HastaKabulTakipTipi", "TT")
                .WhereAdd("TT.ID = ?", yeniTakipTipi).Single<HastaKabulTakipTipi>();

            if (hastaKabulTakipTipi == null)
            {
                throw new UyariException("Takip Tipi Bilgisine Ulaşılamadı.Takip Tipi:" + yeniTakipTipi);
            }

            // The form itself comes first, followed by forms matched by the GSS criteria, ordered
            // by tracking number. Each is checked, sent to Medula if it has a tracking number,
            // then updated. A Medula failure mid-loop leaves earlier forms already changed.
            List<HastaFormBO> liste = new List<HastaFormBO>();
            liste.Add(hastaFormBO);
            liste.AddRange(hastaFormBO.GetHastaFormByKriter(FormKriter.GSSTakipNoAlmış | FormKriter.GSSBasvuruNoAynı | FormKriter.SgkFaturaSiz,FormOrderBy.GssTakipNo));

            foreach (HastaFormBO item in liste)
            {
                item.UpdateTakipTipiOnKontrol();
                if (!StringHelper.IsEmpty(item.GssTakipNo))
                {
                    // The Medula helper is built with the originating form's ID for every item,
                    // while the tracking number sent is the item's own.
                    HastaKabulIslemleri GssIslemleri = new HastaKabulIslemleri(hastaFormBO.FormID, userInfo);
                    hastaKabulIslemleri.takipTipiDegistirCevapDVO CevapDVO = GssIslemleri.updateTakipTipi(item.GssTakipNo, hastaKabulTakipTipi.MedulaKod);

                    if (CevapDVO.sonucKodu != "0000")
                    {
                        throw new UyariException("Medula Hata Mesajı:" + CevapDVO.sonucMesaji);
                    }
                }
                item.UpdateTakipTipi(hastaKabulTakipTipi);
            }
        }

        //--13--
        public void FormunTedaviTurunuDegistir(int FormID,TedaviTuru yeniTedaviTuru)
        {
            HastaFormBO hastaFormBO = HastaFormBO.FromByFormID(FormID, userInfo);

            // The checks run in order: the form is open, it has a GSS tracking number, no Medula
            // invoice has been issued, and the new treatment kind differs from the current one.
            if (!hastaFormBO.IsFormAcikMi())
            {
                throw new UyariException("Form Kapalı.İşlem Yapamazsınız");
            }

            // A form without a GSS tracking number changes its treatment kind through an admission
            // type change instead.
            if (StringHelper.IsEmpty(hastaFormBO.GssTakipNo))
            {
                throw new UyariException("Kabul Şeklini Değiştirirerek Tedavi Türünü Değiştirin");
            }

            if (hastaFormBO.IsMedulaFaturasiKesilmisMi())
            {
                throw new UyariException("Medula Faturası Kesildiği İçin Değiştiremezsiniz");
            }

            if (hastaFormBO.TedaviTuru == yeniTedaviTuru)
            {
                throw new UyariException("Seçtiğiniz Tedavi Türü Zaten Hasta Formuyla Aynı");
            }

            return;
        }

        //--14--
        public void FormunIstisnaiHalDegistir(int FormID,int yeniIstaniHal)
        {
            HastaFormBO hastaFormBO = HastaFormBO.FromByFormID(FormID, userInfo);
            // Thin wrapper: validation and persistence of the exceptional case value happen in
            // HastaFormBO.IstisnaiHalDegistir.
            hastaFormBO.IstisnaiHalDegistir(yeniIstaniHal);
        }

        //--19--
        public void FormuAc(int FormID)
        {
            HastaFormBO hFormBO = HastaFormBO.FromByFormID(FormID,userInfo);
            // Opening an already open form throws rather than silently succeeding. Closing, below,
            // mirrors this.
            if(hFormBO.IsFormAcikMi())
            {
                throw new UyariException("Form Zaten Açık");
            }

            EntityManager entityManager = new EntityManager();
            hFormBO.AcikKapali = AcikKapali.FormAcik;
            entityManager.Update(hFormBO.HastaForm);
        }

        //--20--
        public void FormuKapat(int FormID)
        {
            HastaFormBO hFormBO = HastaFormBO.FromByFormID(FormID, userInfo);
            if (!hFormBO.IsFormAcikMi())
            {
                throw new UyariException("Form Zaten Kapalı");
            }

            EntityManager entityManager = new EntityManager();
            hFormBO.AcikKapali = AcikKapali.FormKapali;
            entityManager.Update(hFormBO.HastaForm);
        }

        
        //--21--
        public void FormunKurumunuDegistir(int FormID,int YeniKurumID)
        {
            HastaFormBO hFormBO = HastaFormBO.FromByFormID(FormID, userInfo);
            // Checks run in order: cancelled, closed, institution invoice issued, Medula invoice
            // issued, GSS tracking number present, and the same institution. The first failing
            // check decides the message.
            if(hFormBO.IsFormIptalMi())
            {
                throw new UyariException("Form İptal Edilmiş. Devam Edemezsiniz");
            }
            if (!hFormBO.IsFormAcikMi())
            {
                throw new UyariException("Form Kapalı. Devam Edemezsiniz");
            }

            if (hFormBO.IsKurumFaturasiKesilmisMi())
            {
                throw new UyariException("Kurum Faturası Kesilmiş. Devam Edemezsiniz");
            }

            if(!StringHelper.IsEmpty(hFormBO.GssTakipNo) && hFormBO.IsMedulaFaturasiKesilmisMi())
            {
                throw new UyariException("Medula Faturası Kesilmiş. Devam Edemezsiniz");                
            }

            if (!StringHelper.IsEmpty(hFormBO.GssTakipNo))
            {
                throw new UyariException("GSS Takip No İptal Ettikten Sonra Kurum Değiştirebilirsiniz");
            }

            if(hFormBO.KurumID == YeniKurumID)
            {
                throw new UyariException("Girdiğiniz Yeni Kurum Eskisi İle Aynıdır.");
            }

            // The old contract ID is kept to detect whether KurumUpdateEt moved the form to
            // another contract. Prices are recomputed only in that case. For example, switching
            // between two institutions under the same contract leaves prices as they are.
            int EskiSozlesmeID  = hFormBO.SozlesmeID;

            hFormBO.KurumUpdateEt(YeniKurumID);

            if (hFormBO.SozlesmeID != EskiSozlesmeID)
            {
                // A positive new institution gets package application when the form has package
                // operations, otherwise an institution price refresh. Zero or less falls back to
                // patient prices.
                if (YeniKurumID > 0)
                {
                    TarifePaketIslem tarifePaketIslem = new TarifePaketIslem(hFormBO.FormID, userInfo);
                    if(tarifePaketIslem.IsHastaFormundaPaketIslemVarMi())
                    {
                        tarifePaketIslem.KurumPaketUygula();
                        return;
                    }

                    FormTarifeIslemleri FormTarifeIslemleri = new FormTarifeIslemleri(hFormBO,userInfo);
                    FormTarifeIslemleri.KurumFiyatlariniYenile(0);                    
                }

                else
                {
                    FormTarifeIslemleri FormTarifeIslemleri = new FormTarifeIslemleri(hFormBO,userInfo);
                    FormTarifeIslemleri.HastaFiyatlariniYenile(0);        
                }
            }
        }

        //--22--
        public void FormuKilitle(int FormID)
        {
            HastaFormBO hFormBO = HastaFormBO.FromByFormID(FormID, userInfo);
            // Locking requires the form to be closed (IsFormAcikMi false) and not already locked.
            if(hFormBO.IsFormAcikMi())
            {
                throw new UyariException("Form Kapalı Olmadığı İçin Formu Kilitliyemezsiniz");
            }
            
            if(hFormBO.Kilit == EvetHayir.Evet)
            {
                throw new UyariException("Form Zaten Kilitlenmiş");
            }

            EntityManager entityManager = new EntityManager();
            hFormBO.Kilit = EvetHayir.Evet;
            entityManager.Update(hFormBO.HastaForm);
        }

        //--23--
        public void FormunKilidiniAc(int FormID)
        {
            HastaFormBO hFormBO = HastaFormBO.FromByFormID(FormID, userInfo);
            // Unlocking requires an open form. The flag is set to Hayir even if it already holds
            // that value.
            if (!hFormBO.IsFormAcikMi())
            {
                throw new UyariException("Form Kapalı.İşlem Yapamazsınız");
            }

            EntityManager entityManager = new EntityManager();
            hFormBO.Kilit = EvetHayir.Hayir;
            entityManager.Update(hFormBO.HastaForm);
        }

        //--24--
        public int YeniBagliForm(int FormID, int DoktorID, int KabulSekliID, DateTime FormTarihi, bool IsYeniFormOzelOlsun)
        {
            int BagliFormID = 0;
            return BagliFormID;

        }
    }
}
