/*
 * Loads one prescription record with its form, patient, staff member, diagnoses and notes, builds
 * a Medula e-prescription entry request from it, and submits that request through the web service
 * wrapper. The constructor fetches the record and fails if it is missing. MedulayaGonder first
 * refuses a record that already has a prescription number, then calls GetEreceteGirisIstekDVO,
 * which checks and maps the fields and throws UyariException on missing data before any service
 * call. If the service reports that a drug was already recorded on that date, it lists the
 * doctor's and patient's prescriptions, deletes those with the same follow-up number and date, and
 * resubmits. On success the returned number is saved back and the record is marked with EimzaMi
 * set to Evet.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenromex.Medula.ereceteIslemeriWS;
using Fenromex.Helper;
using Fenromex.Hastane.Entities;
using Fenromex.Hastane.Servisler;
using Fenromex.DBLayer.Queries;
using Fenromex.Hastane.Enums;
using Fenromex.DBLayer;

namespace Fenromex.Medula.Servis
{
    public class EReceteIslemleri
    {
        Parametre _Parametre;
        UserInfo userInfo;
        Fenromex.Hastane.Servisler.ServisErecete _servisErecete;
        WSEReceteIslemleri _WSEReceteIslemleri;
        ServEReceteIslemleri _ServEReceteIslemleri;
        /// <summary>
        /// The record is loaded once in the constructor, read by the request builder and updated
        /// after a successful submission, so every call on an instance works on this same object.
        /// </summary>
        Fenromex.Hastane.Entities.Erecete _erecete;




        /// <summary>
        /// Both FormID and ReceteID must match the same row; otherwise a plain Exception carrying
        /// both IDs is thrown and no instance is created.
        /// </summary>
        public EReceteIslemleri(int FormID,int ReceteID,UserInfo info)
        {
            userInfo = info;
            // GSSUserName from this parameter table is later parsed as the facility code for both
            // the entry and the delete requests.
            _Parametre = (Parametre) info.GetParametreTable();
            _servisErecete = new ServisErecete(info);
            _ServEReceteIslemleri = new ServEReceteIslemleri(info);
            _WSEReceteIslemleri = new WSEReceteIslemleri(info);
           
            _erecete = QueryBase
            .From("Erecete", "E")
            .InnerJoin("E.HastaForm", "HF")
            .InnerJoin("HF.Hastası", "H")
            .LeftJoin("E.Personel", "P")
            .LeftJoin("E.EreceteTanilar", "ET")
            .LeftJoin("ET.Teshisler", "T")
            .LeftJoin("E.EreceteAciklamalar", "EA")
            .WhereAdd("E.FORM_ID = ?", FormID)
            .WhereAdd("E.ID = ?",ReceteID)
            .Single<Erecete>();
            if (_erecete == null)
               throw new Exception("Reçete Bilgisine Ulaşılamadı." +
                    "Form No:" + FormID + "ReceteID:" + ReceteID);
        

        }

        /// <summary>
        /// Returns the request with the facility code and doctor identity number at the top level
        /// and the prescription body nested in ereceteDVO.
        /// </summary>
        ereceteGirisIstekDVO GetEreceteGirisIstekDVO()
        {
            var _girisIstek = new ereceteGirisIstekDVO();
           
            
            var ereceteDVO = new ereceteDVO();
            _girisIstek.ereceteDVO = ereceteDVO;          
            ereceteDVO.doktorBransKodu = _erecete.Personel.BransKodu;
            ereceteDVO.takipNo = _erecete.HastaForm.GssTakipNo;
            // Starting at 0 lets the check below tell when neither the TC number nor the Yupass
            // number was present.
            ereceteDVO.tcKimlikNo = 0;
               
            if (!StringHelper.IsEmpty(_erecete.HastaForm.Hastası.TcNo))
                ereceteDVO.tcKimlikNo = StringHelper.ToLong(_erecete.HastaForm.Hastası.TcNo);
            // The Yupass number is read after the TC number, so it wins when both exist; for
            // example TcNo "123" and Yupassno "456" give 456.
            if (!StringHelper.IsEmpty(_erecete.HastaForm.Hastası.Yupassno))
                ereceteDVO.tcKimlikNo = StringHelper.ToLong(_erecete.HastaForm.Hastası.Yupassno);
            // This check throws on zero, so the later check on the same field can only still fail
            // for a value below zero.
            if (ereceteDVO.tcKimlikNo == 0)
                throw new UyariException("Hastanın Tc Kimlik Numarası Veya Yupass Numarası Olmadığı İçin Medulaya Gönderilemez");
            // Branch codes 4400 and 5700 map to 9999; the mapping is applied again after the code
            // is set from Personel below.
            if (ereceteDVO.doktorBransKodu == 4400 || ereceteDVO.doktorBransKodu == 5700)
                ereceteDVO.doktorBransKodu = 9999;
            ereceteDVO.protokolNo = _erecete.ProtokolNo.ToString();

            ereceteDVO.receteAltTuru = _erecete.ReceteAltTuru.DBValueToInt();
            // The facility code parsed here is also copied into the nested body, so both levels
            // carry the same value.
            _girisIstek.tesisKodu =  StringHelper.ToInt32(_Parametre.GSSUserName);
            // Convert.ToInt64 throws on a non-numeric staff TcNo, so such a value fails here,
            // before the doctor identity check further down.
            _girisIstek.doktorTcKimlikNo = Convert.ToInt64(_erecete.Personel.TcNo);
            ereceteDVO.doktorAdi = _erecete.Personel.Adi;
            ereceteDVO.doktorBransKodu = _erecete.Personel.BransKodu;
            if (ereceteDVO.doktorBransKodu == 4400 || ereceteDVO.doktorBransKodu == 5700)
                ereceteDVO.doktorBransKodu = 9999;
            ereceteDVO.doktorSertifikaKodu = _erecete.DoktorSertifikaKodu;
            ereceteDVO.doktorSoyadi = _erecete.Personel.Soyadi;
            ereceteDVO.doktorTcKimlikNo = StringHelper.ToLong(_erecete.Personel.TcNo);
            ereceteDVO.ereceteNo = _erecete.EreceteNo;
            ereceteDVO.protokolNo = _erecete.ProtokolNo.ToString();
            ereceteDVO.provizyonTipi = _erecete.ProvizyonTipi.DBValueToInt();
            ereceteDVO.receteAltTuru = _erecete.ReceteAltTuru.DBValueToInt();
            ereceteDVO.receteTarihi = DateTimeHelper.ToDateString(_erecete.ReceteTarihi);
            ereceteDVO.receteTuru = _erecete.ReceteTuru.DBValueToInt();
            ereceteDVO.seriNo = _erecete.SeriNo;
            ereceteDVO.tesisKodu = _girisIstek.tesisKodu;
            ereceteDVO.kisiDVO = new kisiDVO();
            ereceteDVO.kisiDVO.adi = _erecete.HastaForm.Hastası.Adi;
            ereceteDVO.kisiDVO.cinsiyeti = _erecete.HastaForm.Hastası.Cinsiyet.DBValueToStr();
            ereceteDVO.kisiDVO.dogumTarihi = DateTimeHelper.ToDateString(_erecete.HastaForm.Hastası.DogumTarihi);
            ereceteDVO.kisiDVO.soyadi = _erecete.HastaForm.Hastası.Soyadi;
            // The patient block reuses the identity number chosen above rather than reading TcNo
            // again.
            ereceteDVO.kisiDVO.tcKimlikNo = ereceteDVO.tcKimlikNo;

            
            // When the form has no follow-up number and points to a linked form, the linked form's
            // number is used instead.
            if (StringHelper.IsEmpty(ereceteDVO.takipNo ) && _erecete.HastaForm.BagliFormID > 0)
            {
                var _bag = HastaFormBO.FromByFormID(_erecete.HastaForm.BagliFormID, userInfo);
                if (_bag == null)
                    throw new UyariException("Bağlı Formu Bulunamadı");
                ereceteDVO .takipNo = _bag.GssTakipNo;
            }

            // The follow-up number is still required after the fallback; an empty one stops the
            // request here.
            if(StringHelper.IsEmpty(ereceteDVO .takipNo))
                throw new UyariException("Hasta Formu da Takip No Almamış");

            if (ereceteDVO.tcKimlikNo <= 0)
                throw new UyariException("Hastanın Tc Girilmediği İçin Reçeteyi Medulaya Kaydedemezsiniz");

            // ProtokolNo is turned into a string, so a value of 0 becomes "0" and is treated the
            // same as an empty one.
            if (StringHelper.IsEmpty(ereceteDVO.protokolNo) || ereceteDVO.protokolNo == "0")
                throw new UyariException("ProtokolNo Boş Olmaz");
            if (ereceteDVO.doktorBransKodu <= 0)
                throw new UyariException("doktorBransKodu Boş Olmaz");


            if (ereceteDVO.receteAltTuru <= 0)
                throw new UyariException("receteAltTuru Boş Olmaz");
            if (ereceteDVO.doktorTcKimlikNo <= 0)
                throw new UyariException("doktorTcKimlikNo Boş Olmaz");



            // Drugs are loaded through the service by prescription ID rather than from the joined
            // query above.
            var ilaclar = _servisErecete.GetEreceteIlac(_erecete.ID);
            if (ilaclar.Count == 0)
                throw new UyariException("Medulaya Gönderileçek İlaç Yok");

            var ereceteIlaclar = new List<ereceteIlacDVO>();
            foreach (var item in ilaclar)
            {
                // Rows without a drug list entry are skipped silently, so the array sent can be
                // empty even though the count check passed.
                if (item.EreceteIlacListesi == null)
                    continue;

                var medIlac = new ereceteIlacDVO();
                medIlac.adet = item.Adet;
                medIlac.barkod = StringHelper.ToLong(item.EreceteIlacListesi.Barkod);
                medIlac.ilacAdi = item.EreceteIlacListesi.Adi;
                medIlac.kullanimDoz1 = item.KullanimDoz1;
                medIlac.kullanimPeriyotBirimi = item.KullanimPeriyotBirimi.DBValueToInt();
                medIlac.kullanimSekli = item.KullanimSekli;
                medIlac.kullanimDoz2 = item.KullanimDoz2;
                medIlac.kullanimPeriyot = item.KullanimPeriyot;
                // A blank reimbursement flag defaults to "E".
                medIlac.geriOdemeKapsaminda = item.EreceteIlacListesi.SgkMi.DBValueToStr();
                if (StringHelper.IsEmpty(medIlac.geriOdemeKapsaminda.Trim()))
                    medIlac.geriOdemeKapsaminda = "E";
                // A single non-numeric barcode aborts the whole request; the message shows the
                // value already produced by ToLong, not the stored text.
                if (!StringHelper.IsNumeric(item.EreceteIlacListesi.Barkod))
                {
                    var ss = string.Format(
                              "[{0}] İlaçının Barkod Bilgisi Hatalıdır.[{1}] Bu İlaç Medulaya Gönderilmiyeçek. Barkod Bilgisinin Düzeltilmesi İçin Bilgi İşleme Haber Veriniz",
                              medIlac.ilacAdi, medIlac.barkod.ToString());
                    throw new UyariException(ss);
                }

                
                if (item.EreceteIlacAciklamalar != null && item.EreceteIlacAciklamalar.Count > 0)
                {
                    var aciklamalar = new List<ereceteIlacAciklamaDVO>();
                    foreach (var aciklama in item.EreceteIlacAciklamalar)
                    {
                        var aciklamaEl = new ereceteIlacAciklamaDVO();
                        aciklamaEl.aciklama = aciklama.Aciklama;
                        aciklamaEl.aciklamaTuru = aciklama.AciklamaTuru;
                        aciklamalar.Add(aciklamaEl);
                    }
                    medIlac.ereceteIlacAciklamaListesi = aciklamalar.ToArray();
                }
                ereceteIlaclar.Add(medIlac);
            }
            ereceteDVO.ereceteIlacListesi = ereceteIlaclar.ToArray();
            // At least one diagnosis is required; every diagnosis row is mapped, and its Teshisler
            // is read without a null check.
            if (_erecete.EreceteTanilar.Count == 0)
                throw new UyariException("Recete Tanı Bilgisi Girilmemiş");

            var ereceteTaniListesi = new List<ereceteTaniDVO>();
            foreach (var tani in _erecete.EreceteTanilar)
            {
                var taniCihaz = new ereceteTaniDVO();
                taniCihaz.taniAdi = tani.Teshisler.TeshisAdi;
                taniCihaz.taniKodu = tani.Teshisler.Kod;
                ereceteTaniListesi.Add(taniCihaz);
            }
            ereceteDVO.ereceteTaniListesi = ereceteTaniListesi.ToArray();


            // Notes are optional; when the collection is null the notes list on the body stays
            // unset.
            if (_erecete.EreceteAciklamalar != null)
            {
                var ereceteAciklamaListesi = new List<ereceteAciklamaDVO>();
                foreach (var ac in _erecete.EreceteAciklamalar)
                {
                    var aciklamaCihaz = new ereceteAciklamaDVO();
                    aciklamaCihaz.aciklama = ac.Aciklama;
                    aciklamaCihaz.aciklamaTuru = ac.AciklamaTuru;
                    ereceteAciklamaListesi.Add(aciklamaCihaz);
                }
                ereceteDVO.ereceteAciklamaListesi = ereceteAciklamaListesi.ToArray();
            }
            return _girisIstek;
        }


        /// <summary>
        /// The password is passed unchanged to every service call made here; the returned response
        /// is the last one received.
        /// </summary>
        public ereceteGirisCevapDVO MedulayaGonder(string Password)
        {


            _KontrollerveHazırlık();
            
            ereceteGirisIstekDVO inputData = GetEreceteGirisIstekDVO();


            ereceteGirisCevapDVO result = _WSEReceteIslemleri.ereceteGiris(inputData, Password);
            // "0000" is the only result code treated as success throughout this method.
            if (result.sonucKodu != "0000")
            {
                // Any failure other than the duplicate-drug message throws MedulaException right
                // away; only that message leads to the delete-and-resubmit path.
                if (!result.sonucMesaji.Contains("adlı ilaç aynı reçete tarihinde daha önce kayıt edilmiş"))
                    throw new MedulaException(result.sonucKodu, result.sonucMesaji);
                if (result.sonucMesaji.Contains("adlı ilaç aynı reçete tarihinde daha önce kayıt edilmiş"))
                {
                    // Prescriptions are listed by the doctor's and the patient's identity numbers,
                    // taken from the request that was just sent.
                    ereceteListeSorguCevapDVO result1 = _ServEReceteIslemleri.EreceteListeSorgu(inputData.doktorTcKimlikNo.ToString(), inputData.ereceteDVO.tcKimlikNo.ToString(), Password);
                    if (result1.sonucKodu != "0000")
                        throw new MedulaException(result1.sonucKodu, result1.sonucMesaji);
                    if (result1.ereceteListesi != null)
                    {
                        foreach (var item in result1.ereceteListesi)
                        {
                            // Entries are matched on follow-up number and prescription date
                            // compared as strings, against the values that were sent.
                            if (item.takipNo == inputData.ereceteDVO.takipNo && item.receteTarihi == inputData.ereceteDVO.receteTarihi)
                            {
                                var dik = new ereceteSilIstekDVO();
                                dik.tesisKodu =StringHelper .ToInt32( _Parametre.GSSUserName);
                                dik.doktorTcKimlikNo = inputData.doktorTcKimlikNo;
                                dik.ereceteNo = item.ereceteNo;
                                var result3 = _WSEReceteIslemleri.ereceteSil(dik, Password);
                                if (result3.sonucKodu != "0000")
                                {
                                    // A delete that reports no record found counts as success;
                                    // both the upper-case and lower-case spellings of the message
                                    // are accepted.
                                    if (result3.sonucMesaji.Contains("E-Reçete kaydı bulunamadı") || result3.sonucMesaji.Contains("e-Reçete kaydı bulunamadı"))
                                    {
                                        result3.sonucKodu = "0000";
                                    }
                                }
                                if (result3.sonucKodu != "0000")
                                    throw new MedulaException(result3.sonucKodu, result3.sonucMesaji);

                                // Resubmits after each matching delete, so more than one match
                                // means more than one submission. If nothing matched, result still
                                // holds the first failure, which is passed on below.
                                result = _WSEReceteIslemleri.ereceteGiris(inputData, Password);
                                if (result.sonucKodu != "0000")
                                    throw new MedulaException(result.sonucKodu, result.sonucMesaji);

                            }
                        }
                    }
                }
                // Reached when the list was empty or had no match, so the first failure from the
                // entry call is thrown.
                if (result.sonucKodu != "0000")
                    throw new MedulaException(result.sonucKodu, result.sonucMesaji);
            }
            // The record is updated only when the response carries a prescription body.
            var manager = new EntityManager();
            if (result.ereceteDVO != null)
            {
                // Storing the returned number makes _KontrollerveHazırlık reject any later
                // submission of the same record.
                _erecete.EreceteNo = result.ereceteDVO.ereceteNo;
                _erecete.EimzaMi = EvetHayirInt.Evet;
                manager.Update(_erecete);
                
            }
            return result;
           
        }


        /// <summary>
        /// Any non-empty EreceteNo counts as already saved and stops the submission before the
        /// request is built.
        /// </summary>
        void _KontrollerveHazırlık()
        {
          
            if (!StringHelper.IsEmpty(_erecete.EreceteNo))
                throw new UyariException("Zaten Medulaya Kaydedilmiş");
         


        }
    }
}
