/*
 * Wraps the remote work-incapacity report service behind methods that check local report data
 * first. The FormID/RaporID methods load the stored report through _servRaporBilgisi and refuse
 * reports that were never sent, are cancelled or have the wrong type, then call the matching
 * _WSIsGoremezlik operation. The Manuel methods and the lookups pass caller values straight
 * through. Most calls turn a non-zero sonucKodu into a MedulaException, but Rapor2VerIptal and
 * Rapor2VerIptalManeul return the answer unchecked. RaporGuncelle assembles a full
 * IsgoremezlikRaporDVO, with the type-specific blocks filled by IsGoremezlikDoldur, and RaporSil
 * clears local send fields after a remote delete.
 */
using System;
using System.Collections.Generic;
using Fenromex.DBLayer;
using Fenromex.Helper;
using Fenromex.Hastane.Entities;
using Fenromex.Hastane.Servisler;

namespace Fenromex.Medula
{
    public class ServIsGoremezlik : BaseServis
    {
        /// <summary>
        /// Source of the local report row and its work-incapacity detail. Every method that takes
        /// FormID and RaporID starts its checks from what this returns.
        /// </summary>
        private ServRaporBilgisi _servRaporBilgisi;
        /// <summary>
        /// The single remote client behind every service call in this class. Its answers carry
        /// sonucKodu, which the callers treat as success only when it is zero.
        /// </summary>
        private WSService.WSIsGoremezlik _WSIsGoremezlik;
        /// <summary>
        /// Its GSSUserName goes as the user argument to the list, delete and get calls, and,
        /// converted to int, as raporTesisKodu. GSSPassword is sent only by RaporGetir. Calls need
        /// GetParametreTable to return a Parametre, because the as cast otherwise leaves this field
        /// null.
        /// </summary>
        private Parametre _Parametre;

        /// <summary>
        /// Builds every helper from the same UserInfo, so local lookups and remote calls run under
        /// one user context.
        /// </summary>
        public ServIsGoremezlik(UserInfo info) : base(info) 
        {
            _servRaporBilgisi = new ServRaporBilgisi(info);
            _WSIsGoremezlik = new WSService.WSIsGoremezlik(info);
            _Parametre = info.GetParametreTable() as Parametre;
        }

        /// <summary>
        /// Medulaya Rapor Doldurur
        /// </summary>
        /// <param name="FormID">Doldurulacak Form</param>
        /// <param name="RaporID">Doldurulacak Rapor</param>
        public isGoremezlikWS.CevapDTO Rapor2Ver(int FormID, int RaporID)
        {
            // A missing report ends with a plain Exception here, while the business-rule checks
            // below raise UyariException.
            RaporBilgisi raporBilgisi = _servRaporBilgisi.GetRaporBilgisi(FormID,RaporID);
            if (raporBilgisi == null)
                throw new Exception("Rapor Bilgisine ulaşılamadı.");

            // A report that has no MedulaRaporTakipNo was never sent, so there is no remote record
            // to act on.
            if (StringHelper.IsEmpty(raporBilgisi.MedulaRaporTakipNo))
                throw new UyariException("Rapor Medulaya Gönderilmemiş");

            // Only single-doctor reports are limited by sequence number; other arrangement types
            // skip this check.
            if (raporBilgisi.DuzenlemeTuru == Hastane.Enums.RaporDuzenlemeTuru.Tek_Hekim)
            {
                // For example, RaporSiraNo 2 on a Tek_Hekim report is refused here, while sequence
                // 1 passes on.
                if(raporBilgisi.RaporSiraNo>1)
                    throw new UyariException("Hastaya İki Defa Tek Hekim Raporu Verilmiş.Tekrar 2. Rapor Veremezsiniz. Ançak Heyete Sevk Ederek Rapor Verebilirsiniz");
            }

            // The detail row is needed here only to reject Analık reports; none of its other
            // fields are used by this method.
            RaporBilgisiIsgormezlik raporBilgisiIsgormezlik = _servRaporBilgisi.GetIsGoremezlikRaporu(RaporID);
            if (raporBilgisiIsgormezlik == null)
                throw new Exception("Rapor Bilgisine ulaşılamadı.");

            if (raporBilgisiIsgormezlik.IsGoremezlikRaporTuru == Hastane.Enums.İşGöremezlikRaporTuru.Analık)
                throw new UyariException("Rapor Türü Analık Olan Raporlarda Rapor2Ver Fonksiyonunu Çalıştıramazsınız");


            // Sends the tracking number, the sequence number, the fixed literal "2" and the DB
            // string of DuzenlemeTuru. The literal sits in the position that Rapor2VerManuel
            // exposes to its caller as rapordurum.
            isGoremezlikWS.CevapDTO cvp = _WSIsGoremezlik.rapor2Ver(raporBilgisi.MedulaRaporTakipNo,raporBilgisi.RaporSiraNo,"2",raporBilgisi.DuzenlemeTuru.DBValueToStr());

            // Only a zero result code reaches the return. Any other code becomes a MedulaException
            // that carries the code as text and the service's hataMesaji.
            if (cvp.sonucKodu != 0)
            {
                throw new MedulaException(cvp.sonucKodu.ToString(), cvp.hataMesaji);
            }
            return cvp;
        }

        /// <summary>
        /// Makes the same remote call as Rapor2Ver, but with no local lookup or checks. The caller
        /// chooses the rapordurum value that Rapor2Ver fixes at "2".
        /// </summary>
        public isGoremezlikWS.CevapDTO Rapor2VerManuel(string rtn,int rsn,string rapordurum,string duzenlemeturu)
        {
            isGoremezlikWS.CevapDTO cvp = _WSIsGoremezlik.rapor2Ver(rtn, rsn, rapordurum, duzenlemeturu);

            if (cvp.sonucKodu != 0)
            {
                throw new MedulaException(cvp.sonucKodu.ToString(), cvp.hataMesaji);
            }
            return cvp;
        }

        public isGoremezlikWS.CevapDTO Rapor2VerIptal(int FormID,int RaporID)
        {
            // Uses the same guards as Rapor2Ver, except that a missing report raises
            // UyariException here instead of a plain Exception.
            RaporBilgisi raporBilgisi = _servRaporBilgisi.GetRaporBilgisi(FormID, RaporID);
            if (raporBilgisi == null)
                throw new UyariException("Rapor Bilgisine ulaşılamadı.");

            if (StringHelper.IsEmpty(raporBilgisi.MedulaRaporTakipNo))
                throw new UyariException("Rapor Medulaya Gönderilmemiş");

            // Only the tracking number is sent. The answer is returned without reading sonucKodu,
            // so the caller must check it to learn whether the cancellation took effect.
            isGoremezlikWS.CevapDTO cvp = _WSIsGoremezlik.rapor2VerIptal(raporBilgisi.MedulaRaporTakipNo);

            return cvp;
        }

        public isGoremezlikWS.CevapDTO Rapor2VerIptalManeul(string rtn)
        {

            // A direct pass-through with no checks; the answer comes back as is, whatever its
            // sonucKodu.
            isGoremezlikWS.CevapDTO cvp = _WSIsGoremezlik.rapor2VerIptal(rtn);

            return cvp;
        }

        public isGoremezlikWS.CevapDTO RaporSil(int FormID,int RaporID)
        {
            // Loads the report together with HastaForm and Hastası, because the fallback path
            // below needs the patient's identity numbers.
            RaporBilgisi raporBilgisi = _servRaporBilgisi.GetRaporBilgisiWithHastaFormAndHastası(FormID, RaporID);
            if (raporBilgisi == null)
                throw new Exception("Rapor Bilgisine ulaşılamadı.");

            if (StringHelper.IsEmpty(raporBilgisi.MedulaRaporTakipNo))
                throw new UyariException("Rapor Medulaya Gönderilmemiş");

            // Reads the detail row through a query keyed only on RAPOR_ID; its report type becomes
            // the numeric case argument of raporSil.
            DBLayer.Queries.IQuery query = DBLayer.Queries.QueryBase.From("RaporBilgisiIsgormezlik", "RBI").WhereAdd("RBI.RAPOR_ID = ?", RaporID);
            query = query.Select("RBI");

            RaporBilgisiIsgormezlik raporBilgisiIsgormezlik = query.Single<RaporBilgisiIsgormezlik>();
            if (raporBilgisiIsgormezlik == null)
                throw new Exception("Rapor Bilgisine ulaşılamadı.");

            // Sends the tracking number, the sequence number, the report type as an int and
            // GSSUserName as the user.
            isGoremezlikWS.CevapDTO cvp = _WSIsGoremezlik.raporSil(raporBilgisi.MedulaRaporTakipNo,raporBilgisi.RaporSiraNo,raporBilgisiIsgormezlik.IsGoremezlikRaporTuru.DBValueToInt(),_Parametre.GSSUserName);

            // devam decides whether the local record is cleared. It becomes true on success, or
            // when the delete is refused for lack of permission but the report no longer shows in
            // the patient's remote list.
            bool devam = false;
            if (cvp.sonucKodu == 0)
            {
                devam = true;
            }
            else if (cvp.hataMesaji.Contains("Bu Raporu Silmeye Yetkiniz Yok"))
            {
                // This branch runs when hataMesaji contains the permission-refusal text. The
                // patient's identity is TcNo, replaced by Yupassno when Yupassno is non-empty,
                // which is the same choice RaporGuncelle makes for hakSahibi.
                string hastaTcNo = raporBilgisi.HastaForm.Hastası.TcNo;
                if (!String.IsNullOrEmpty(raporBilgisi.HastaForm.Hastası.Yupassno))
                {
                    hastaTcNo = raporBilgisi.HastaForm.Hastası.Yupassno;
                }
                // Only the report array of this answer is read; its own sonucKodu is not examined.
                isGoremezlikWS.CevapDTO raporListesiCevapDTO = _WSIsGoremezlik.raporListesiGetir(hastaTcNo, _Parametre.GSSUserName);
                bool isListde = false;
                // A null array counts as the report not being listed, so devam becomes true and
                // the local record is cleared.
                if (raporListesiCevapDTO.isgoremezlikRaporArr != null)
                {
                    foreach (isGoremezlikWS.IsgoremezlikRaporDTO rapor in raporListesiCevapDTO.isgoremezlikRaporArr)
                    {
                        // A match needs both an equal tracking number string and an equal sequence
                        // number. For example, the same tracking number with sequence 2 does not
                        // match a stored report with sequence 1.
                        if (raporBilgisi.MedulaRaporTakipNo == rapor.raporBilgisi.raporTakipNo &&
                            raporBilgisi.RaporSiraNo == rapor.raporBilgisi.raporSiraNo)
                        {
                            isListde = true;
                            break;
                        }
                    }
                }
                if (!isListde)
                {
                    devam = true;
                }
            }

            // Any other error message, or a report still present in the list, is raised using the
            // original delete answer and not the list answer.
            if (!devam)
            {
                throw new MedulaException(cvp.sonucKodu.ToString(), cvp.hataMesaji);
            }
            // Resets the local send state so the report reads as not sent: GssDurum becomes Hayir,
            // the send date is cleared and RaporTakipNo becomes 0.
            raporBilgisi.GssDurum = Hastane.Enums.EvetHayir.Hayir;
            raporBilgisi.GssTarih = null;
            raporBilgisi.RaporTakipNo = 0;
            // The tracking number is dropped only for sequence 1 or lower. A report with sequence
            // 2 or more keeps it, so checks that require a non-empty tracking number still pass
            // for that record afterwards.
            if (raporBilgisi.RaporSiraNo <= 1)
            {
                raporBilgisi.MedulaRaporTakipNo = null;
            }

            // The local save happens only after the remote side was deleted or judged gone. If
            // this update fails, the remote report is gone while the local record still shows it
            // as sent.
            EntityManager em = new EntityManager();
            em.Update(raporBilgisi);
            return cvp;
        }

        /// <summary>
        /// Medulada var olan raporu siler
        /// </summary>
        /// <param name="rtn">Rapor Takip Numarası</param>
        /// <param name="rsn">Rapor Sıra Numarası</param>
        /// <param name="vaka">Vaka Tipi</param>
        public isGoremezlikWS.CevapDTO RaporSilManuel(string rtn,int rsn,int vaka )
        {
            // Deletes with the caller's values and the facility user; no local record is read or
            // changed.
            isGoremezlikWS.CevapDTO cvp = _WSIsGoremezlik.raporSil(rtn, rsn, vaka, _Parametre.GSSUserName);

            if (cvp.sonucKodu != 0)
            {
                throw new MedulaException(cvp.sonucKodu.ToString(), cvp.hataMesaji);
            }
            return cvp;

        }

        /// <summary>
        /// Hastanın raporu var mı yok mu kontrolunu yapar.
        /// </summary>
        /// <param name="tcNO">Tc No</param>
        public isGoremezlikWS.CevapDTO RaporListesiGetir(string tcNO )
        {
            // The caller supplies the identity number directly; the TcNo/Yupassno choice made in
            // RaporSil does not apply here.
            isGoremezlikWS.CevapDTO cvp = _WSIsGoremezlik.raporListesiGetir(tcNO, _Parametre.GSSUserName);

            if (cvp.sonucKodu != 0)
            {
                throw new MedulaException(cvp.sonucKodu.ToString(), cvp.hataMesaji);
            }
            return cvp;
        }

        /// <summary>
        /// Raporun kaydı var mı?
        /// </summary>
        /// <param name="raporTakipNo">Rapor Takip Numarası</param>
        /// <param name="raporSiraNo">Rapor Sıra Numarası</param>
        public isGoremezlikWS.CevapDTO RaporGetir(string raporTakipNo, string raporSiraNo)
        {
            // The sequence number travels as a string in this call, unlike the int used by the
            // delete and submit calls. This is the only call that also sends GSSPassword.
            isGoremezlikWS.CevapDTO cvp = _WSIsGoremezlik.raporGetir(raporTakipNo, raporSiraNo, _Parametre.GSSUserName,_Parametre.GSSPassword);

            if (cvp.sonucKodu != 0)
            {
                throw new MedulaException(cvp.sonucKodu.ToString(), cvp.hataMesaji);
            }
            return cvp;
        }

        /// <summary>
        /// Hastaya olan aktif raporları getirir.
        /// </summary>
        /// <param name="tcKimlikNo">TC Kimlik No</param>
        public isGoremezlikWS.CevapDTO MevcutRaporGetir(string tcKimlikNo)
        {
            // Only the identity number is sent; no facility user or password goes with this call.
            isGoremezlikWS.CevapDTO cvp = _WSIsGoremezlik.mevcutRaporGetir(tcKimlikNo);

            if (cvp.sonucKodu != 0)
            {
                throw new MedulaException(cvp.sonucKodu.ToString(), cvp.hataMesaji);
            }
            return cvp;
        }


        /// <summary>
        /// Raporu Günceller
        /// </summary>
        /// <param name="FormID">FormID</param>
        public isGoremezlikWS.CevapDTO RaporGuncelle(int FormID, int RaporID)
        {
            // The patient is loaded with the report because hakSahibi is filled from Hastası
            // below.
            RaporBilgisi raporBilgisi = _servRaporBilgisi.GetRaporBilgisiWithHastaFormAndHastası(FormID, RaporID);
            if (raporBilgisi == null)
            {
                throw new UyariException("Rapor Bilgisine Ulaşılmadı");
            }
            // "0" is treated the same as an empty tracking number here. Rapor2Ver and RaporSil
            // test only for emptiness, so a "0" value blocks an update but not those calls.
            if (StringHelper.IsEmpty(raporBilgisi.MedulaRaporTakipNo) || raporBilgisi.MedulaRaporTakipNo=="0")
            {
                throw new UyariException("Henüz Medulaya Kaydedilmemiş.Medulaya Kaydedildikten Sonra Güncelleme Yapılabilir");
            }
            // Cancelled reports are refused before any remote data is built.
            if (raporBilgisi.IptalFlg == Hastane.Enums.EvetHayir.Evet)
            {
                throw new UyariException("Rapor İptal Edilmiş. Medulaya Gönderemezsiniz");
            }
            // The detail row supplies the report type, the hospital-stay fields and every
            // type-specific value that IsGoremezlikDoldur copies.
            RaporBilgisiIsgormezlik isGoremezlik = _servRaporBilgisi.GetIsGoremezlikRaporu(RaporID);
            if (isGoremezlik == null)
            {
                throw new UyariException("İş Göremezlik Rapor Bilgisine Ulaşılamadı");
            }
            // medulaya gitmeye hazır dto oluşturuyoruz
            isGoremezlikWS.IsgoremezlikRaporDVO isgoremezlikRaporDVO = new isGoremezlikWS.IsgoremezlikRaporDVO();
            isgoremezlikRaporDVO.raporBilgisi = new isGoremezlikWS.RaporBilgisiDVO();

            // Dates are turned into strings through DateTimeHelper.ToDateString, so the sent
            // format is whatever that helper produces.
            isgoremezlikRaporDVO.protokolNo = raporBilgisi.KurumProtokolNo.ToString();
            isgoremezlikRaporDVO.protokolTarihi = DateTimeHelper.ToDateString(raporBilgisi.KurumProtokolTarih);

            // Lab text is set only when a RaporBilgisiDetay exists; otherwise ronLabBilgileri is
            // left unset.
            if (raporBilgisi.RaporBilgisiDetay != null)
                isgoremezlikRaporDVO.ronLabBilgileri = StringHelper.Mid(raporBilgisi.RaporBilgisiDetay.Laboratuar,0,20);
            
            // teshis, the lab text, klinikBulgular and karar all pass through the same
            // StringHelper.Mid(…, 0, 20) call, while aciklama is sent uncut.
            isgoremezlikRaporDVO.teshis = StringHelper.Mid(isGoremezlik.Teshis1,0,20);
            isgoremezlikRaporDVO.isGoremezlikRaporTuru = isGoremezlik.IsGoremezlikRaporTuru.DBValueToInt();
            // The report's "no" is the local RaporID; the remote tracking number goes separately
            // into raporTakipNo.
            isgoremezlikRaporDVO.raporBilgisi.no = RaporID.ToString();
            // IsGoremezlikDoldur reads this value to decide which dates to blank. It may also
            // overwrite it for Analık reports of type BebekAnneVefati.
            isgoremezlikRaporDVO.yatisDevam = isGoremezlik.YatisDevam.DBValueToStr();
            // olum and devammi are fixed values and are not taken from the stored report.
            isgoremezlikRaporDVO.olum = "1";
            isgoremezlikRaporDVO.klinikBulgular  = StringHelper.Mid(raporBilgisi.KlinikTani, 0, 20);
            isgoremezlikRaporDVO.karar = StringHelper.Mid(raporBilgisi.Karar, 0, 20);
            //secilen hastaya göre doldurulacak
            isgoremezlikRaporDVO.duzenlemeTuru = raporBilgisi.DuzenlemeTuru.DBValueToStr();
            isgoremezlikRaporDVO.devammi = -1;
            // PersonelSevkEden must be non-null, since its BransKodu is read here and its Tescilno
            // is read later without a null check.
            isgoremezlikRaporDVO.bransKodu = raporBilgisi.PersonelSevkEden.BransKodu;
            isgoremezlikRaporDVO.aciklama = raporBilgisi.Aciklama;

            // An empty Aciklama falls back to the full KlinikTani, which is not cut the way
            // klinikBulgular is.
            if (StringHelper.IsEmpty(isgoremezlikRaporDVO.aciklama))
            {
                isgoremezlikRaporDVO.aciklama = raporBilgisi.KlinikTani;
            }

            isgoremezlikRaporDVO.raporBilgisi.AVakaTKaza = isGoremezlik.aVakaTKaza.DBValueToInt();
            isgoremezlikRaporDVO.raporBilgisi.raporSiraNo = raporBilgisi.RaporSiraNo;
            isgoremezlikRaporDVO.raporBilgisi.raporTakipNo = raporBilgisi.MedulaRaporTakipNo;
            // The facility code is GSSUserName converted with StringHelper.ToInt32, the same
            // source RaporOnSecim uses.
            isgoremezlikRaporDVO.raporBilgisi.raporTesisKodu  = StringHelper.ToInt32(_Parametre.GSSUserName);
            isgoremezlikRaporDVO.raporBilgisi.tarih = DateTimeHelper.ToDateString(raporBilgisi.BaslangicTarihi);


            isgoremezlikRaporDVO.hakSahibi = new isGoremezlikWS.HakSahibiBilgisiDVO();
            // A non-empty Yupassno wins over TcNo as the identity sent for the right holder.
            if (!StringHelper.IsEmpty(raporBilgisi.HastaForm.Hastası.Yupassno))
            {
                isgoremezlikRaporDVO.hakSahibi.tckimlikNo = raporBilgisi.HastaForm.Hastası.Yupassno;
            }
            else
            {
                isgoremezlikRaporDVO.hakSahibi.tckimlikNo = raporBilgisi.HastaForm.Hastası.TcNo;
            }
            isgoremezlikRaporDVO.hakSahibi.sigortaliTuru = "";
            // Only Hasta_Kendisi yields "1"; every other insured type yields "2", so the
            // empty-string default above is always overwritten.
            if (raporBilgisi.HastaForm.Hastası.Sigortalituru == Hastane.Enums.Sigortalituru.Hasta_Kendisi)
            {
                isgoremezlikRaporDVO.hakSahibi.sigortaliTuru = "1";
            }
            else
            {
                isgoremezlikRaporDVO.hakSahibi.sigortaliTuru = "2";
            }
            // The list ends up with zero, one or two entries, depending on which doctors are
            // present.
            List<isGoremezlikWS.DoktorBilgisiDVO> doktorListesi = new List<isGoremezlikWS.DoktorBilgisiDVO>();
            // eğer hekim sevk eden ise hekim var demektir
            if (!StringHelper.IsEmpty(raporBilgisi.PersonelSevkEden.Tescilno))
            {
                isGoremezlikWS.DoktorBilgisiDVO doktorDVO = new isGoremezlikWS.DoktorBilgisiDVO();
                doktorDVO.drAdi = raporBilgisi.PersonelSevkEden.Adi;
                doktorDVO.drSoyadi = raporBilgisi.PersonelSevkEden.Soyadi;
                doktorDVO.drTescilNo = raporBilgisi.PersonelSevkEden.Tescilno;
                doktorDVO.drBransKodu = raporBilgisi.PersonelSevkEden.BransKodu.ToString();
                if (raporBilgisi.BransKodu > 0)
                {
                    doktorDVO.drBransKodu = raporBilgisi.BransKodu.ToString();
                }
                doktorDVO.tipi = Hastane.Enums.RaporDoktorTipi.Raporu_Düzenleyen_Doktor.DBValueToStr();
                doktorListesi.Add(doktorDVO);
            }
            // A board member is added whenever PersonelKurul is set, using the same branch
            // override and the Sağlık_Kurulu_Üyesi doctor type.
            if (raporBilgisi.PersonelKurul != null)
            {
                isGoremezlikWS.DoktorBilgisiDVO doktorDVO = new isGoremezlikWS.DoktorBilgisiDVO();
                doktorDVO.drAdi = raporBilgisi.PersonelKurul.Adi;
                doktorDVO.drSoyadi = raporBilgisi.PersonelKurul.Soyadi;
                doktorDVO.drTescilNo = raporBilgisi.PersonelKurul.Tescilno;
                doktorDVO.drBransKodu = raporBilgisi.PersonelKurul.BransKodu.ToString();
                if (raporBilgisi.BransKodu > 0)
                {
                    doktorDVO.drBransKodu = raporBilgisi.BransKodu.ToString();
                }
                doktorDVO.tipi = Hastane.Enums.RaporDoktorTipi.Sağlık_Kurulu_Üyesi.DBValueToStr();
                doktorListesi.Add(doktorDVO);
            }
            // If neither doctor qualifies, an empty array is sent rather than null.
            isgoremezlikRaporDVO.doktorArr = doktorListesi.ToArray();

            //Raporlar uygun olarak dolduruluyor
            IsGoremezlikDoldur(raporBilgisi, isGoremezlik, isgoremezlikRaporDVO);


            // Nothing reaches the service if IsGoremezlikDoldur throws, for example for an
            // inpatient who has not been discharged.
            isGoremezlikWS.CevapDTO cvp = _WSIsGoremezlik.raporGuncelle(isgoremezlikRaporDVO);
            if (cvp.sonucKodu != 0)
            {
                throw new MedulaException(cvp.sonucKodu.ToString(), cvp.hataMesaji);
            }
            // After a successful update only the detail row is saved, with CalisirKontrol set to
            // Calisir; raporBilgisi itself is not written back.
            EntityManager em = new EntityManager();
            isGoremezlik.CalisirKontrol = Hastane.Enums.İşGöremezlikCalisirKontrol.Calisir;
            em.Update(isGoremezlik);
            return cvp;
        }

        /// <summary>
        /// DVO içindeki raporlar rapor türüne göre doldurulur.
        /// </summary>
        /// <param name="raporBilgisi">Raporun Bilgisi</param>
        /// <param name="raporBilgisiIsgormezlik">Raporun Detay Bilgisinin Olduğu Entity</param>
        /// <param name="isgoremezlikRaporDVO">MEDULA Servisine gönderilecek DVO</param>
        private void IsGoremezlikDoldur(RaporBilgisi raporBilgisi, RaporBilgisiIsgormezlik raporBilgisiIsgormezlik, isGoremezlikWS.IsgoremezlikRaporDVO isgoremezlikRaporDVO)
        {
            // These defaults are discharge code 0 and the form date as discharge date. They hold
            // unless the branches below find better values.
            int taburcuKodu=0;
            string taburcuTarihi = DateTimeHelper.ToDateString(raporBilgisi.HastaForm.Tarih);

            // The form business object gives access to both the ward-stay list and the examination
            // record used below.
            HastaFormBO hastaFormBo = HastaFormBO.FromByFormID(raporBilgisi.FormID, userInfo);

            // For inpatient forms only the first ward-stay entry is used. An empty list, or an
            // entry without CikisNedeni (still admitted), raises UyariException, so updates work
            // only for discharged inpatients.
            if (raporBilgisi.HastaForm.FrmTip == Hastane.Enums.FrmTip.Yatan)
            {
                List<ServisHasta> lstSrvHasta = hastaFormBo.GetServisHastaListesi();
                if (lstSrvHasta.Count == 0)
                    throw new UyariException("Hasta Yatış Bilgisine Ulaşılamadı");
                if (lstSrvHasta[0].CikisNedeni == null)
                    throw new UyariException("Hastanın Yatışı Devam Ediyor.Hastayı Önce Taburcu Ediniz");
                // Both the discharge code and the discharge date come from that first stay entry.
                taburcuKodu = lstSrvHasta[0].CikisNedeni.TaburcuKodu;
                taburcuTarihi = DateTimeHelper.ToDateString(lstSrvHasta[0].CikisTarihi);
            }
            else
            {
                // For other form types the examination's CikisId becomes the discharge code when
                // an examination record exists. Otherwise the code stays 0 and the date stays the
                // form date.
                DoktorTaniTedaviSevk dttsMuayene = hastaFormBo.GetMuayeneDoktorTaniTedaviSevk();
                if (dttsMuayene != null)
                {
                    taburcuKodu = dttsMuayene.CikisId;
                }
            }

            // All date strings are computed once here. The rules below may blank some of them
            // before they are copied into the type-specific block.
            string baslangicTarihi = DateTimeHelper.ToDateString(raporBilgisi.BaslangicTarihi);
            string bitisTarihi = DateTimeHelper.ToDateString(raporBilgisi.BitisTarihi);
            // The hospital admission and exit dates are stored as strings on the detail row and
            // are used without conversion.
            string hastaCikisTarihi = raporBilgisiIsgormezlik.HastaCikisTarihi;
            string hastaYatisTarihi = raporBilgisiIsgormezlik.HastaYatisTarihi;
            string raporDurumu = raporBilgisiIsgormezlik.RaporDurumu.DBValueToStr();
            string isKontTarihi = DateTimeHelper.ToDateString(raporBilgisiIsgormezlik.IseBaslamaTarihi);
            string nuks = raporBilgisiIsgormezlik.Nuks.DBValueToStr();

            // With this default, the Hastalık, İş_Kazası and Meslek_Hastalığı blocks never send an
            // empty nuks.
            if (StringHelper.IsEmpty(nuks))
            {
                nuks = "2";
            }

            // This override runs before the date rules, so the yatisDevam comparisons below see
            // the forced value for Analık reports of type BebekAnneVefati.
            if (raporBilgisiIsgormezlik.IsGoremezlikRaporTuru == Hastane.Enums.İşGöremezlikRaporTuru.Analık &&
                raporBilgisiIsgormezlik.AnalikRaporTipi == Hastane.Enums.İşGöremezlikAnalıkRaporTipi.BebekAnneVefati)
            {
                isgoremezlikRaporDVO.yatisDevam  = Hastane.Enums.İşGöremezlikYatişDevam.EvdeAnneSagServisleriTemiz.DBValueToStr();
            }

            // Enum 3 eve gitti ise tarihler boş göndeçilmek durumunda
            if (isgoremezlikRaporDVO.yatisDevam == Hastane.Enums.İşGöremezlikYatişDevam.Yatış_Yok.DBValueToStr())
            {
                // When the stay value is Yatış_Yok, the report start and end dates are sent empty.
                baslangicTarihi = "";
                bitisTarihi = "";
            }
            // For Yatış_Var the hospital dates are blanked; for any other stay value an admission
            // date is required. For example, Yatış_Yok with an empty HastaYatisTarihi throws,
            // while Yatış_Var with an empty one passes.
            if (isgoremezlikRaporDVO.yatisDevam == Hastane.Enums.İşGöremezlikYatişDevam.Yatış_Var.DBValueToStr())
            {
                hastaCikisTarihi = "";
                hastaYatisTarihi = "";
            }
            else if (StringHelper.IsEmpty(hastaYatisTarihi))
            {
                throw new UyariException("Hasta Yatış ve Çıkış Bilgilerini Giriniz");
            }

            //hangi rapor tipi ise o DWO set ediliyor
            if (raporBilgisiIsgormezlik.IsGoremezlikRaporTuru == Hastane.Enums.İşGöremezlikRaporTuru.Analık)
            {
                // RaporGuncelle can reach this branch for Analık reports, even though Rapor2Ver
                // refuses that type.
                isgoremezlikRaporDVO.analikRaporu = new isGoremezlikWS.AnalikRaporDVO();
                isgoremezlikRaporDVO.analikRaporu.bitisTarihi = bitisTarihi;
                isgoremezlikRaporDVO.analikRaporu.hastaneCikisTarihi = hastaCikisTarihi;
                isgoremezlikRaporDVO.analikRaporu.hastaneYatisTarihi = hastaYatisTarihi;
                isgoremezlikRaporDVO.analikRaporu.taburcuKodu = taburcuKodu;
                if (isgoremezlikRaporDVO.yatisDevam != Hastane.Enums.İşGöremezlikYatişDevam.Yatış_Var.DBValueToStr())
                {
                    isgoremezlikRaporDVO.isKazasiRaporu.taburcuTarihi = taburcuTarihi;
                }
                // Pregnancy type and maternity report type are sent as their int DB values.
                isgoremezlikRaporDVO.analikRaporu.gebelikTipi = raporBilgisiIsgormezlik.GebelikTipi.DBValueToInt();
                isgoremezlikRaporDVO.analikRaporu.analikRaporTipi = raporBilgisiIsgormezlik.AnalikRaporTipi.DBValueToInt();

                isgoremezlikRaporDVO.analikRaporu.raporDurumu = raporDurumu;

                // For BebekAnneVefati, the birth date, child counts and birth week are sent and
                // the three week fields are zeroed. The other maternity types send the week fields
                // and isKontTarihi, and zero the child and birth-week values.
                if (raporBilgisiIsgormezlik.AnalikRaporTipi == Hastane.Enums.İşGöremezlikAnalıkRaporTipi.BebekAnneVefati)
                {
                    isgoremezlikRaporDVO.analikRaporu.bebekDogumTarihi = DateTimeHelper.ToDateString(raporBilgisiIsgormezlik.BebekDogumTarihi);
                    isgoremezlikRaporDVO.analikRaporu.canliCocukSayisi = raporBilgisiIsgormezlik.CanliCocukSayisi;
                    isgoremezlikRaporDVO.analikRaporu.doganCocukSayisi = raporBilgisiIsgormezlik.DoganCocukSayisi;
                    isgoremezlikRaporDVO.analikRaporu.norSezFor = raporBilgisiIsgormezlik.NorSezFor.ToString();
                    
                    isgoremezlikRaporDVO.analikRaporu.bebekDogumHaftasi = raporBilgisiIsgormezlik.BebekDogumHaftasi;
                    isgoremezlikRaporDVO.analikRaporu.gebelikHaftasi1 = 0;
                    isgoremezlikRaporDVO.analikRaporu.gebelikHaftasi2 = 0;
                    isgoremezlikRaporDVO.analikRaporu.aktarmaHaftasi = 0;
                }
                else
                {
                    isgoremezlikRaporDVO.analikRaporu.gebelikHaftasi1 = raporBilgisiIsgormezlik.GebelikHaftasi1;
                    isgoremezlikRaporDVO.analikRaporu.gebelikHaftasi2 = raporBilgisiIsgormezlik.GebelikHaftasi2;
                    isgoremezlikRaporDVO.analikRaporu.aktarmaHaftasi = raporBilgisiIsgormezlik.AktarmaHaftasi;
                    isgoremezlikRaporDVO.analikRaporu.bitisTarihi = bitisTarihi;
                    isgoremezlikRaporDVO.analikRaporu.isKontTarihi = isKontTarihi;

                    isgoremezlikRaporDVO.analikRaporu.canliCocukSayisi = 0;
                    isgoremezlikRaporDVO.analikRaporu.doganCocukSayisi = 0;
                    isgoremezlikRaporDVO.analikRaporu.bebekDogumHaftasi = 0;
                }
                // For BebekAnneVefati, this replaces the raporDurumu copied above with AyıkSıfat2
                // and sets the same yatisDevam value again.
                if (raporBilgisiIsgormezlik.AnalikRaporTipi == Hastane.Enums.İşGöremezlikAnalıkRaporTipi.BebekAnneVefati)
                {
                    isgoremezlikRaporDVO.analikRaporu.raporDurumu = Hastane.Enums.İşGöremezlikRaporDurumu.AyıkSıfat2.DBValueToStr();
                    isgoremezlikRaporDVO.yatisDevam = Hastane.Enums.İşGöremezlikYatişDevam.EvdeAnneSagServisleriTemiz.DBValueToStr();
                }
            }
            if (raporBilgisiIsgormezlik.IsGoremezlikRaporTuru == Hastane.Enums.İşGöremezlikRaporTuru.Emzirme)
            {
                // A breastfeeding report carries only the mother's identity, the birth date and
                // the child counts; no stay or discharge dates are sent.
                isgoremezlikRaporDVO.emzirmeRaporu = new isGoremezlikWS.EmzirmeRaporDVO();
                isgoremezlikRaporDVO.emzirmeRaporu.anneTcKimlikNo = raporBilgisiIsgormezlik.AnneTckimlikNo;

                isgoremezlikRaporDVO.emzirmeRaporu.bebekDogumTarihi = DateTimeHelper.ToDateString(raporBilgisiIsgormezlik.BebekDogumTarihi);
                isgoremezlikRaporDVO.emzirmeRaporu.canliCocukSayisi = raporBilgisiIsgormezlik.CanliCocukSayisi;
                isgoremezlikRaporDVO.emzirmeRaporu.doganCocukSayisi = raporBilgisiIsgormezlik.DoganCocukSayisi;
            }
            if (raporBilgisiIsgormezlik.IsGoremezlikRaporTuru == Hastane.Enums.İşGöremezlikRaporTuru.Hastalık)
            {
                // The illness block takes every shared value, including taburcuTarihi, without
                // regard to the stay value.
                isgoremezlikRaporDVO.hastalikRaporu = new isGoremezlikWS.HastalikRaporDVO();
                isgoremezlikRaporDVO.hastalikRaporu.baslangicTarihi = baslangicTarihi;
                isgoremezlikRaporDVO.hastalikRaporu.bitisTarihi = bitisTarihi;
                isgoremezlikRaporDVO.hastalikRaporu.hastaneCikisTarihi= hastaCikisTarihi;
                isgoremezlikRaporDVO.hastalikRaporu.hastaneYatisTarihi = hastaYatisTarihi;
                isgoremezlikRaporDVO.hastalikRaporu.taburcuKodu = taburcuKodu;
                isgoremezlikRaporDVO.hastalikRaporu.taburcuTarihi = taburcuTarihi;
                isgoremezlikRaporDVO.hastalikRaporu.raporDurumu = raporDurumu;
                isgoremezlikRaporDVO.hastalikRaporu.isKontTarihi = isKontTarihi;
                isgoremezlikRaporDVO.hastalikRaporu.nuks = nuks;
            }
            if (raporBilgisiIsgormezlik.IsGoremezlikRaporTuru == Hastane.Enums.İşGöremezlikRaporTuru.İş_Kazası)
            {
                // The work-accident block adds the accident date and the wound type and location,
                // sent as text, to the shared values.
                isgoremezlikRaporDVO.isKazasiRaporu = new isGoremezlikWS.IsKazasiRaporDVO();
                isgoremezlikRaporDVO.isKazasiRaporu.isKazasiTarihi = DateTimeHelper.ToDateString(raporBilgisiIsgormezlik.İsKazasiTarihi);
                isgoremezlikRaporDVO.isKazasiRaporu.baslangicTarihi = baslangicTarihi;
                isgoremezlikRaporDVO.isKazasiRaporu.bitisTarihi = bitisTarihi;
                isgoremezlikRaporDVO.isKazasiRaporu.hastaneCikisTarihi = hastaCikisTarihi;
                isgoremezlikRaporDVO.isKazasiRaporu.hastaneYatisTarihi = hastaYatisTarihi;
                // The discharge date is sent only when the patient is not marked as still admitted
                // (Yatış_Var).
                if (isgoremezlikRaporDVO.yatisDevam != Hastane.Enums.İşGöremezlikYatişDevam.Yatış_Var.DBValueToStr())
                {
                    isgoremezlikRaporDVO.isKazasiRaporu.taburcuTarihi = taburcuTarihi;
                }
                isgoremezlikRaporDVO.isKazasiRaporu.taburcuKodu = taburcuKodu;
                isgoremezlikRaporDVO.isKazasiRaporu.raporDurumu = raporDurumu;
                isgoremezlikRaporDVO.isKazasiRaporu.isKontTarihi = isKontTarihi;
                isgoremezlikRaporDVO.isKazasiRaporu.yaraninTuru = raporBilgisiIsgormezlik.YaraninTuru.ToString();
                isgoremezlikRaporDVO.isKazasiRaporu.yaraninYeri = raporBilgisiIsgormezlik.YaraninYeri.ToString();
                isgoremezlikRaporDVO.isKazasiRaporu.nuks = nuks;

            }
            if (raporBilgisiIsgormezlik.IsGoremezlikRaporTuru == Hastane.Enums.İşGöremezlikRaporTuru.Meslek_Hastalığı)
            {
                // The occupational-illness block follows the work-accident layout but has no
                // accident date. Since the report type holds one value, at most one of these type
                // blocks is filled; a type matching none leaves every block null.
                isgoremezlikRaporDVO.meslekHastaligiRaporu = new isGoremezlikWS.MeslekHastaligiRaporDVO();
                isgoremezlikRaporDVO.meslekHastaligiRaporu.baslangicTarihi = baslangicTarihi;
                isgoremezlikRaporDVO.meslekHastaligiRaporu.bitisTarihi = bitisTarihi;
                isgoremezlikRaporDVO.meslekHastaligiRaporu.hastaneCikisTarihi = hastaCikisTarihi;
                isgoremezlikRaporDVO.meslekHastaligiRaporu.hastaneYatisTarihi = hastaYatisTarihi;
                isgoremezlikRaporDVO.meslekHastaligiRaporu.taburcuKodu = taburcuKodu;
                if (isgoremezlikRaporDVO.yatisDevam != Hastane.Enums.İşGöremezlikYatişDevam.Yatış_Var.DBValueToStr())
                {
                    isgoremezlikRaporDVO.isKazasiRaporu.taburcuTarihi = taburcuTarihi;
                }
                isgoremezlikRaporDVO.meslekHastaligiRaporu.raporDurumu = raporDurumu;
                isgoremezlikRaporDVO.meslekHastaligiRaporu.isKontTarihi = isKontTarihi;
                isgoremezlikRaporDVO.meslekHastaligiRaporu.yaraninTuru = raporBilgisiIsgormezlik.YaraninTuru.ToString();
                isgoremezlikRaporDVO.meslekHastaligiRaporu.yaraninYeri = raporBilgisiIsgormezlik.YaraninYeri.ToString();
                isgoremezlikRaporDVO.meslekHastaligiRaporu.nuks = nuks;
            }
        }

        /// <summary>
        /// Sağlık Kuruluna Sevket
        /// </summary>
        /// <param name="FormID"></param>
        /// <param name="RaporID"></param>
        /// <returns></returns>
        public isGoremezlikWS.CevapDTO SaglikKurulunaSevket(int FormID,int RaporID)
        {
            // Uses the same guards as RaporGuncelle: the report must exist, must have a tracking
            // number that is neither empty nor "0", and must not be cancelled.
            RaporBilgisi raporBilgisi = _servRaporBilgisi.GetRaporBilgisi(FormID,RaporID);
            if (raporBilgisi == null)
            {
                throw new UyariException("Rapor Bilgisine Ulaşılmadı");
            }
            if (StringHelper.IsEmpty(raporBilgisi.MedulaRaporTakipNo) || raporBilgisi.MedulaRaporTakipNo == "0")
            {
                throw new UyariException("Henüz Medulaya Kaydedilmemiş.Medulaya Kaydedildikten SaglikKurulunaSevket Yapılabilir");
            }
            if (raporBilgisi.IptalFlg == Hastane.Enums.EvetHayir.Evet)
            {
                throw new UyariException("Rapor İptal Edilmiş. Değişiklik Yapamazsınız");
            }

            // The detail row is needed only for its RaporDurumu, which is sent as a DB string.
            RaporBilgisiIsgormezlik isGoremezlik = _servRaporBilgisi.GetIsGoremezlikRaporu(RaporID);
            if (isGoremezlik == null)
            {
                throw new UyariException("İş Göremezlik Rapor Bilgisine Ulaşılamadı");
            }

            string raporTakipNo = raporBilgisi.MedulaRaporTakipNo;
            int raporSiraNo = raporBilgisi.RaporSiraNo;
            string raporDurumu = isGoremezlik.RaporDurumu.DBValueToStr();

            // Sends only the tracking number, the sequence number and the report state.
            isGoremezlikWS.CevapDTO cvp = _WSIsGoremezlik.saglikKurulunaSevket(raporTakipNo,raporSiraNo, raporDurumu);
            if (cvp.sonucKodu != 0)
            {
                throw new MedulaException(cvp.sonucKodu.ToString(), cvp.hataMesaji);
            }
            return cvp;
        }

        /// <summary>
        /// Sağlık Kuruluna Sevket
        /// </summary>
        /// <param name="rtn">Rapor Takip No</param>
        /// <param name="rsn">Rapor Sıra No</param>
        /// <param name="rapordurum">Rapor Durumu</param>
        /// <returns></returns>
        public isGoremezlikWS.CevapDTO SaglikKurulunaSevketManuel(string rtn,int rsn,string rapordurum)
        {
            // Makes the same referral call with the caller's values and no local checks.
            isGoremezlikWS.CevapDTO cvp = _WSIsGoremezlik.saglikKurulunaSevket(rtn, rsn, rapordurum);
            if (cvp.sonucKodu != 0)
            {
                throw new MedulaException(cvp.sonucKodu.ToString(), cvp.hataMesaji);
            }
            return cvp;
        }

        /// <summary>
        /// Sağlık Kuruluna Sevki İptal Eder
        /// </summary>
        /// <param name="rtn">RaporTakipNo</param>
        /// <returns></returns>
        public isGoremezlikWS.CevapDTO SaglikKurulunaSevkIptalManuel(string rtn)
        {
            // Cancels a referral using only the tracking number given by the caller.
            isGoremezlikWS.CevapDTO cvp = _WSIsGoremezlik.saglikKurulunaSevkIptal(rtn);
            if (cvp.sonucKodu != 0)
            {
                throw new MedulaException(cvp.sonucKodu.ToString(), cvp.hataMesaji);
            }
            return cvp;
        }

        /// <summary>
        /// Sağlık Kuruluna Sevki İptal Eder
        /// </summary>
        /// <param name="FormID">Form Bilgisi</param>
        /// <param name="RaporID">Rapor Bilgisi</param>
        /// <returns></returns>
        public isGoremezlikWS.CevapDTO SaglikKurulunaSevkIptal(int FormID, int RaporID)
        {
            // Uses the same guards as SaglikKurulunaSevket; no detail row is needed, because only
            // the tracking number is sent.
            RaporBilgisi raporBilgisi = _servRaporBilgisi.GetRaporBilgisi(FormID, RaporID);
            if (raporBilgisi == null)
            {
                throw new UyariException("Rapor Bilgisine Ulaşılmadı");
            }
            if (StringHelper.IsEmpty(raporBilgisi.MedulaRaporTakipNo) || raporBilgisi.MedulaRaporTakipNo == "0")
            {
                throw new UyariException("Henüz Medulaya Kaydedilmemiş.Medulaya Kaydedildikten SaglikKurulunaSevket Yapılabilir");
            }
            if (raporBilgisi.IptalFlg == Hastane.Enums.EvetHayir.Evet)
            {
                throw new UyariException("Rapor İptal Edilmiş. Değişiklik Yapamazsınız");
            }
            string raporTakipNo = raporBilgisi.MedulaRaporTakipNo;
            isGoremezlikWS.CevapDTO cvp = _WSIsGoremezlik.saglikKurulunaSevkIptal(raporTakipNo);
            if (cvp.sonucKodu != 0)
            {
                throw new MedulaException(cvp.sonucKodu.ToString(), cvp.hataMesaji);
            }
            return cvp;
        }

        public isGoremezlikWS.CevapDTO RaporOnSecim(string tckimlikNo, int AVakaTKaza, string sigortaliTuru, int bransKodu, string duzenlemeTuru, int isGoremezlikRaporTuru, string protokolTarihi, string yatisDevam, int devammi, int analikRaporTipi)
        {
            // Builds a partial DVO purely from the arguments plus the facility code, without
            // reading any local report.
            isGoremezlikWS.IsgoremezlikRaporDVO isgoremezlikRaporDVO = new isGoremezlikWS.IsgoremezlikRaporDVO();
            isgoremezlikRaporDVO.hakSahibi = new isGoremezlikWS.HakSahibiBilgisiDVO();
            isgoremezlikRaporDVO.hakSahibi.tckimlikNo = tckimlikNo;
            isgoremezlikRaporDVO.hakSahibi.sigortaliTuru = sigortaliTuru;
            
            isgoremezlikRaporDVO.devammi = devammi;
            isgoremezlikRaporDVO.bransKodu = bransKodu;
            isgoremezlikRaporDVO.duzenlemeTuru = duzenlemeTuru;
            isgoremezlikRaporDVO.isGoremezlikRaporTuru = isGoremezlikRaporTuru;
            isgoremezlikRaporDVO.protokolTarihi = protokolTarihi;
            isgoremezlikRaporDVO.raporBilgisi = new isGoremezlikWS.RaporBilgisiDVO();
            isgoremezlikRaporDVO.raporBilgisi.raporTesisKodu = StringHelper.ToInt32(_Parametre.GSSUserName);
            isgoremezlikRaporDVO.yatisDevam = yatisDevam;
            isgoremezlikRaporDVO.raporBilgisi.AVakaTKaza = AVakaTKaza;
            // The chief-physician approval state is always sent as 0 in a preselection.
            isgoremezlikRaporDVO.bashekimOnayDurumu = 0;
            // All five type blocks are created empty, so none of them is null when the DVO is
            // sent.
            isgoremezlikRaporDVO.meslekHastaligiRaporu = new isGoremezlikWS.MeslekHastaligiRaporDVO();
            isgoremezlikRaporDVO.hastalikRaporu = new isGoremezlikWS.HastalikRaporDVO();
            isgoremezlikRaporDVO.isKazasiRaporu = new isGoremezlikWS.IsKazasiRaporDVO();
            isgoremezlikRaporDVO.analikRaporu = new isGoremezlikWS.AnalikRaporDVO();
            isgoremezlikRaporDVO.emzirmeRaporu = new isGoremezlikWS.EmzirmeRaporDVO();
            // Only when isGoremezlikRaporTuru equals 4 is analikRaporu replaced with a fresh
            // instance carrying analikRaporTipi. For any other value the analikRaporTipi argument
            // is ignored.
            if (isGoremezlikRaporTuru == 4)
            {
                isgoremezlikRaporDVO.analikRaporu = new isGoremezlikWS.AnalikRaporDVO();
                isgoremezlikRaporDVO.analikRaporu.analikRaporTipi = analikRaporTipi;
            }

            // Non-zero answers from the preselection call are raised as MedulaException, the same
            // way the other checked calls handle them.
            isGoremezlikWS.CevapDTO cevapDTO = _WSIsGoremezlik.raporOnSecim(isgoremezlikRaporDVO);

            if (cevapDTO.sonucKodu != 0)
            {
                throw new MedulaException(cevapDTO.sonucKodu.ToString(), cevapDTO.hataMesaji);
            }
            return cevapDTO;
        }

    }
}
