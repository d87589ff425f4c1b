/*
 * Sends a diabetes follow-up form to a remote web service and keeps the returned follow-up number
 * on the local DiabetTakipFormu record. ServDiabetTakipFormu loads the record by form ID and
 * diabetes form ID. The save method maps it field by field into a request, and the read and delete
 * methods use the stored TakipFormuNo as a precondition. A result code of "0000" counts as
 * success. Some known error messages are handled as well: on save, a duplicate-record message
 * leads to a lookup of the existing number, and on delete, two messages still count as done. Any
 * other failure is raised as MedulaException with the service's code and message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenromex.Hastane.Entities;
using Fenromex.Hastane.Servisler;
using Fenromex.Medula.takipFormuIslemleriWS;
using Fenromex.Helper;
using Fenromex.DBLayer;
using System.Xml.Serialization;
using System.Web;


namespace Fenromex.Medula
{
    public class ServTakipFormuIslemleri : BaseServis
    {
        /// <summary>
        /// Loads the local diabetes follow-up record that all three operations start from.
        /// </summary>
        ServDiabetTakipFormu _servDiabetTakipFormu;
        WSTakipFormuIslemleri _WSTakipFormuIslemleri;
        /// <summary>
        /// GSSUserName is parsed as an int to give saglikTesisKodu, so a non-numeric value throws
        /// FormatException before any request is built.
        /// </summary>
        private Parametre _Parametre;

        public ServTakipFormuIslemleri(UserInfo info)
            : base(info)
        {
            _servDiabetTakipFormu = new ServDiabetTakipFormu(info);
            _WSTakipFormuIslemleri = new WSTakipFormuIslemleri(info);
            _Parametre = info.GetParametreTable();
        }

        /// <summary>
        /// Maps the loaded record into a takipFormuKaydetGirisDVO, sends it, and works out the
        /// follow-up number from the reply. That number is saved locally only when one is found, so
        /// a failed save leaves the record unchanged and it can be sent again.
        /// </summary>
        public takipFormuKaydetCevapDVO TakipFormuKaydet(int FormID, int DiabetFormID)
        {
            DiabetTakipFormu diabetTakipFormu = _servDiabetTakipFormu.GetDiabetTakipFormu(FormID, DiabetFormID);

            if (diabetTakipFormu == null)
            {
                throw new UyariException("Diabet Formuna Ulaşılmadı");
            }

            takipFormuKaydetGirisDVO girisDVO = new takipFormuKaydetGirisDVO();
            girisDVO.saglikTesisKodu = Convert.ToInt32(_Parametre.GSSUserName);
            girisDVO.diabetTakipFormu = new diabetTakipFormuKayitDVO();
            // The facility code is sent twice, once on the outer request and once inside the form.
            girisDVO.diabetTakipFormu.saglikTesisKodu = girisDVO.saglikTesisKodu;
            girisDVO.diabetTakipFormu.ad = diabetTakipFormu.HastaForm.Hastası.Adi;
            girisDVO.diabetTakipFormu.akutKomplikasyon = Convert.ToInt32(HelperClass.DBValueToInt(diabetTakipFormu.AkutKomplikasyon)); ;
            girisDVO.diabetTakipFormu.alt = StringHelper.ToDouble(diabetTakipFormu.Alt);
            girisDVO.diabetTakipFormu.antiGAD = HelperClass.DBValueToStr(diabetTakipFormu.Antigad);
            girisDVO.diabetTakipFormu.apg = StringHelper.ToDouble(diabetTakipFormu.Apg);
            girisDVO.diabetTakipFormu.ayakMuayenesi = HelperClass.DBValueToStr(diabetTakipFormu.AyakMuayenesi);
            girisDVO.diabetTakipFormu.basvuruNedeni = Convert.ToInt32(HelperClass.DBValueToInt(diabetTakipFormu.BasvuruNedeni));
            girisDVO.diabetTakipFormu.boy = diabetTakipFormu.Boy;
            girisDVO.diabetTakipFormu.cepTel = diabetTakipFormu.CepTel;
            girisDVO.diabetTakipFormu.cinsiyet = HelperClass.DBValueToStr(diabetTakipFormu.HastaForm.Hastası.Cinsiyet);
            girisDVO.diabetTakipFormu.egzersiz = Convert.ToInt32(HelperClass.DBValueToInt(diabetTakipFormu.Egzersiz));            
            girisDVO.diabetTakipFormu.ekg = Convert.ToInt32(HelperClass.DBValueToInt(diabetTakipFormu.Ekg));
            girisDVO.diabetTakipFormu.gozMuayenesi = Convert.ToInt32(HelperClass.DBValueToInt(diabetTakipFormu.Gozmuayenesi));
            girisDVO.diabetTakipFormu.hbA1c = StringHelper.ToDouble(diabetTakipFormu.Hba1c);
            girisDVO.diabetTakipFormu.hdlKol = StringHelper.ToDouble(diabetTakipFormu.Hdlkol);
            girisDVO.diabetTakipFormu.ikametTuru = Convert.ToInt32(HelperClass.DBValueToInt(diabetTakipFormu.İkametTuru));
            girisDVO.diabetTakipFormu.diyastolikKanBasinci = diabetTakipFormu.DiyastolikKanBasinci;
            girisDVO.diabetTakipFormu.sistolikKanBasinci = diabetTakipFormu.SistolikKanBasinci;
            girisDVO.diabetTakipFormu.kanSekeriTakipSayisi = diabetTakipFormu.KanSekeriTakipSayisi;
            girisDVO.diabetTakipFormu.kilo = diabetTakipFormu.Kilo;
            girisDVO.diabetTakipFormu.koronerArterH = HelperClass.DBValueToStr(diabetTakipFormu.KoronerArterh);
            girisDVO.diabetTakipFormu.kreatinin = StringHelper.ToDouble(diabetTakipFormu.Kreatinin);
            girisDVO.diabetTakipFormu.ldlKol = StringHelper.ToDouble(diabetTakipFormu.Ldlkol);
            girisDVO.diabetTakipFormu.mikroalbuminuri = HelperClass.DBValueToStr(diabetTakipFormu.Mikroalbuminuri);
            girisDVO.diabetTakipFormu.periferikSensoryal = HelperClass.DBValueToStr(diabetTakipFormu.PeriferikSensoryal);
            girisDVO.diabetTakipFormu.protokolNo = diabetTakipFormu.ProtokolNo;
            girisDVO.diabetTakipFormu.serebrovaskulerH = HelperClass.DBValueToStr(diabetTakipFormu.SerebrovaskulerH);
            girisDVO.diabetTakipFormu.soyad = diabetTakipFormu.HastaForm.Hastası.Soyadi;
            girisDVO.diabetTakipFormu.taniKodu = diabetTakipFormu.Teshisler.Kod;
            girisDVO.diabetTakipFormu.taniTarihi = DateTimeHelper.ToDateString(diabetTakipFormu.TaniTarihi);
            girisDVO.diabetTakipFormu.tpg = StringHelper.ToDouble(diabetTakipFormu.Tpg);
            girisDVO.diabetTakipFormu.tcKimlikNo = diabetTakipFormu.HastaForm.Hastası.TcNo;

            // A non-empty Yupassno replaces TcNo as the identity number. The same rule is repeated
            // wherever the patient is identified, so the save request and the duplicate lookup
            // below identify the patient the same way.
            if (!string.IsNullOrEmpty(diabetTakipFormu.HastaForm.Hastası.Yupassno))
            {
                girisDVO.diabetTakipFormu.tcKimlikNo = diabetTakipFormu.HastaForm.Hastası.Yupassno;
            }
            
            girisDVO.diabetTakipFormu.trigliserid = StringHelper.ToDouble(diabetTakipFormu.Trigliserid);
            girisDVO.diabetTakipFormu.vizitTarihi = DateTimeHelper.ToDateString(diabetTakipFormu.VizitTarihi);
            girisDVO.diabetTakipFormu.vki = diabetTakipFormu.Vki;
            girisDVO.diabetTakipFormu.yatisGun = diabetTakipFormu.YatisGun;
            girisDVO.diabetTakipFormu.tibbiBeslenmeTedavisi = Convert.ToInt32(HelperClass.DBValueToInt(diabetTakipFormu.TibbiBeslenmeTedavisi));

            girisDVO.diabetTakipFormu.insulinPompasiDegTarihi = diabetTakipFormu.İnsulinPompasiDegTarihi;
            girisDVO.diabetTakipFormu.insulinPompasi = HelperClass.DBValueToStr(diabetTakipFormu.InsulinPompasi);
            girisDVO.diabetTakipFormu.insulinPompasiVerTarihi = diabetTakipFormu.İnsulinPompasiVerTarihi;
            girisDVO.diabetTakipFormu.glukoMetre = HelperClass.DBValueToStr(diabetTakipFormu.GlukoMetre);

            girisDVO.diabetTakipFormu.diabetEgitimi = new takipFormuDiabetEgitimiDVO();
            girisDVO.diabetTakipFormu.diabetEgitimi.bireyselEgitimSayisi = Convert.ToInt32(diabetTakipFormu.BireyselEgitimSayisi);
            girisDVO.diabetTakipFormu.diabetEgitimi.dmEgitimiAlmisMi = HelperClass.DBValueToStr(diabetTakipFormu.DmEgitimiAlmisMi);

            girisDVO.diabetTakipFormu.diabetEgitimi.grupEgitimiSayisi = Convert.ToInt32(diabetTakipFormu.GrupEgitimiSayisi);

            //Aliskanliklar
            List<takipFormuAliskanlikDVO> aliskanliklar = new List<takipFormuAliskanlikDVO>();
            // Aliskanlik is comma-separated integer text, so "1,3" becomes two entries with
            // aliskanlik 1 and 3. An empty or null value sends an empty array, and a non-numeric
            // token throws FormatException.
            if (!string.IsNullOrEmpty(diabetTakipFormu.Aliskanlik)) 
            {
                string[] itemValues = diabetTakipFormu.Aliskanlik.Split(',');
                foreach (string itemValue in itemValues)
                {                                            
                    takipFormuAliskanlikDVO enTeshi = new takipFormuAliskanlikDVO();
                    enTeshi.aliskanlik = Convert.ToInt32(itemValue);
                    aliskanliklar.Add(enTeshi);                    
                }                
            }
            girisDVO.diabetTakipFormu.aliskanliklar = aliskanliklar.ToArray();
            
            // Exactly one doctor entry is sent, built from the record's Personel.
            takipFormuDoktorBilgisiDVO[] dBilgileri = new takipFormuDoktorBilgisiDVO[1];
            dBilgileri[0] = new takipFormuDoktorBilgisiDVO();
            dBilgileri[0].drBransKodu = diabetTakipFormu.Personel.BransKodu.ToString();
            dBilgileri[0].drTescilNo = diabetTakipFormu.Personel.Tescilno.ToString();
            dBilgileri[0].dmEgitimiAlmisMi = HelperClass.DBValueToStr(diabetTakipFormu.DmEgitimiAlmisMiDoktor);
            girisDVO.diabetTakipFormu.doktorBilgileri = dBilgileri;
            
            takipFormuKaydetCevapDVO cevap = _WSTakipFormuIslemleri.takipFormuKaydet(girisDVO);
            string takipFormuNo = "";
            // On success, the number comes straight from the reply.
            if (cevap.sonucKodu == "0000")
            {
                takipFormuNo = cevap.diabetTakipFormu.takipFormuNo;
            }
            else if (cevap.sonucMesaji.Contains("Mükerrer Kayıt Girişi : Aynı kayıt sistemde mevcut"))
            {
                takipFormuOkuGirisDVO girisDVO2 = new takipFormuOkuGirisDVO();
                girisDVO2.saglikTesisKodu = Convert.ToInt32(_Parametre.GSSUserName);
                girisDVO2.tcKimlikNo = diabetTakipFormu.HastaForm.Hastası.TcNo;
                if (!string.IsNullOrEmpty(diabetTakipFormu.HastaForm.Hastası.Yupassno))
                {
                    girisDVO2.tcKimlikNo = diabetTakipFormu.HastaForm.Hastası.Yupassno;
                }

                takipFormuOkuCevapDVO cevap2 = _WSTakipFormuIslemleri.takipFormuOku(girisDVO2);
                if (cevap2.diabetTakipFormlari != null)
                {
                    foreach (diabetTakipFormuDVO dFormu in cevap2.diabetTakipFormlari)
                    {
                        // The local visit date is formatted with the same
                        // DateTimeHelper.ToDateString used for the request, so the string
                        // comparison lines up with what was sent.
                        if (dFormu.vizitTarihi == DateTimeHelper.ToDateString(diabetTakipFormu.VizitTarihi) && dFormu.protokolNo == diabetTakipFormu.ProtokolNo)
                        {
                            takipFormuNo = dFormu.takipFormuNo;
                            break;
                        }
                    }
                }
            }       
            // This covers any other failure and a duplicate with no matching remote form. Both
            // raise the original save reply's code and message, not the lookup's.
            if (string.IsNullOrEmpty(takipFormuNo))
            {
                throw new MedulaException(cevap.sonucKodu, cevap.sonucMesaji);
            }
            EntityManager eMan = new EntityManager();
            diabetTakipFormu.TakipFormuNo = takipFormuNo;
            eMan.Update(diabetTakipFormu);
            return cevap;
        }

        /// <summary>
        /// Reads the follow-up forms by the patient's identity number, so the reply can list every
        /// form for that patient. The stored TakipFormuNo only has to be present and is not sent.
        /// </summary>
        public takipFormuOkuCevapDVO TakipFormuOku(int FormID , int DiabetFormID)
        {
            DiabetTakipFormu diabetTakipFormu = _servDiabetTakipFormu.GetDiabetTakipFormu(FormID, DiabetFormID);

            if (diabetTakipFormu == null)
            {
                throw new UyariException("Diabet Formuna Ulaşılmadı");
            }
            if (string.IsNullOrEmpty(diabetTakipFormu.TakipFormuNo))
            {
                throw new UyariException("Zaten Medulaya Kaydedilmemiş");
            }

            takipFormuOkuGirisDVO girisDVO = new takipFormuOkuGirisDVO();
            girisDVO.saglikTesisKodu = Convert.ToInt32(_Parametre.GSSUserName);
            girisDVO.tcKimlikNo = diabetTakipFormu.HastaForm.Hastası.TcNo;
            if (!string.IsNullOrEmpty(diabetTakipFormu.HastaForm.Hastası.Yupassno))
            {
                girisDVO.tcKimlikNo = diabetTakipFormu.HastaForm.Hastası.Yupassno;
            }

            takipFormuOkuCevapDVO cevap = _WSTakipFormuIslemleri.takipFormuOku(girisDVO);

            // Any code other than "0000" is raised as MedulaException and never returned.
            if (cevap.sonucKodu != "0000")
            {
                throw new MedulaException(cevap.sonucKodu, cevap.sonucMesaji);
            }

            return cevap;
        }

        /// <summary>
        /// Deletes the remote form by its stored number and clears the local number when the delete
        /// succeeds or when one of two known messages comes back. Those messages say the number was
        /// not found, or that only the registering facility can delete it. In each of these cases
        /// the local number is dropped, so the form can be saved again.
        /// </summary>
        public takipFormuSilCevapDVO TakipFormuSil(int FormID, int DiabetFormID)
        {
            DiabetTakipFormu diabetTakipFormu = _servDiabetTakipFormu.GetDiabetTakipFormu(FormID, DiabetFormID);

            if (diabetTakipFormu == null)
            {
                throw new UyariException("Diabet Formuna Ulaşılmadı");
            }
            if (string.IsNullOrEmpty(diabetTakipFormu.TakipFormuNo))
            {
                throw new UyariException("Zaten Medulaya Kaydedilmemiş");
            }

            takipFormuSilGirisDVO girisDVO = new takipFormuSilGirisDVO();
            girisDVO.saglikTesisKodu = Convert.ToInt32(_Parametre.GSSUserName);
            girisDVO.takipFormuNo = diabetTakipFormu.TakipFormuNo;
            takipFormuSilCevapDVO cevap = _WSTakipFormuIslemleri.takipFormuSil(girisDVO);
            if (cevap.sonucKodu == "0000" || cevap.sonucMesaji.Contains("numaralı takip formu bulunamamıştır") || cevap.sonucMesaji.Contains("Takip formu yalnızca kaydedilen tesis tarafından silebilir"))
            {
                EntityManager eMan = new EntityManager();
                diabetTakipFormu.TakipFormuNo = null;
                eMan.Update(diabetTakipFormu);
                // The code is rewritten to "0000", so callers see every cleared case as a success,
                // even when the service reported an error.
                cevap.sonucKodu = "0000";
            }
            else
            {
                // For any other reply, the local number is kept, so the delete can be retried.
                throw new MedulaException(cevap.sonucKodu, cevap.sonucMesaji);
            }

            return cevap;
        }

    }
}
