/*
 * Sends a patient's forms to the Medula invoice service and keeps the local billing state in step
 * with the replies. Registering (FaturaKayit) and amount-only reading (FaturaTutarOku) both
 * resolve a billing period, either given or taken from the user's GrupUser row by
 * _FaturaDonemiBul, then call _FaturaEdilecekFormlariBul. That method picks the forms and builds
 * one hizmetDetayDVO per form with GetHizmetDetayDVO, using the lab and radiology text builders,
 * and totals the extra fee with GetIlaveUcret. FaturaIptal, FaturaTeslimNoOku and
 * FaturaTeslimNoBul instead start from the faturaTeslimNo that the patient-admission service
 * reports for the form's GssTakipNo. Successful replies are written back to the forms and their
 * items, and each item's GssTutar is zeroed and then set from the reply detail with the same
 * islemSiraNo.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenromex.Helper;
using Fenromex.Hastane.Servisler;
using Fenromex.Hastane.Entities;
using Fenromex.DBLayer.Queries;
using Fenromex.Medula.faturaKayitIslemleriWS;
using Fenromex.DBLayer.SQL;
using Fenromex.Medula.hastaKabulIslemleri;
using Fenromex.Hastane.Enums;
using Fenromex.DBLayer;
namespace Fenromex.Medula
{
    public class ServFaturaKayitIslemleri : BaseServis
    {
        ServFaturaIslemleri _servFaturaIslemleri;
        /// <summary>
        /// Web client for the invoice calls faturaKayit, faturaIptal, faturaOku and faturaTutarOku;
        /// the patient-admission reads (hastaKabulOku) go through a WSHastakabulIslemleri created
        /// inside each method that needs one.
        /// </summary>
        WSFaturaKayitIslemleri _WSFaturaKayitIslemleri;
        DbTable _DbTable;
        Parametre _Parametre;
        DBLayer.Database _Database;

        public ServFaturaKayitIslemleri(UserInfo info)
            : base(info)
        {
            this._servFaturaIslemleri = new ServFaturaIslemleri(info);
            _DbTable = new DbTable();

            // The parameter row supplies GSSUserName, which every request below converts to an
            // integer and sends as saglikTesisKodu, plus the extra-fee mode and the epikriz
            // lab/radiology switch read later.
            _Parametre = (Parametre)info.GetParametreTable();
            _Database = new DBLayer.Database("", "");

            _WSFaturaKayitIslemleri = new WSFaturaKayitIslemleri(info);
        }

        /// <summary>
        /// Derives the invoice date from the MedulaFaturaDonemAy/MedulaFaturaDonemYil stored on the
        /// current user's GrupUser row: the last day of that month, but no later than the value
        /// DateTimeHelper.MinTarih returns for the current time. A missing user row or a zero or
        /// negative month or year stops with a UyariException, so callers without an explicit
        /// period need those settings filled in.
        /// </summary>
        DateTime _FaturaDonemiBul()
        {
            DateTime maxTarih = DateTimeHelper.MinTarih(Sabitler.NowDateTime);
            DateTime faturaDonemi = new DateTime();
            IQuery query2 = QueryBase.From("GrupUser", "GS")
                                    .WhereAdd("GS.USERNAME = ? ", userInfo.UserName);

            IQuery query = query2.Select("GS");
            GrupUser gu = query.Single<GrupUser>();
            
            if (gu == null)
            {
                throw new UyariException("Kullanıcı Bilgilerine Ulaşılamadı");
            }
            
            int ay = gu.MedulaFaturaDonemAy;
            int yil = gu.MedulaFaturaDonemYil;

            if (yil <= 0 || ay <= 0)
            {
                throw new UyariException("Faturalandırma Dönemi Belirtilmemiş.Lütfen Belirtiniz");   
            }

            // December is handled apart because month + 1 would be 13, which the DateTime
            // constructor rejects. For any other month, e.g. ay = 2, the code builds day 1 of
            // month 3 and steps back one day, giving the last day of February whether it has 28 or
            // 29 days.
            if (ay == 12)
            {
                faturaDonemi = new DateTime(yil, ay, 31);
            }
            else
            {
                faturaDonemi = new DateTime(yil, (ay + 1), 1).AddDays(-1);
            }

            // A period ending after the current-time limit is pulled back to that limit, so
            // billing for the running month uses the limit date instead of the month end.
            if (maxTarih < faturaDonemi)
            {
                faturaDonemi = maxTarih;
            }

            if (faturaDonemi > maxTarih)
            {
                throw new UyariException("Fatura Kesim Tarihi Bu Aydan Büyük Bir Tarih Olamaz.Medula Fatura Dönemini Kontrol Ediniz");
            }

            return faturaDonemi;
        }

        /// <summary>
        /// Single-form entry that takes its period from the user's settings. All four FaturaKayit
        /// overloads end in the list-and-period overload below.
        /// </summary>
        public faturaCevapDVO FaturaKayit(int FormID)
        {
            List<int> FormList = new List<int>();
            FormList.Add(FormID);
            DateTime faturaDonemi = _FaturaDonemiBul();
            return FaturaKayit(FormList, faturaDonemi);
        }

        public faturaCevapDVO FaturaKayit(int FormID,DateTime FaturaDonemi)
        {
            List<int> FormList = new List<int>();
            FormList.Add(FormID);
            return FaturaKayit(FormList, FaturaDonemi);
        }

        public faturaCevapDVO FaturaKayit(List<int> FormList)
        {
            DateTime faturaDonemi = _FaturaDonemiBul();
            return FaturaKayit(FormList, faturaDonemi);
        }

        /// <summary>
        /// Registers one invoice for the selected forms. It collects the forms and the request
        /// data, marks the forms, records a MedulaBasvuruFatura row for the period and calls
        /// faturaKayit. On success it stores the totals, faturaTeslimNo and per-item amounts. On an
        /// error reply it records the message on the first form and throws. When the call itself
        /// fails, it asks the patient-admission service whether an invoice was created anyway.
        /// </summary>
        public faturaCevapDVO FaturaKayit(List<int> FormList,DateTime FaturaDonemi)
        {
            FormBilgileri formBilgileri = _FaturaEdilecekFormlariBul(FormList, FaturaDonemi);
            EntityManager entityManager = new EntityManager();

            // A non-empty hataMesaji means _FaturaEdilecekFormlariBul stopped early. In that case
            // only IlkHastaForm is filled, so the failure is recorded on it before the list or
            // detail data is touched.
            if (!StringHelper.IsEmpty(formBilgileri.hataMesaji))
            {
                formBilgileri.IlkHastaForm.MedulaFaturasiKesildiBasarisiz(entityManager, formBilgileri.hataMesaji);
                throw new UyariException(formBilgileri.hataMesaji);
            }

            List<HastaFormBO> faturaEdilecekFormlar = formBilgileri.FaturaEdilecekFormlar;
            // _FaturaEdilecekFormlariBul returns an error message instead of an empty list, so
            // index 0 exists here. The first form supplies the basvuru number and the reference
            // number for the whole request.
            HastaFormBO ilkHastaForm = faturaEdilecekFormlar[0];

            // Every selected form is set to MedulaFaturaDurumu -1 before the request. The reply
            // handling and most failure branches below set it back to 0; the branch that finds an
            // invoice on the service side hands the forms to FaturaTeslimNoBul instead.
            foreach (HastaFormBO hastaForm in faturaEdilecekFormlar)
            {
                hastaForm.MedulaFaturaDurumuDegistir(entityManager, -1);
            }

            // The row is inserted before the call with only BasvuruNo and the period. It gets
            // Basaridurumu 1 or -1 only once a reply is processed. If the call throws, the row
            // stays as inserted, and FaturaTeslimNoBul later looks for such a row (Basaridurumu
            // NULL or 0) to learn which invoice date to read with.
            MedulaBasvuruFatura MedulaBasvuruFatura = new MedulaBasvuruFatura();
            MedulaBasvuruFatura.BasvuruNo = ilkHastaForm.GssHastaBasvuruNo;
            MedulaBasvuruFatura.Tarih = FaturaDonemi;
                
            entityManager.Insert(MedulaBasvuruFatura);

            faturaGirisDVO faturaGirisDVO = new faturaGirisDVO();

            DateTime dateForHour = Sabitler.NowDateTime;
            faturaGirisDVO.faturaTarihi = DateTimeHelper.ToDateString(FaturaDonemi);
            faturaGirisDVO.saglikTesisKodu = StringHelper.ToInt32(_Parametre.GSSUserName);
            faturaGirisDVO.trafikKazasiOdemeYuzdesi = 0;
            // One hizmetDetayDVO per selected form, in the same order as FaturaEdilecekFormlar.
            faturaGirisDVO.hizmetDetaylari = formBilgileri.hizmetDetayList.ToArray();
            // The extra fee has already been summed over all forms and possibly capped in
            // _FaturaEdilecekFormlariBul; it is sent once for the whole invoice.
            faturaGirisDVO.ilaveUcret = Convert.ToDouble(formBilgileri.ilaveUcret);
            // The reference is the current hour, minute and second with no zero padding, then an
            // underscore and the first form's ID. For example, 9:05:07 for form 1234 gives
            // "957_1234".
            faturaGirisDVO.faturaRefNo = dateForHour.Hour.ToString() + dateForHour.Minute.ToString() + dateForHour.Second.ToString() + "_" + ilkHastaForm.FormID.ToString();
            faturaGirisDVO.hastaBasvuruNo = ilkHastaForm.GssHastaBasvuruNo;

            faturaCevapDVO faturaCevapDVO;
            try
            {
                faturaCevapDVO = _WSFaturaKayitIslemleri.faturaKayit(faturaGirisDVO);
            }
            catch (Exception ex)
            {
                // The call failed without a reply. The failure is recorded on the first form, and
                // the admission record for the first form's GssTakipNo is read to see whether the
                // service created the invoice regardless.
                ilkHastaForm.MedulaFaturasiKesildiBasarisiz(entityManager, "Bağlantı Problemi:" + ex.Message);
               
                WSHastakabulIslemleri _WSHastakabulIslemleri = new WSHastakabulIslemleri(userInfo);
                takipOkuGirisDVO takipOkuGirisDVO = new takipOkuGirisDVO();
                takipOkuGirisDVO.saglikTesisKodu = Convert.ToInt32(_Parametre.GSSUserName);
                takipOkuGirisDVO.takipNo = ilkHastaForm.GssTakipNo;

                takipDVO takipDVO;
                try
                {
                    // If this read also fails, the forms are put back to status 0 and the read's
                    // own exception is rethrown, not the original one.
                    takipDVO = _WSHastakabulIslemleri.hastaKabulOku(takipOkuGirisDVO);
                }
                catch (Exception)
                {
                    foreach (HastaFormBO hastaForm in faturaEdilecekFormlar)
                    {
                        hastaForm.MedulaFaturaDurumuDegistir(entityManager, 0);
                    }
                    throw;
                }

                if (takipDVO == null)
                {
                    foreach (HastaFormBO hastaForm in faturaEdilecekFormlar)
                    {
                        hastaForm.MedulaFaturaDurumuDegistir(entityManager, 0);
                    }
                    throw new UyariException("Medulada Takip  bulunamadı");
                }
                
                string faturaTeslimNo = takipDVO.faturaTeslimNo;

                // No faturaTeslimNo means no invoice exists on the service side. The forms are
                // reset to 0 and a MedulaException with code "1000" carries the first call's
                // exception message.
                if (StringHelper.IsEmpty(faturaTeslimNo) || faturaTeslimNo == "0")
                {
                        foreach (HastaFormBO hastaForm in faturaEdilecekFormlar)
                        {
                            hastaForm.MedulaFaturaDurumuDegistir(entityManager, 0);
                        }
                        throw new MedulaException("1000", "Medula Bağlantı Sağlanamadı:" + ex.Message);                    
                }
                else
                {
                    // A faturaTeslimNo exists, so the invoice was created even though the call
                    // failed. FaturaTeslimNoBul reads it back and stores its amounts on the forms,
                    // yet the caller still gets a "1000" MedulaException reporting the failed
                    // connection.
                    foreach (HastaFormBO hastaForm in faturaEdilecekFormlar)
                    {
                        FaturaTeslimNoBul(hastaForm);
                    }
                    throw new MedulaException("1000", "Medula Bağlantı Sağlanamadı");
                }
            }

            // A reply arrived, so the -1 marker is cleared before the result code is examined.
            foreach (HastaFormBO hastaForm in faturaEdilecekFormlar)
            {
                hastaForm.MedulaFaturaDurumuDegistir(entityManager, 0);
            }

            // Any result other than "0000" is a failure. For "0002" the message is built by
            // joining hataKodu and hataMesaji from every hataliKayitlar entry, with no separator
            // between entries. Other codes, or a "0002" with no entries, fall back to the code and
            // sonucMesaji. The joined text is stored on the first form, but the thrown exception
            // carries only the service's code and message.
            if (faturaCevapDVO.sonucKodu != "0000")
            {
                string hataMesaji = "";
                if (faturaCevapDVO.sonucKodu == "0002")
                {
                    if (faturaCevapDVO.hataliKayitlar != null)
                    {
                        foreach (faturaHataDVO item in faturaCevapDVO.hataliKayitlar)
                        {
                            string str = "Hata Kodu :" + item.hataKodu + "Hata Mesajı:" + item.hataMesaji;
                            hataMesaji = hataMesaji + str;         
                        }
                    }
                }
                else
                {
                    hataMesaji = "sonucKodu :" + faturaCevapDVO.sonucKodu + "sonucMesaji:" + faturaCevapDVO.sonucMesaji;
                }

                if (StringHelper.IsEmpty(hataMesaji))
                {
                    hataMesaji = "sonucKodu :" + faturaCevapDVO.sonucKodu + "sonucMesaji:" + faturaCevapDVO.sonucMesaji;
                }

                // Marks the period row as failed, so FaturaTeslimNoBul will no longer pick it up.
                MedulaBasvuruFatura.Basaridurumu = -1;
                entityManager.Update(MedulaBasvuruFatura);

                ilkHastaForm.MedulaFaturasiKesildiBasarisiz(entityManager, hataMesaji);
                throw new MedulaException(faturaCevapDVO.sonucKodu, faturaCevapDVO.sonucMesaji);
            }
            else
            {
                // Detail entries are read until the first null one. A returned entry is matched to
                // a submitted form by GssTakipNo, and the matched form is used directly, so every
                // takipNo in the reply is expected to belong to one of the forms sent.
                foreach (faturaDetayDVO item in faturaCevapDVO.faturaDetaylari)
                {
                    if (item == null)
                    {
                        //bu aslında takip no undur.boş gelirse geçsin
                        break;
                    }
                    HastaFormBO hastaForm = null;
                    foreach (HastaFormBO hItem in faturaEdilecekFormlar)
                    {
                        if (hItem.GssTakipNo == item.takipNo)
                        {
                            hastaForm = hItem;
                            break;
                        }
                    }

                    // Stores the entry's total, the invoice-wide faturaTeslimNo and the period on
                    // the form.
                    hastaForm.MedulaFaturasiKesildiBasarili(entityManager, Convert.ToDecimal(item.takipToplamTutar), faturaCevapDVO.faturaTeslimNo, FaturaDonemi);
                    List<HastaFormItem> hastaItemList = hastaForm.HastaFormItems();

                    // Each item starts at 0 and takes islemTutari from the detail whose
                    // islemSiraNo equals its GssIslemSiraNo. Items the reply does not list
                    // therefore end with GssTutar 0 instead of keeping an old amount.
                    foreach (HastaFormItem hastaFormItem in hastaItemList)
                    {
                        hastaFormItem.GssTutar = 0;
                        foreach (islemDetayDVO islemDetayDVO in item.islemDetaylari)
                        {
                            if (islemDetayDVO.islemSiraNo == hastaFormItem.GssIslemSiraNo)
                            {
                                hastaFormItem.GssTutar = Convert.ToDecimal(islemDetayDVO.islemTutari);
                                break;
                            }
                        }
                        entityManager.Update(hastaFormItem);
                    }                    
                }

                // Only the success path records the extra fee that was sent, taken back from the
                // request's double value.
                MedulaBasvuruFatura.Basaridurumu = 1;
                MedulaBasvuruFatura.IlaveUcret = Convert.ToDecimal(faturaGirisDVO.ilaveUcret);
                entityManager.Update(MedulaBasvuruFatura);

                return faturaCevapDVO;
            }
        }

        /// <summary>
        /// Cancels the invoice that the form's admission record points to. It finds every local
        /// form of the same patient and basvuru number whose GSS invoice row carries that
        /// faturaTeslimNo, sets them to status 1 and calls faturaIptal. On success, or when a
        /// failed call turns out to have removed the invoice anyway, those forms are marked as
        /// cancelled. In the second case the method returns null instead of the service reply, so
        /// callers must accept a null result.
        /// </summary>
        public faturaIptalCevapDVO FaturaIptal(int FormID)
        {
            HastaFormBO hastaFormBasvuru = HastaFormBO.FromByFormID(FormID, userInfo);
            
            if (StringHelper.IsEmpty(hastaFormBasvuru.GssTakipNo))
            {
                throw new UyariException("Form GSS Takip No Alınmamış");
            }

            WSHastakabulIslemleri _WSHastakabulIslemleri = new WSHastakabulIslemleri(userInfo);
            takipOkuGirisDVO takipOkuGirisDVO = new takipOkuGirisDVO();
            takipOkuGirisDVO.saglikTesisKodu = Convert.ToInt32(_Parametre.GSSUserName);
            takipOkuGirisDVO.takipNo = hastaFormBasvuru.GssTakipNo;
            takipDVO takipDVO = _WSHastakabulIslemleri.hastaKabulOku(takipOkuGirisDVO);
            if (takipDVO == null)
            {
                throw new UyariException("Medulada Takip bulunamadı");
            }

            EntityManager entityManager = new EntityManager();
            // When the service holds no invoice, a local "invoiced" flag is cleared to match
            // before the warning is thrown. Nothing is cancelled remotely in that case.
            if (StringHelper.IsEmpty(takipDVO.faturaTeslimNo) || takipDVO.faturaTeslimNo == "0")
            {
                if (hastaFormBasvuru.IsMedulaFaturasiKesilmisMi())
                {
                    hastaFormBasvuru.MeduladaFaturaEdilmediYap(entityManager);
                }

                throw new UyariException("Fatura Teslim No Almamış");
            }
            // The inner join on HastaFormGSSFatura limits the list to forms that have a local
            // invoice row with exactly this faturaTeslimNo. Forms of the same application that
            // were billed under another number are left alone.
            IQuery query1 = QueryBase.From("HastaForm", "HF")
                                    .InnerJoin("HF.HastaFormGSSFatura", "HFGF", null).WhereAdd("HF.HASTA_ID = ? ", hastaFormBasvuru.HastaID)
                                    .WhereAdd("HF.GSS_HASTA_BASVURU_NO = ? ", hastaFormBasvuru.GssHastaBasvuruNo)
                                    .WhereAdd("HFGF.GSS_TESLIM_NO = ? ", takipDVO.faturaTeslimNo);

            List<HastaFormBO> hastaFormList = HastaFormBO.FromByQueryAsList(query1, userInfo);

            foreach (HastaFormBO item in hastaFormList)
            {
                // Status 1 is set on every affected form before the cancel request. The shown
                // paths do not set it back themselves; the MedulaFaturasiIptalEdildiBasarili calls
                // below are the only further changes.
                item.MedulaFaturaDurumuDegistir(entityManager, 1);
            }

            faturaIptalGirisDVO faturaIptalGirisDVO = new faturaIptalGirisDVO();

            List<string> faturaTeslimNoList = new List<string>();

            faturaTeslimNoList.Add(takipDVO.faturaTeslimNo);
            // The request takes an array of faturaTeslimNo values; here it always holds the single
            // number from the admission record.
            faturaIptalGirisDVO.faturaTeslimNo = faturaTeslimNoList.ToArray();
            faturaIptalGirisDVO.saglikTesisKodu = Convert.ToInt32(_Parametre.GSSUserName);

            faturaIptalCevapDVO faturaIptalCevapDVO;

            try
            {
                faturaIptalCevapDVO = _WSFaturaKayitIslemleri.faturaIptal(faturaIptalGirisDVO);
            }
            catch (Exception)
            {
                //Medula tarafında fatura Silinmiş olabilir
                takipOkuGirisDVO takipOkuGirisDVO2 = new takipOkuGirisDVO();
                takipOkuGirisDVO2.saglikTesisKodu = Convert.ToInt32(_Parametre.GSSUserName);
                takipOkuGirisDVO2.takipNo = hastaFormBasvuru.GssTakipNo;

                // The same WSHastakabulIslemleri is reused to re-read the admission record after
                // the cancel call threw.
                takipDVO = _WSHastakabulIslemleri.hastaKabulOku(takipOkuGirisDVO2);

                if (takipDVO == null)
                {
                    throw new UyariException("Medulada Takip bulunamadı");
                }

                // The admission record no longer has a faturaTeslimNo, so the cancellation is
                // treated as done: the forms are marked cancelled and null is returned. If the
                // number is still there, the cancel did not happen and a "1000" MedulaException is
                // thrown.
                if (StringHelper.IsEmpty(takipDVO.faturaTeslimNo) || takipDVO.faturaTeslimNo == "0")
                {
                    foreach (HastaFormBO item in hastaFormList)
                    {
                        item.MedulaFaturasiIptalEdildiBasarili(entityManager);
                    }

                    return null;
                }
                else
                {
                    throw new MedulaException("1000", "Medula Bağlantı Sağlanamadı");
                }
            }

            // A reply with a non-"0000" code throws with the service's code and message, and the
            // forms stay at status 1.
            if (faturaIptalCevapDVO.sonucKodu != "0000")
            {
                throw new MedulaException(faturaIptalCevapDVO.sonucKodu, faturaIptalCevapDVO.sonucMesaji);
            }
            else
            {
                foreach (HastaFormBO item in hastaFormList)
                {
                    item.MedulaFaturasiIptalEdildiBasarili(entityManager);
                }
                return faturaIptalCevapDVO;
            }
        }

        /// <summary>
        /// Reconciles a form's local invoice row with the service and then reads the invoice. The
        /// local row counts only if its GSS_TESLIM_NO is non-empty. Without a local row the method
        /// always throws, with a message that depends on whether the service has a faturaTeslimNo.
        /// With a local row but no remote number, the local billing data is wiped before throwing.
        /// Only when both sides agree is faturaOku called and its reply returned.
        /// </summary>
        public faturaOkuCevapDVO FaturaTeslimNoOku(int FormID)
        {
            HastaFormBO hastaForm = HastaFormBO.FromByFormID(FormID, userInfo);
            HastaFormGSSFatura hastaFormGSSFatura = QueryBase.From("HastaFormGSSFatura", "HFGF")
                                                             .WhereAdd("HFGF.FORM_ID = ? ", FormID)
                                                             .WhereAdd("ISNULL(HFGF.GSS_TESLIM_NO,'') != '' ")
                                                             .Single<HastaFormGSSFatura>();

            WSHastakabulIslemleri _WSHastakabulIslemleri = new WSHastakabulIslemleri(userInfo);
            takipOkuGirisDVO takipOkuGirisDVO = new takipOkuGirisDVO();
            takipOkuGirisDVO.saglikTesisKodu = Convert.ToInt32(_Parametre.GSSUserName);
            takipOkuGirisDVO.takipNo = hastaForm.GssTakipNo;
            takipDVO takipDVO = _WSHastakabulIslemleri.hastaKabulOku(takipOkuGirisDVO);
            
            if (takipDVO == null)
            {
                throw new UyariException("Medulada Takip  bulunamadı");
            }

            EntityManager entityManager = new EntityManager();

            // If the service has a number but no local row holds it, the user is told to delete
            // the Medula invoice and issue it again rather than having it re-linked here.
            if (hastaFormGSSFatura == null)
            {
                if (StringHelper.IsEmpty(takipDVO.faturaTeslimNo) || takipDVO.faturaTeslimNo == "0")
                {
                    throw new UyariException("Fatura Teslim No Almamış");
                }
                else
                {
                    throw new UyariException("Lütfen Önce Medula Faturasını Silin Sonra Tekrar Medula Faturasını Kesin");
                }

            }

            // When the service shows no invoice but a local invoice row exists, the local billing
            // data is wiped. Every active item of the form has its GSS amount reset.
            if (StringHelper.IsEmpty(takipDVO.faturaTeslimNo) || takipDVO.faturaTeslimNo == "0")
            {
                // The local row is removed before the items are zeroed; only items with IPTAL_FLG
                // = 'H' are touched.
                entityManager.Delete(hastaFormGSSFatura);

                List<HastaFormItem> hastaFormItemList = QueryBase.From("HastaFormItem", "HFI")
                                                       .WhereAdd("HFI.FORM_ID = ?", FormID)
                                                       .WhereAdd("HFI.IPTAL_FLG = 'H'")
                                                       .AsList<HastaFormItem>();
                foreach (HastaFormItem hastaFormItem in hastaFormItemList)
                {
                    hastaFormItem.GssTutar = 0;
                    entityManager.Update(hastaFormItem);
                }

                // The form-level total is cleared and MedulaFaturaDurumu returns to 0, so the form
                // can be billed again. The reset is then reported to the caller as a
                // UyariException.
                hastaForm.GssToplamTutar = 0;
                hastaForm.GssKontrolDurum = EvetHayir.Evet;
                hastaForm.MedulaFaturaDurumu = 0;

                entityManager.Update(hastaForm);

                throw new UyariException("Medula Faturası Kesilmemiş");
            }

            faturaOkuGirisDVO faturaOkuGirisDVO = new faturaOkuGirisDVO();

            faturaOkuGirisDVO.faturaTeslimNo = takipDVO.faturaTeslimNo;
            // The read uses the faturaTeslimNo reported by the service together with the date
            // stored on the local invoice row, so both must be present for faturaOku to be called.
            faturaOkuGirisDVO.faturaTarihi = DateTimeHelper.ToDateString(hastaFormGSSFatura.Tarih);
            faturaOkuGirisDVO.saglikTesisKodu = Convert.ToInt32(_Parametre.GSSUserName);

            faturaOkuCevapDVO faturaCevapDVO = _WSFaturaKayitIslemleri.faturaOku(faturaOkuGirisDVO);

            string aciklama = "";
            if (faturaCevapDVO.faturaDetaylari != null)
            {
                foreach (faturaCevapDetayDVO item in faturaCevapDVO.faturaDetaylari)
                {
                    var takipToplamtutar = item.takipToplamTutar;
                    
                    aciklama = item.aciklama;

                    if (takipDVO.takipNo == item.takipNo)
                    {
                        aciklama = "<b>Epikirizi :</b><br> " + aciklama;
                        break;
                    }

                    if (item.islemDetaylari != null)
                    {
                        foreach (islemDetayDVO item2 in item.islemDetaylari)
                        {
                            var islemTutari = item2.islemTutari;
                        }
                    }
                }
            }

            // The service reply is returned as received; this path writes nothing to the local
            // tables.
            return faturaCevapDVO;
        }

        /// <summary>
        /// Loads the form and delegates to the HastaFormBO overload.
        /// </summary>
        public bool FaturaTeslimNoBul(int FormID)
        {
            HastaFormBO hastaForm = HastaFormBO.FromByFormID(FormID, userInfo);
            return FaturaTeslimNoBul(hastaForm);
        }

        /// <summary>
        /// Pulls an existing Medula invoice into the local records. It returns true at once when
        /// the form is already marked invoiced, and false when the service has no faturaTeslimNo or
        /// faturaOku returns no details. Otherwise every form listed in the invoice gets its total,
        /// faturaTeslimNo, date and per-item amounts stored, and it returns true. FaturaKayit calls
        /// this after a failed call when an invoice turns out to exist.
        /// </summary>
        public bool FaturaTeslimNoBul(HastaFormBO hastaForm)
        {
            if (hastaForm.IsMedulaFaturasiKesilmisMi())
            {
                return true;
            }

            if (StringHelper.IsEmpty(hastaForm.GssTakipNo))
            {
                throw new UyariException("Form GSS Takip No Alınmamış");
            }

            WSHastakabulIslemleri _WSHastakabulIslemleri = new WSHastakabulIslemleri(userInfo);
            takipOkuGirisDVO takipOkuGirisDVO = new takipOkuGirisDVO();
            takipOkuGirisDVO.saglikTesisKodu = Convert.ToInt32(_Parametre.GSSUserName);
            takipOkuGirisDVO.takipNo = hastaForm.GssTakipNo;
            takipDVO takipDVO = _WSHastakabulIslemleri.hastaKabulOku(takipOkuGirisDVO);
            
            if (takipDVO == null)
            {
                throw new UyariException("Medulada Takip  bulunamadı");
            }

            if (StringHelper.IsEmpty(takipDVO.faturaTeslimNo) || takipDVO.faturaTeslimNo == "0")
            {
                return false;
            }
            
            // The invoice date is not on the admission record, so it is taken from the
            // MedulaBasvuruFatura row for this basvuru number whose BASARIDURUMU is NULL or 0.
            // FaturaKayit leaves exactly such a row when its call throws. Without one the user is
            // asked to enter the invoice date.
            IQuery queryBAsvuru = QueryBase.From("MedulaBasvuruFatura", "HF")
                                           .WhereAdd("HF.BASVURU_NO = ? ", hastaForm.GssHastaBasvuruNo)
                                           .WhereAdd("ISNULL(BASARIDURUMU,0) = 0");

            MedulaBasvuruFatura medulaBasvuruFatura = queryBAsvuru.Single<MedulaBasvuruFatura>();
            
            DateTime faturaTarihi;

            if (medulaBasvuruFatura != null)
            {
                faturaTarihi = medulaBasvuruFatura.Tarih;
            }
            else
            {
                throw new UyariException("Fatura Tarihini Giriniz");
            }

            

            faturaOkuGirisDVO faturaOkuGirisDVO = new faturaOkuGirisDVO();

            faturaOkuGirisDVO.faturaTeslimNo = takipDVO.faturaTeslimNo;
            faturaOkuGirisDVO.faturaTarihi = DateTimeHelper.ToDateString(faturaTarihi);
            faturaOkuGirisDVO.saglikTesisKodu = Convert.ToInt32(_Parametre.GSSUserName);
            faturaOkuCevapDVO faturaCevapDVO = _WSFaturaKayitIslemleri.faturaOku(faturaOkuGirisDVO);

            // No details in the reply leaves everything unchanged and reports false.
            if (faturaCevapDVO.faturaDetaylari == null)
            {
                return false;
            }

            EntityManager entityManager = new EntityManager();
            foreach (faturaCevapDetayDVO item in faturaCevapDVO.faturaDetaylari)
            {
                if (item == null)
                {
                    //bu aslında takip no undur.boş gelirse geçsin
                    break;
                }

                // Forms are found through protokolNo, which GetHizmetDetayDVO fills with the
                // FormID, rather than by takipNo as in FaturaKayit. Forms not in the caller's
                // selection are therefore updated too if the invoice lists them.
                HastaFormBO hastaFormItem = HastaFormBO.FromByFormID(StringHelper.ToInt32(item.protokolNo), userInfo);
                hastaFormItem.MedulaFaturasiKesildiBasarili(entityManager, Convert.ToDecimal(item.takipToplamTutar), faturaCevapDVO.faturaTeslimNo, faturaTarihi);                
                List<HastaFormItem> hastaItemList = hastaFormItem.HastaFormItems();

                // Same item update as in FaturaKayit: zero every item, then copy islemTutari from
                // the detail with the matching islemSiraNo.
                foreach (HastaFormItem item2 in hastaItemList)
                {
                    item2.GssTutar = 0;
                    foreach (islemDetayDVO item3 in item.islemDetaylari)
                    {
                        if (item3.islemSiraNo == item2.GssIslemSiraNo)
                        {
                            item2.GssTutar = Convert.ToDecimal(item3.islemTutari);
                            break;
                        }
                    }
                    entityManager.Update(item2);
                }
            }

            return true;
        }

        /// <summary>
        /// Amount-only counterpart of FaturaKayit; its overloads resolve the period in the same way
        /// and end in the list-and-period overload.
        /// </summary>
        public faturaCevapDVO FaturaTutarOku(int FormID)
        {
            List<int> FormList = new List<int>();
            FormList.Add(FormID);
            DateTime faturaDonemi = _FaturaDonemiBul();
            return FaturaTutarOku(FormList, faturaDonemi);
        }

        public faturaCevapDVO FaturaTutarOku(int FormID, DateTime FaturaDonemi)
        {
            List<int> FormList = new List<int>();
            FormList.Add(FormID);
            return FaturaTutarOku(FormList, FaturaDonemi);
        }

        public faturaCevapDVO FaturaTutarOku(List<int> FormList)
        {
            DateTime faturaDonemi = _FaturaDonemiBul();
            return FaturaTutarOku(FormList, faturaDonemi);
        }

        /// <summary>
        /// Sends the same request that FaturaKayit would send, but to faturaTutarOku. It does not
        /// change MedulaFaturaDurumu, inserts no MedulaBasvuruFatura row and does not catch call
        /// failures, so a failed call propagates unchanged. A successful reply stores the per-form
        /// total with MedulaFaturaTutariOkundu and overwrites the item GssTutar values.
        /// </summary>
        public faturaCevapDVO FaturaTutarOku(List<int> FormList, DateTime FaturaDonemi)
        {
            FormBilgileri formBilgileri = _FaturaEdilecekFormlariBul(FormList, FaturaDonemi);
            EntityManager entityManager = new EntityManager();

            if (!StringHelper.IsEmpty(formBilgileri.hataMesaji))
            {
                formBilgileri.IlkHastaForm.MedulaFaturasiKesildiBasarisiz(entityManager, formBilgileri.hataMesaji);
                throw new UyariException(formBilgileri.hataMesaji);
            }

            List<HastaFormBO> faturaEdilecekFormlar = formBilgileri.FaturaEdilecekFormlar;
            HastaFormBO ilkHastaForm = faturaEdilecekFormlar[0];


            faturaGirisDVO faturaGirisDVO = new faturaGirisDVO();

            DateTime dateForHour = Sabitler.NowDateTime;
            faturaGirisDVO.faturaTarihi = DateTimeHelper.ToDateString(FaturaDonemi);
            faturaGirisDVO.saglikTesisKodu = StringHelper.ToInt32(_Parametre.GSSUserName);
            faturaGirisDVO.trafikKazasiOdemeYuzdesi = 0;
            faturaGirisDVO.hizmetDetaylari = formBilgileri.hizmetDetayList.ToArray();
            faturaGirisDVO.ilaveUcret = Convert.ToDouble(formBilgileri.ilaveUcret);
            // Same unpadded hour-minute-second reference as in FaturaKayit, e.g. "957_1234" at
            // 9:05:07 for form 1234.
            faturaGirisDVO.faturaRefNo = dateForHour.Hour.ToString() + dateForHour.Minute.ToString() + dateForHour.Second.ToString() + "_" + ilkHastaForm.FormID.ToString();
            faturaGirisDVO.hastaBasvuruNo = ilkHastaForm.GssHastaBasvuruNo;

            faturaCevapDVO faturaCevapDVO = _WSFaturaKayitIslemleri.faturaTutarOku(faturaGirisDVO);

            // Unlike the registration path, each "0002" entry here also names its takipNo, and the
            // message is recorded with MedulaGonderimHatasiOlustu instead of marking an invoice
            // failure.
            if (faturaCevapDVO.sonucKodu != "0000")
            {
                string hataMesaji = "";
                if (faturaCevapDVO.sonucKodu == "0002")
                {
                    if (faturaCevapDVO.hataliKayitlar != null)
                    {
                        foreach (faturaHataDVO item in faturaCevapDVO.hataliKayitlar)
                        {
                            string str = "takip No:"+item.takipNo+" hata Kodu :" + item.hataKodu + " hata Mesajı:" + item.hataMesaji;
                            hataMesaji = hataMesaji + str;
                        }
                    }
                }
                else
                {
                    hataMesaji = "hataKodu :" + faturaCevapDVO.sonucKodu + " hataMesaji:" + faturaCevapDVO.sonucMesaji; 
                }

                ilkHastaForm.MedulaGonderimHatasiOlustu(entityManager, hataMesaji);
                throw new MedulaException(faturaCevapDVO.sonucKodu, faturaCevapDVO.sonucMesaji);
            }
            else
            {
                // Entries are read until the first null one and matched to the submitted forms by
                // GssTakipNo; the match is used directly, so each returned takipNo must belong to
                // a submitted form.
                foreach (faturaDetayDVO item in faturaCevapDVO.faturaDetaylari)
                {
                    if (item == null)
                    {
                        break;
                    }
                    HastaFormBO hastaForm = null;

                    foreach (HastaFormBO hItem in faturaEdilecekFormlar)
                    {
                        if (hItem.GssTakipNo == item.takipNo)
                        {
                            hastaForm = hItem;
                            break;
                        }
                    }
                    hastaForm.MedulaFaturaTutariOkundu(entityManager, Convert.ToDecimal(item.takipToplamTutar));
                    List<HastaFormItem> hastaItemList = hastaForm.HastaFormItems();

                    // Items missing from the reply end at 0, because every item is zeroed before
                    // the matching islemSiraNo is looked up.
                    foreach (HastaFormItem itemH in hastaItemList)
                    {
                        itemH.GssTutar = 0;
                        foreach (islemDetayDVO islemDetayDVO in item.islemDetaylari)
                        {
                            if (islemDetayDVO.islemSiraNo == itemH.GssIslemSiraNo)
                            {
                                itemH.GssTutar = Convert.ToDecimal(islemDetayDVO.islemTutari);
                                break;
                            }
                        }
                        entityManager.Update(itemH);
                    } 
                  
                }

                return faturaCevapDVO;
            }

        }

        /// <summary>
        /// Result of _FaturaEdilecekFormlariBul. When hataMesaji is set, only IlkHastaForm is
        /// guaranteed to be filled and the other fields may be null, so callers check hataMesaji
        /// first.
        /// </summary>
        class FormBilgileri
        {
            public List<hizmetDetayDVO> hizmetDetayList;
            public List<HastaFormBO> FaturaEdilecekFormlar;
            public decimal ilaveUcret;
            public string hataMesaji;
            public HastaFormBO IlkHastaForm;
        }

        /// <summary>
        /// Chooses the forms for one invoice and builds the request parts. Candidates are the first
        /// form plus the forms GetHastaFormByKriter returns for it with FormKriter.Epikiriz,
        /// ordered by FormId. With several IDs given, the list is narrowed to those IDs. With one
        /// ID, outpatient forms dated on or after the latest inpatient discharge are dropped.
        /// Problems are reported through hataMesaji; only an empty input list throws.
        /// </summary>
        FormBilgileri _FaturaEdilecekFormlariBul(List<int> FormList, DateTime FaturaDonemi)
        {
            FormBilgileri formBilgileri = new FormBilgileri();

            if (FormList.Count == 0)
            {
                throw new UyariException("Form Listesi Bulunamadı");
            }

            int ilkFormID = FormList[0];
            HastaFormBO ilkHastaForm = HastaFormBO.FromByFormID(ilkFormID, userInfo);
            formBilgileri.IlkHastaForm = ilkHastaForm;

            // An already invoiced first form ends the selection immediately; the other IDs are not
            // checked.
            if (ilkHastaForm.IsMedulaFaturasiKesilmisMi())
            {
                formBilgileri.hataMesaji = "CALRAREX:Medula Faturası Zaten Kesilmiş";
                return formBilgileri;
            }


            List<HastaFormBO> faturaEdilecekFormlar = ilkHastaForm.GetHastaFormByKriter((FormKriter.Epikiriz), FormOrderBy.FormId);
            // The first form is put at index 0, which callers rely on for the basvuru number and
            // reference number.
            faturaEdilecekFormlar.Insert(0, ilkHastaForm);
                       
            if (FormList.Count > 1)
            {
                // A form is kept only if its FormID is among the requested IDs.
                faturaEdilecekFormlar.RemoveAll(x => !x.FormID.In(FormList.ToArray()));

                if (faturaEdilecekFormlar.Exists(x => (x.TedaviTuru == TedaviTuru.Yatan)))
                {
                    // Inpatient forms whose first ward record shows a discharge after the billing
                    // period are dropped. Both dates pass through DateTimeHelper.MinTarih before
                    // they are compared.
                    faturaEdilecekFormlar.RemoveAll(x => ((x.TedaviTuru == TedaviTuru.Yatan) && (DateTimeHelper.MinTarih(x.GetServisHastaListesi()[0].CikisTarihi) > DateTimeHelper.MinTarih(FaturaDonemi))));
                }
            }

            // With a single requested form, the other related forms are kept. The latest discharge
            // date is taken from the first ward record of each inpatient form, and every
            // non-inpatient form whose date, after MinTarih, is on or after it is removed. For
            // example, with a discharge on day 10, outpatient forms from day 5 stay and those from
            // day 12 go.
            if (FormList.Count == 1 && faturaEdilecekFormlar.Count > 1)
            {
                if (faturaEdilecekFormlar.Exists(x => (x.TedaviTuru == TedaviTuru.Yatan)))
                {
                    DateTime? MaxTaburcuTarihi = null;
                    foreach (HastaFormBO item in faturaEdilecekFormlar)
                    {
                        if (item.TedaviTuru == TedaviTuru.Yatan)
                        {
                            List<ServisHasta> hastaServisList = item.GetServisHastaListesi();
                            if (MaxTaburcuTarihi == null)
                            {
                                MaxTaburcuTarihi = hastaServisList[0].CikisTarihi;
                            }
                            else
                            {
                                if (hastaServisList[0].CikisTarihi > MaxTaburcuTarihi)
                                {
                                    MaxTaburcuTarihi = hastaServisList[0].CikisTarihi;
                                }
                            }
                        }
                    }

                    if (MaxTaburcuTarihi != null)
                    {
                        faturaEdilecekFormlar.RemoveAll(x => (((DateTimeHelper.MinTarih(x.Tarih) >= MaxTaburcuTarihi)) && (!(x.TedaviTuru == TedaviTuru.Yatan))));
                    }
                }
            }

            

            // The forms are checked in list order and the first failing one stops the search. If a
            // form is both open and not yet sent to Medula, the second message overwrites the
            // first and is the one returned.
            foreach (HastaFormBO item in faturaEdilecekFormlar)
            {
                if (item.IsFormAcikMi())
                {
                    formBilgileri.hataMesaji = string.Format("CALRAREX:{0} Nolu Form Açık Olduğu İçin Medula Faturasını Okuyamazsınız", item.FormID);
                }

                if (!item.IsMedulaGonderilmisMi())
                {
                    formBilgileri.hataMesaji = string.Format("CALRAREX:{0} Nolu Form Medulaya Kaydedilmediği İçin Medula Faturasını Okuyamazsınız", item.FormID); 
                }

                if (!StringHelper.IsEmpty(formBilgileri.hataMesaji))
                {
                    return formBilgileri;
                }
            }

            // The filters above can remove even the first form, so an empty list is reported as an
            // error instead of reaching the callers' index 0.
            if (faturaEdilecekFormlar.Count == 0)
            {
                formBilgileri.hataMesaji = "CALRAREX:Fatura Edilecek Form Listesi Bulunamadı";
                return formBilgileri;
            }

            decimal ilaveUcretToplam = 0;

            List<hizmetDetayDVO> hizmetDetayList = new List<hizmetDetayDVO>();

            foreach (HastaFormBO hastaForm in faturaEdilecekFormlar)
            {
                hizmetDetayDVO hizmetDetayDVO = GetHizmetDetayDVO(hastaForm);
                ilaveUcretToplam += GetIlaveUcret(hastaForm);
                hizmetDetayList.Add(hizmetDetayDVO);
            }

            // In the emergency-exempt mode the summed extra fee is capped at 216% of the
            // institution amount (ToplamKurumTutar) of the forms that are not outpatient emergency
            // visits. For example, a base of 500 gives a cap of 500 × 2 × 108 / 100 = 1080, so a
            // total of 1500 is cut to 1080. With a base of 0, any positive total becomes 0.
            if (ilaveUcretToplam > 0 && _Parametre.MedulaIlaveUcretGonderimSekli == "AcilDosyalardaGöndermeveEnFazlaYuzde200Gonder")
            {
                decimal altLimitTutar = 0;
                foreach (HastaFormBO hastaForm in faturaEdilecekFormlar)
                {
                    if (hastaForm.FrmTip != FrmTip.Ayaktan || hastaForm.AltFrmTip != AltFrmTip.Acil)
                    {
                        FormTutarBilgileri formTutarBilgileri = hastaForm.GetFormTutarBilgileri();
                        altLimitTutar += formTutarBilgileri.ToplamKurumTutar;
                    }
                }

                if (ilaveUcretToplam > altLimitTutar && ilaveUcretToplam > altLimitTutar * 2 * 108 / 100)
                {
                    ilaveUcretToplam = altLimitTutar * 2 * 108 / 100;
                }
            }

            formBilgileri.hizmetDetayList = hizmetDetayList;
            formBilgileri.FaturaEdilecekFormlar = faturaEdilecekFormlar;
            formBilgileri.ilaveUcret = ilaveUcretToplam;
            

            return formBilgileri;
        }

        /// <summary>
        /// Builds the per-form service entry: protokolNo is the FormID, which FaturaTeslimNoBul
        /// later uses to find the form again, and taburcuKodu starts at "1". Report sub-forms and
        /// admission types that do not require an epikriz return with no aciklama. For the rest, an
        /// epikriz anamnesis must exist. The text collects complaint, findings, notes, treatment
        /// result, operation notes and clinical course, puts address and phones in front, and can
        /// add lab and radiology results.
        /// </summary>
        hizmetDetayDVO GetHizmetDetayDVO(HastaFormBO hastaForm)
        {
            hizmetDetayDVO hizmetDetayDVO = new hizmetDetayDVO();

            hizmetDetayDVO.protokolNo = hastaForm.FormID.ToString();
            hizmetDetayDVO.takipNo = hastaForm.GssTakipNo;
            hizmetDetayDVO.taburcuKodu = "1";
            if (hastaForm.AltFrmTip == AltFrmTip.Rapor)
            {
                return hizmetDetayDVO;
            }
            HastaKabulSekli hastaKabulSekli = hastaForm.HastaKabulSekli();
            if (hastaKabulSekli.EpikirizZorunluDegil == EvetHayirInt.Evet)
            {
                return hizmetDetayDVO;
            }

            EpikirizFormu epikirizForm = hastaForm.GetFormEpikiriz();
            AnamnezBilgisi anamnezBilgisi = epikirizForm.GetAnamnezBilgisi();
            if (anamnezBilgisi == null)
            {
                throw new UyariException("Epikiriz Bilgisine Ulaşılamadı");
            }
            List<ServisHasta> serviceHastaList;

            // Inpatient forms must have at least one ward record; the discharge code comes from
            // the first record's CikisNedeni. Outpatient forms use MuayenCikisID only when it is
            // positive, otherwise the default "1" stays.
            if (hastaForm.FrmTip == FrmTip.Yatan)
            {
                serviceHastaList = hastaForm.GetServisHastaListesi();
                if (serviceHastaList.Count == 0)
                {
                    throw new UyariException("Yatış Bilgisine Ulaşılamadı");
                }

                hizmetDetayDVO.taburcuKodu = serviceHastaList[0].CikisNedeni.TaburcuKodu.ToString();                
            }
            else
            {
                if (anamnezBilgisi.MuayenCikisID > 0)
                {
                    hizmetDetayDVO.taburcuKodu = anamnezBilgisi.MuayenCikisID.ToString();
                }
            }

            // Each present anamnesis field is added with its label and a line break; empty fields
            // are skipped.
            string str7 = "";
            if (!StringHelper.IsEmpty(anamnezBilgisi.Sikayeti))
            {
                str7 = "Şikayeti:" + anamnezBilgisi.Sikayeti;
                hizmetDetayDVO.aciklama = hizmetDetayDVO.aciklama + str7 + Environment.NewLine;
            }
            if (!StringHelper.IsEmpty(anamnezBilgisi.Bulgu))
            {
                str7 = "Bulguları:" + anamnezBilgisi.Bulgu;
                hizmetDetayDVO.aciklama = hizmetDetayDVO.aciklama + str7 + Environment.NewLine;
            }
            if (!StringHelper.IsEmpty(anamnezBilgisi.Notlar))
            {
                str7 = " Notlar:" + anamnezBilgisi.Notlar;
                hizmetDetayDVO.aciklama = hizmetDetayDVO.aciklama + str7 + Environment.NewLine;
            }
            if (!StringHelper.IsEmpty(anamnezBilgisi.TedaviSonuc))
            {
                str7 = "Tedavi Sonuç:" + anamnezBilgisi.TedaviSonuc;
                hizmetDetayDVO.aciklama = hizmetDetayDVO.aciklama + str7 + Environment.NewLine;
            }

            List<AmeliyatFormNot> ameliyatNotList = epikirizForm.GetAmeliyatFormNot();
            if (ameliyatNotList.Count > 0)
            {
                foreach (AmeliyatFormNot item in ameliyatNotList)
                {
                    hizmetDetayDVO.aciklama = hizmetDetayDVO.aciklama + "Ameliyat Notu :" + item.AmeliyatNot + Environment.NewLine;
                }
            }

            // The first clinical-course entry is added after "Klinik Seyir:" without its date or a
            // trailing line break. Later entries each get the date, the text and a line break.
            List<HastaFormKlinikTakip> hastaFormKlinikTakip = epikirizForm.GetKlinikSeyir();
            int temp = 0;
            foreach (HastaFormKlinikTakip item in hastaFormKlinikTakip)
            {
                if (temp == 0)
                {
                    hizmetDetayDVO.aciklama = hizmetDetayDVO.aciklama + "Klinik Seyir:" + item.Aciklama;
                }
                else
                {
                    hizmetDetayDVO.aciklama = hizmetDetayDVO.aciklama + DateTimeHelper.ToDateString(item.Tarih) + " " + item.Aciklama + Environment.NewLine;
                }
                temp++;
            }

            // The address and phone block is put in front of everything gathered so far. When a
            // work phone exists it is appended to the phone after a dash.
            str7 = string.Format("[Adres:{0},Telefon:{1}]", hastaForm.Hastası().Adres, hastaForm.Hastası().Tel);
            if (!StringHelper.IsEmpty(hastaForm.Hastası().Istelefon))
            {
                str7 = string.Format("[Adres:{0},Telefon:{1}-{2}]", hastaForm.Hastası().Adres, hastaForm.Hastası().Tel, hastaForm.Hastası().Istelefon);
            }
            hizmetDetayDVO.aciklama = str7 + hizmetDetayDVO.aciklama + Environment.NewLine;
           
            // Lab and radiology text is appended only when the MedulaEpikirizBirlikteLabRadSonuc
            // parameter is Evet. The form ID is recovered from protokolNo, and the form type is
            // passed as its database integer.
            if (_Parametre.MedulaEpikirizBirlikteLabRadSonuc == EvetHayirInt.Evet)
            {
                hizmetDetayDVO.aciklama += LabTextHazirla(StringHelper.ToInt32(hizmetDetayDVO.protokolNo), hastaForm.FrmTip.DBValueToInt());
                hizmetDetayDVO.aciklama += RadTextHazirla(StringHelper.ToInt32(hizmetDetayDVO.protokolNo), hastaForm.FrmTip.DBValueToInt());
            }
            //medula kuralına uygun olsun diye

            if (StringHelper.ToInt32(hizmetDetayDVO.taburcuKodu) <= 0)
            {
                // Any code that does not parse to a positive number, including an empty one, falls
                // back to "1".
                hizmetDetayDVO.taburcuKodu = "1";
            }
            // StringHelper.Mid is asked for 1000 characters from position 0. Because the address
            // block comes first and the lab and radiology text last, any cut falls on the later
            // parts of the text.
            hizmetDetayDVO.aciklama = StringHelper.Mid(hizmetDetayDVO.aciklama, 0, 1000);
            return hizmetDetayDVO;
        }


        /// <summary>
        /// Row shape for the lab query; the property names match the selected column names.
        /// </summary>
        private class TempLabOrnekleriView
        {
            public DateTime ISTEM_TARIH { get; set; }
            public string TUPADI { get; set; }
            public int ORNEK_ID { get; set; }
            public string ADI { get; set; }
            public string ALT_ADI { get; set; }
            public string TEXT_BULGU { get; set; }
            public string BULGU { get; set; }
            public string BIRIM { get; set; }
        }

        /// <summary>
        /// Row shape for the radiology query; the property names match the selected column names.
        /// </summary>
        private class TempRadyolojiText
        {
            public DateTime TARIH { get; set; }
            public string RAPOR { get; set; }
            public string ADI { get; set; }
        }

        /// <summary>
        /// Turns the approved lab results of a form into plain text. Rows come ordered by approval
        /// date, sample, tube, service and subgroup order. A request date that differs from the
        /// previous row's starts a new date heading, separated from earlier text by a blank line. A
        /// group heading is written when a row has a subgroup name and its group differs from the
        /// last one in the same sample. Each result follows as "subgroup:value unit" with no
        /// separator between results. Example: two rows on date D1, group G, subgroups A = 5 mg and
        /// B = 7 mg, give "D1", a line break, a blank line, "G:", a line break and then "A:5 mgB:7
        /// mg".
        /// </summary>
        string LabTextHazirla(int FormID, int FrmTip)
        {
            string strQuery2;
            // Form type 1 also joins HIZMETLER on KOD_ID, so only rows with a matching service are
            // read; other types read the view alone. Both queries keep only rows with an
            // ONAY_TARIHI.
            if (FrmTip == 1)
            {
                strQuery2 = string.Format(@"
                    SELECT
                        L.ISTEM_TARIH,
                        L.TUPADI,
                        L.ORNEK_ID,
                        L.ADI,
                        L.ALT_ADI,
                        L.TEXT_BULGU,
                        L.BULGU,
                        L.BIRIM
                    FROM
                        LAB_ORNEKLERI_VIEW L,
                        HIZMETLER H (NOLOCK)
                    WHERE
                        L.FORM_ID = {0} AND H.KOD_ID = L.KOD_ID AND
                        L.ONAY_TARIHI IS NOT NULL
                    ORDER BY CONVERT(VARCHAR(10),L.ONAY_TARIHI,2), L.ORNEK_ID,L.TUPSIRA, L.HIZMETSIRA,L.ALTGRUPSIRA  ", FormID);
            }
            else
            {
                strQuery2 = string.Format(@"
                    SELECT
                        L.ISTEM_TARIH,
                        L.TUPADI,
                        L.ORNEK_ID,
                        L.ADI,
                        L.ALT_ADI,
                        L.TEXT_BULGU,
                        L.BULGU,
                        L.BIRIM
                    FROM
                        LAB_ORNEKLERI_VIEW L
                    WHERE
                        L.FORM_ID = {0} AND
                        L.ONAY_TARIHI IS NOT NULL
                    ORDER BY CONVERT(VARCHAR(10),L.ONAY_TARIHI,2), L.ORNEK_ID,L.TUPSIRA, L.HIZMETSIRA,L.ALTGRUPSIRA  ", FormID);
            }

            IQuerySQL queryFromSQL2 = QueryBase.FromSQL(strQuery2);

            List<TempLabOrnekleriView> tempLabOrnekleriViewList = queryFromSQL2.Fetch<TempLabOrnekleriView>().AsList<TempLabOrnekleriView>();


            DateTime istemtarih;
            string tarih = "";
            string aTarih = "";
            string tupadi;
            string grupadi;
            string subgrupadi;
            string txtbulgu;
            string bulgu;
            string birim;
            string sonuc = "";
            string bulguStr = "";
            string sonGrupAdi = "";
            int temp = 0;
            int lastOrnekID = 0;
            foreach (TempLabOrnekleriView item in tempLabOrnekleriViewList)
            {
                istemtarih = item.ISTEM_TARIH;
                tupadi = item.TUPADI;
                grupadi =item.ADI;
                subgrupadi = item.ALT_ADI;
                txtbulgu = item.TEXT_BULGU;
                bulgu = item.BULGU;
                birim = item.BIRIM;
                
                lastOrnekID = item.ORNEK_ID;
                // temp holds the previous row's sample ID (0 before the first row). A new sample
                // clears the remembered group, so its first subgrouped row always gets a group
                // heading.
                if (lastOrnekID != temp)
                {
                    sonGrupAdi = "";
                }
                
                tarih = DateTimeHelper.ToDateString(istemtarih);
                if (tarih != aTarih)
                {
                    if (StringHelper.IsEmpty(sonuc))
                    {
                        bulguStr = tarih + Environment.NewLine;
                    }
                    else
                    {
                        bulguStr = Environment.NewLine + Environment.NewLine + tarih + Environment.NewLine;
                    }
                    sonuc += bulguStr;
                }

                // The heading is tied to a non-empty subgroup name; rows without one never write a
                // group heading.
                if (!StringHelper.IsEmpty(subgrupadi) && sonGrupAdi != grupadi)
                {
                    //tms alt tetkilerden teknisyen kayıt olurken Alt_adi alanı grup adını(Radyoloji,tahlil) olarak ompiti doldurulmuş
                    //detay tetkilerden ise bu alan boş ya da işlemadı bilgisi doldurulmuş dolayısıyla
                    //hem tms alt deteyla ınfo hem topla esnasındaki dede bu text den dolayı sorun yaşamamak için eklendii 
                    bulguStr = Environment.NewLine + grupadi + ":" + Environment.NewLine;
                    sonuc += bulguStr;
                }

                // When BULGU is empty, TEXT_BULGU is used in its place. In the branch without a
                // subgroup name the line starts with a bare ":".
                if (!StringHelper.IsEmpty(subgrupadi))
                {
                    //subgrupadi=tms ek tetkikler grid deki parametre
                    if (!StringHelper.IsEmpty(bulgu)) 
                    {
                            bulguStr = subgrupadi + ":" + bulgu + " " + birim;
                    }
                    else
                    {
                        bulguStr = subgrupadi + ":" + txtbulgu + " " + birim;
                    }

                    sonuc += bulguStr;
                }
                else
                {
                    if (!StringHelper.IsEmpty(bulgu))
                    {
                        bulguStr = subgrupadi + ":" + bulgu + " " + birim;
                    }
                    else
                    {
                        bulguStr = subgrupadi + ":" + txtbulgu + " " + birim;
                    }
                    sonuc += bulguStr;
                }


                sonGrupAdi = grupadi;
                aTarih = tarih;
                temp = lastOrnekID;
            }
            return sonuc;
        }

        /// <summary>
        /// Turns the radiology reports of a form's items with IPTAL_FLG = 'H' into text. Only
        /// services whose own GSS_ISLEM_TIPI, or else their service type's GSS_ISLEM_TIPI, is one
        /// of the two tetkikveRadyolojiBilgileri values are read, ordered by EK10C descending with
        /// NULL treated as 0.
        /// </summary>
        string RadTextHazirla(int FormID, int FrmTip)
        {
            string strQuery2 = "";
            if (FrmTip == 1){
                strQuery2 = string.Format(@"SELECT
                                HFI.TARIH,
                                R.RAPOR,
                                H.ADI
                            FROM
                                HASTA_FORM_ITEM HFI (NOLOCK),
                                HASTA_FORM HF (NOLOCK),
                                RADYOLOJI_RAPOR R (NOLOCK),
                                HIZMETLER H (NOLOCK),
                                HIZMET_TURU HT (NOLOCK)
                            WHERE
                                HF.FORM_ID = {0} AND
                                HF.FORM_ID = HFI.FORM_ID AND
                                R.FORM_ID = HFI.FORM_ID AND
                                R.ITEM_ID = HFI.ITEM_ID AND
                                H.KOD_ID = HFI.HIZMET_ID AND
                                HFI.IPTAL_FLG = 'H' AND
                                H.TUR_ID = HT.KOD_ID AND
                                COALESCE(H.GSS_ISLEM_TIPI,HT.GSS_ISLEM_TIPI,'') IN ('tetkikveRadyolojiBilgileri_IsteyenDoktor','tetkikveRadyolojiBilgileri') ORDER BY ISNULL(H.EK10C,0) DESC ", FormID);
            }
            else{
                    strQuery2 = string.Format(@"SELECT
                                HFI.TARIH,
                                R.RAPOR,
                                H.ADI
                            FROM
                                HASTA_FORM_ITEM HFI (NOLOCK),
                                HASTA_FORM HF (NOLOCK),
                                RADYOLOJI_RAPOR R (NOLOCK),
                                HIZMETLER H (NOLOCK),
                                HIZMET_TURU HT (NOLOCK)
                            WHERE
                                HF.FORM_ID ={0} AND
                                HF.FORM_ID = HFI.FORM_ID AND
                                R.FORM_ID = HFI.FORM_ID AND
                                R.ITEM_ID = HFI.ITEM_ID AND
                                H.KOD_ID = HFI.HIZMET_ID AND
                                HFI.IPTAL_FLG = 'H' AND
                                H.TUR_ID = HT.KOD_ID AND
                                COALESCE(H.GSS_ISLEM_TIPI,HT.GSS_ISLEM_TIPI,'') IN ('tetkikveRadyolojiBilgileri_IsteyenDoktor','tetkikveRadyolojiBilgileri') ORDER BY ISNULL(H.EK10C,0) DESC ", FormID);
            }
            IQuerySQL queryFromSQL2 = QueryBase.FromSQL(strQuery2);
            List<TempRadyolojiText> tempRadyolojiTextList = queryFromSQL2.Fetch<TempRadyolojiText>().AsList<TempRadyolojiText>();

            string str = "";
            string item2;
            foreach (TempRadyolojiText item in tempRadyolojiTextList)
            {
                DateTime istemtarih = item.TARIH;
                string rapor = item.RAPOR;
                string adi = item.ADI;
               
                // Reports are stored as RTF and converted to plain text before they are appended.
                rapor = RTF.RTFToText(rapor);
                // Form type 1 writes "name:report"; other types put the item date in front, as
                // "date:name:report". Every entry ends with a line break.
                if (FrmTip == 1)
                {
                    item2 = adi + ":" + rapor;
                }
                else
                {
                    item2 = DateTimeHelper.ToDateString(istemtarih) + ":" + adi + ":" + rapor;
                }
                
                str += item2;
                str += Environment.NewLine;
                
            }

            return str;
        }

        /// <summary>
        /// Computes the extra fee a single form contributes, according to
        /// MedulaIlaveUcretGonderimSekli. Any mode string not handled below, including an empty
        /// one, yields 0. Callers sum the results, and in the emergency-exempt mode the sum is
        /// capped afterwards.
        /// </summary>
        decimal GetIlaveUcret(HastaFormBO hastaForm)
        {
            string ilaveUcretGonderimSekli = _Parametre.MedulaIlaveUcretGonderimSekli;
            if (StringHelper.IsEmpty(ilaveUcretGonderimSekli) && ilaveUcretGonderimSekli == "ilaveUcretGonderilmesin")
            {
                return 0;
            }

            FormTutarBilgileri formTutarBilgileri = hastaForm.GetFormTutarBilgileri();
            // Inpatient forms do not subtract a copay: KatilimPayi is set to 0 on the fetched
            // amounts before any mode uses it.
            if (hastaForm.FrmTip == FrmTip.Yatan)
            {
                formTutarBilgileri.KatilimPayi = 0;
            }

            // Emergency-exempt mode: outpatient emergency forms add nothing. Other forms add total
            // collections minus copay, and only when that difference is positive, e.g. 300 − 50 =
            // 250.
            if (ilaveUcretGonderimSekli == "AcilDosyalardaGöndermeveEnFazlaYuzde200Gonder")
            {
                if (hastaForm.FrmTip == FrmTip.Ayaktan && hastaForm.AltFrmTip == AltFrmTip.Acil)
                {
                    return 0;
                }
                else
                {
                    if (formTutarBilgileri.ToplamTahsilat <= 0)
                    {
                        return 0;
                    }

                    if (formTutarBilgileri.ToplamTahsilat - formTutarBilgileri.KatilimPayi <= 0)
                    {
                        return 0;
                    }

                    return  (formTutarBilgileri.ToplamTahsilat - formTutarBilgileri.KatilimPayi);
                }
            }
            else if (ilaveUcretGonderimSekli == "FaturaveVisaKadar")
            {             
                // Invoice-or-card mode: when the patient has an invoice, its total minus copay is
                // used, floored at 0. Without an invoice, the card-payment rule below applies.
                if (formTutarBilgileri.ToplamHastaFaturaTutar > 0)
                {
                    if (formTutarBilgileri.ToplamHastaFaturaTutar - formTutarBilgileri.KatilimPayi <= 0)
                    {
                        return 0;
                    }
                    else
                    {
                        return formTutarBilgileri.ToplamHastaFaturaTutar - formTutarBilgileri.KatilimPayi;
                    }
                }
                else
                {                    
                    if (formTutarBilgileri.ToplamVisaTahsilat <= 0)
                    {
                        return 0;
                    }

                    // When cash does not cover the copay, the shortfall is taken out of the card
                    // payments. For example, card 100, cash 20 and copay 50 give 100 − (50 − 20) =
                    // 70. When cash covers the copay, the full card amount is used.
                    if (formTutarBilgileri.ToplamNakitTahsilat < formTutarBilgileri.KatilimPayi)
                    {
                        return formTutarBilgileri.ToplamVisaTahsilat - (formTutarBilgileri.KatilimPayi - formTutarBilgileri.ToplamNakitTahsilat); 
                    }
                    else
                    {
                        return formTutarBilgileri.ToplamVisaTahsilat;
                    }
                }
            }
            else if (ilaveUcretGonderimSekli == "HastayaKesilenFaturaKadar")
            {
                // Patient-invoice mode: the invoice total minus copay, or 0 if there is no invoice
                // or the difference is not positive.
                if (formTutarBilgileri.ToplamHastaFaturaTutar <= 0)
                {
                    return 0;
                }

                if (formTutarBilgileri.ToplamHastaFaturaTutar - formTutarBilgileri.KatilimPayi <= 0)
                {
                    return 0;
                }                

                return formTutarBilgileri.ToplamHastaFaturaTutar - formTutarBilgileri.KatilimPayi;
            }
            else if (ilaveUcretGonderimSekli == "YapilanToplamTahsilatKadar")
            {
                // Total-collection mode: all collections minus copay, or 0 when either value is
                // not positive.
                if (formTutarBilgileri.ToplamTahsilat <= 0)
                {
                    return 0;
                }

                if (formTutarBilgileri.ToplamTahsilat - formTutarBilgileri.KatilimPayi <= 0)
                {
                    return 0;
                }

                return formTutarBilgileri.ToplamTahsilat - formTutarBilgileri.KatilimPayi;
            }
            else if (ilaveUcretGonderimSekli == "YapilanVisaTahsilatKadar")
            {
                
                // Card-collection mode uses the same card and cash rule as the no-invoice branch
                // of the invoice-or-card mode.
                if (formTutarBilgileri.ToplamVisaTahsilat <= 0)
                {
                    return 0;
                }

                if (formTutarBilgileri.ToplamNakitTahsilat < formTutarBilgileri.KatilimPayi)
                {
                    return formTutarBilgileri.ToplamVisaTahsilat - (formTutarBilgileri.KatilimPayi - formTutarBilgileri.ToplamNakitTahsilat);
                }
                else
                {
                    return formTutarBilgileri.ToplamVisaTahsilat;
                }
            }
            else
            {
                return 0;
            }
        }
    }
}
