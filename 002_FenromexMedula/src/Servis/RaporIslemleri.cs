/*
 * Builds a Medula report entry request from a report stored in the local database, sends it
 * through the report web service and writes the result back to the database. The constructor loads
 * the report together with its patient form and patient. MedulayaGonder runs the pre-send checks,
 * has GetRaporGirisDVO assemble the request, and calls the service. GetRaporGirisDVO fills the
 * part shared by all report kinds through _GetRaporDvo, then attaches it to at most one
 * kind-specific part (iş göremezlik, tedavi or ilaç) chosen by RaporTuru. On success the returned
 * tracking numbers are saved. On some duplicate-entry replies the remote record is deleted and the
 * report is sent again by a fresh instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenromex.Hastane.Entities;
using Fenromex.Hastane.Servisler;
using Fenromex.Helper;
using Fenromex.DBLayer;
using Fenromex.Medula.raporIslemleriWS;
using Fenromex.Hastane.Enums;
using Fenromex.DBLayer.Queries;
using Fenromex.DBLayer.SQL;

namespace Fenromex.Medula.Servis
{
    /// <summary>
    /// Bound to the one report row loaded in the constructor. Every builder method reads that row
    /// through raporBilgisi, and the parameter table supplies the facility code.
    /// </summary>
    public class RaporIslemleri
    {
        /// <summary>
        /// GSSUserName from this table is run through Convert.ToInt32 and used as the facility
        /// code, both in the request header and in the report info block, so it must hold digits
        /// only.
        /// </summary>
        Parametre _Parametre;
        ServRaporBilgisi _servRaporBilgisi;
        WSRaporIslemleri _WSRaporIslemleri;
        UserInfo userInfo;
        /// <summary>
        /// Loaded once in the constructor and read by every builder. MedulayaGonder sets its GSS
        /// status and tracking fields on this same object before passing it to
        /// EntityManager.Update.
        /// </summary>
        RaporBilgisi raporBilgisi;

 

        /// <summary>
        /// Loads the report with its patient form and patient through ServRaporBilgisi. If nothing
        /// is found it throws a plain Exception, so no instance ever exists without a report. Both
        /// service objects are built from the same UserInfo as the later form lookups.
        /// </summary>
        public RaporIslemleri(int formID, int raporID, UserInfo info)
        {
            _Parametre = info.GetParametreTable();
            _servRaporBilgisi = new ServRaporBilgisi(info);
            _WSRaporIslemleri = new WSRaporIslemleri(info);
            userInfo = info;
            raporBilgisi = _servRaporBilgisi.GetRaporBilgisiWithHastaFormAndHastası(formID, raporID);
            if (raporBilgisi == null)
            {
                throw new Exception("Rapor Bilgisine Ulaşılmadı");
            }
        }

        /// <summary>
        /// Calls _GetRaporDvo before any kind-specific builder, so its checks (a missing GSS
        /// tracking number, a missing iş göremezlik row) fail first. The three tests compare the
        /// same RaporTuru value, so at most one of isgoremezlikRapor, tedaviRapor and ilacRapor is
        /// set. A report of any other kind leaves all three null.
        /// </summary>
        raporGirisDVO GetRaporGirisDVO()
        {
            raporGirisDVO giris = new raporGirisDVO();
            giris.saglikTesisKodu = Convert.ToInt32(_Parametre.GSSUserName);
            raporDVO rapor = _GetRaporDvo();
            if (raporBilgisi.RaporTuru == RaporTuru.İş_Göremezlik)
            {
                giris.isgoremezlikRapor = IsgoremezlikRapor();
                giris.isgoremezlikRapor.raporDVO = rapor;
            }
            if (raporBilgisi.RaporTuru == RaporTuru.Tedavi_Raporu)
            {
                giris.tedaviRapor = TedaviRapor();
                giris.tedaviRapor.raporDVO = rapor;
            }

            if (raporBilgisi.RaporTuru == RaporTuru.İlaç_Kullanım)
            {
                giris.ilacRapor = IlacRapor();
                giris.ilacRapor.raporDVO = rapor;
            }
            return giris;
        }

        /// <summary>
        /// Returns the service response on success. A failure throws MedulaException unless a
        /// handled duplicate reply leads to a successful delete and resend. Order matters: checks
        /// first, then the request is built, then the service is called.
        /// </summary>
        public raporCevapDVO MedulayaGonder()
        {
            // Runs before anything is built, so a report that is already sent or cancelled throws
            // UyariException before any query or service call.
            _KontrollerveHazırlık();
            var giris=GetRaporGirisDVO();

            raporCevapDVO cevap=_WSRaporIslemleri.takipNoileRaporBilgisiKaydet(giris);

            // A sonucKodu of 0 counts as success. Any other value goes to the duplicate handling
            // or the exception below.
            if(cevap.sonucKodu==0)
            {
                // These are in-memory changes only. They reach the database through the Update
                // call further down.
                raporBilgisi.GssDurum = EvetHayir.Evet;
                raporBilgisi.GssTarih = DateTime.Now;


                // Only iş göremezlik replies carry the sequence number and the Medula tracking
                // string, nested under the report block. Other kinds store the top-level
                // raporTakipNo as an integer in RaporTakipNo. _KontrollerveHazırlık reads these
                // fields later to refuse a second send.
                if (raporBilgisi.RaporTuru == RaporTuru.İş_Göremezlik)
                {
                    if (cevap.isgoremezlikRapor.raporDVO.raporBilgisi.raporSiraNo == null) //medulada bu değer null gelebiliyor. bunun onumuzu böyle alıyoruz
                    {
                        raporBilgisi.RaporSiraNo = 0;
                    }
                    else
                    {
                        raporBilgisi.RaporSiraNo = Convert.ToInt32(cevap.isgoremezlikRapor.raporDVO.raporBilgisi.raporSiraNo);
                    }
                    raporBilgisi.MedulaRaporTakipNo = cevap.isgoremezlikRapor.raporDVO.raporBilgisi.raporTakipNo;
                }
                else
                {
                    // A reply value that isn't numeric makes Convert.ToInt32 throw here, before
                    // Update, so the local row is left unchanged.
                    raporBilgisi.RaporTakipNo = Convert.ToInt32(cevap.raporTakipNo);
                }

                // Writes the GSS status, the date and the tracking fields set above in a single
                // update.
                var manager = new EntityManager();
                manager.Update(raporBilgisi);
                return cevap;
            }
            else
            {
                // The reply text is matched with case-sensitive substring tests against three
                // duplicate-record messages. Any other failure text skips the delete and ends in
                // MedulaException.
                if (cevap.sonucAciklamasi.Contains("Hak sahibinin aynı bilgilerle girilmiş tanısı mevcuttur") ||
                    cevap.sonucAciklamasi.Contains("Hastanın aynı tarihte aynı tesisten")
                    || cevap.sonucAciklamasi.Contains("Mükerrer Kayıt Girişi : Aynı kayıt sistemde mevcut"))
                {
                    // The delete query is built from the request that was just sent, not from the
                    // reply. It therefore names the record by the same facility code, sequence
                    // number, report number, date and report kind.
                    var raporSorguGirisi = new raporSorguDVO();
                    raporDVO raporBilgi=null;
                    // GetRaporGirisDVO set only the part that matches RaporTuru, so the report
                    // block is read back from that same part.
                    if (raporBilgisi.RaporTuru == RaporTuru.İş_Göremezlik)
                    {
                        raporBilgi = giris.isgoremezlikRapor.raporDVO;
                    }
                    else if (raporBilgisi.RaporTuru == RaporTuru.İlaç_Kullanım)
                    {
                        raporBilgi = giris.ilacRapor.raporDVO;
                    }
                    else if (raporBilgisi.RaporTuru == RaporTuru.Tedavi_Raporu)
                    {
                        raporBilgi = giris.tedaviRapor.raporDVO;
                    }

                    raporSorguGirisi.saglikTesisKodu = giris.saglikTesisKodu;
                    raporSorguGirisi.raporBilgisi = new raporOkuDVO();
                    raporSorguGirisi.raporBilgisi.raporTesisKodu = raporBilgi.raporBilgisi.raporTesisKodu;
                    // The read/query DTO takes the sequence number as text, so the value is turned
                    // into its string form, for example 0 becomes "0".
                    raporSorguGirisi.raporBilgisi.raporSiraNo = raporBilgi.raporBilgisi.raporSiraNo.ToString();
                    raporSorguGirisi.raporBilgisi.no = raporBilgi.raporBilgisi.no;
                    raporSorguGirisi.raporBilgisi.tarih = raporBilgi.raporBilgisi.tarih;
                    raporSorguGirisi.raporBilgisi.turu = raporBilgi.turu;
                    // Only a successful delete leads to a resend. A failed delete falls through,
                    // and the original duplicate reply is thrown.
                    var silCevap =_WSRaporIslemleri.raporBilgisiSil(raporSorguGirisi);
                    if (silCevap.sonucKodu == 0)
                    {
                        // A new instance reloads the report from the database before resending, so
                        // no state from this failed attempt is reused. The result of the resend is
                        // returned, and a failure there throws its own exception. Each resend
                        // can delete and resend again, so repeated duplicate responses keep
                        // recursing.
                        var rİ = new RaporIslemleri(raporBilgisi.FormID, raporBilgisi.RaporID,userInfo);
                        return rİ.MedulayaGonder();
                    }

                }

                // Reached only when no resend took place, so cevap still holds the first, failed
                // response and the exception is thrown for it.
                if (cevap.sonucKodu != 0)
                {
                    throw new MedulaException(cevap.sonucKodu.ToString(), cevap.sonucAciklamasi);
                }
                return cevap;
            }




        }

        /// <summary>
        /// Refuses reports that already appear to be registered, and reports that are cancelled. A
        /// non-empty MedulaRaporTakipNo other than "0" blocks sequence number 1 outright, and
        /// blocks higher sequence numbers only when GssDurum is Evet. For example, "A12" with sira
        /// no 3 and GssDurum Hayır passes, but "A12" with sira no 1 throws. A positive RaporTakipNo
        /// blocks every kind.
        /// </summary>
        private void _KontrollerveHazırlık()
        {
            if (!StringHelper.IsEmpty(raporBilgisi.MedulaRaporTakipNo))
            {
                if (raporBilgisi.RaporSiraNo == 1 && raporBilgisi.MedulaRaporTakipNo != "0")
                {
                    throw new UyariException("Zaten Medulaya Kaydedilmiş");
                }
                if (raporBilgisi.RaporSiraNo > 1 && raporBilgisi.MedulaRaporTakipNo != "0" && raporBilgisi.GssDurum == EvetHayir.Evet)
                {
                    throw new UyariException("Zaten Medulaya Kaydedilmiş");
                }
            }

            if (raporBilgisi.RaporTakipNo > 0)
            {
                throw new UyariException("Zaten Medulaya Kaydedilmiş");
            }

            if (raporBilgisi.IptalFlg == EvetHayir.Evet)
            {
                throw new UyariException("Rapor İptal Edilmiş. Medulaya Gönderemezsiniz");
            }
        }

        /// <summary>
        /// Builds the report block shared by every report kind: dates, protocol, report identity,
        /// the right-holder for iş göremezlik, doctors, drug diagnoses and diagnosis codes. Several
        /// database queries run here, keyed by RaporID. It throws UyariException when the iş
        /// göremezlik row or any GSS tracking number is missing.
        /// </summary>
        raporDVO _GetRaporDvo()
        {
            raporDVO rapor = new raporDVO();
            int tesisID = Convert.ToInt32(_Parametre.GSSUserName);
            // Enum values are turned into the string codes the service expects through
            // HelperClass.DBValueToStr.
            rapor.duzenlemeTuru = HelperClass.DBValueToStr(raporBilgisi.DuzenlemeTuru);
            rapor.turu = HelperClass.DBValueToStr(raporBilgisi.RaporTuru);
            rapor.baslangicTarihi = DateTimeHelper.ToDateString(raporBilgisi.BaslangicTarihi);
            rapor.bitisTarihi = DateTimeHelper.ToDateString(raporBilgisi.BitisTarihi);
            rapor.aciklama = raporBilgisi.Aciklama;


            // İş göremezlik reports send the institution protocol number and date. Every other
            // kind sends the form ID as the protocol number, with the patient form's date; for
            // example, FormID 4521 is sent as "4521".
            if (raporBilgisi.RaporTuru == RaporTuru.İş_Göremezlik)
            {
                rapor.protokolNo = raporBilgisi.KurumProtokolNo.ToString();
                rapor.protokolTarihi = DateTimeHelper.ToDateString(raporBilgisi.KurumProtokolTarih);
            }
            else
            {
                rapor.protokolNo = raporBilgisi.FormID.ToString();
                rapor.protokolTarihi = DateTimeHelper.ToDateString(raporBilgisi.HastaForm.Tarih);
            }


            // An empty description falls back to the clinical diagnosis. Both texts are then cut
            // with StringHelper.Mid, the description to 200 and the clinical diagnosis to 20.
            if (StringHelper.IsEmpty(rapor.aciklama))
            {
                rapor.aciklama = raporBilgisi.KlinikTani;
            }

            rapor.aciklama = StringHelper.Mid(rapor.aciklama, 0, 200);
            rapor.klinikTani = StringHelper.Mid(raporBilgisi.KlinikTani, 0, 20);

            // Taken from this patient form first. It may be replaced from the linked form further
            // down.
            rapor.takipNo = raporBilgisi.HastaForm.GssTakipNo;
            rapor.raporBilgisi = new raporBilgisiDVO();
            rapor.raporBilgisi.tarih = DateTimeHelper.ToDateString(raporBilgisi.RaporTarihi);
            rapor.raporBilgisi.raporTesisKodu = tesisID;
            // The report number defaults to RaporID and is replaced by Rapordefterno when that is
            // positive. For example, RaporID 88 with Rapordefterno 15 sends "15", and with
            // Rapordefterno 0 it sends "88".
            rapor.raporBilgisi.no = raporBilgisi.RaporID.ToString();
            if (raporBilgisi.Rapordefterno > 0)
            {
                rapor.raporBilgisi.no = raporBilgisi.Rapordefterno.ToString();
            }
            rapor.raporBilgisi.raporSiraNo = raporBilgisi.RaporSiraNo;
            // A first send has no Medula tracking number yet, so "0" is sent in its place.
            if (StringHelper.IsEmpty(raporBilgisi.MedulaRaporTakipNo))
            {
                rapor.raporBilgisi.raporTakipNo = "0";
            }
            else
            {
                rapor.raporBilgisi.raporTakipNo = raporBilgisi.MedulaRaporTakipNo;
            }
            // Stays 0 for every kind except iş göremezlik, where it is overwritten from the
            // RaporBilgisiIsgormezlik row loaded below.
            rapor.raporBilgisi.aVakaTKaza = 0;
            if (raporBilgisi.RaporTuru == RaporTuru.İş_Göremezlik)
            {
                // Only iş göremezlik reports carry a right-holder block. Yupassno takes precedence
                // over TcNo when it is filled. sigortaliTuru is "1" for Çalışan and "2" for any
                // other insured type.
                rapor.hakSahibi = new hakSahibiBilgisiDVO();
                if (!StringHelper.IsEmpty(raporBilgisi.HastaForm.Hastası.Yupassno))
                {
                    rapor.hakSahibi.tckimlikNo = raporBilgisi.HastaForm.Hastası.Yupassno;
                }
                else
                {
                    rapor.hakSahibi.tckimlikNo = raporBilgisi.HastaForm.Hastası.TcNo;
                }

                if (raporBilgisi.HastaForm.Hastası.Sigortalituru == Sigortalituru.Çalışan)
                {
                    rapor.hakSahibi.sigortaliTuru = "1";
                }
                else
                {
                    rapor.hakSahibi.sigortaliTuru = "2";
                }
            }

            IQuery sorgu;
            if (raporBilgisi.RaporTuru == RaporTuru.İş_Göremezlik)
            {
                // Looks up the iş göremezlik row by RAPOR_ID. If no row comes back, the method
                // stops with a message that names the form.
                var qr = QueryBase
                    .From("RaporBilgisiIsgormezlik", "RB")
                    .WhereAdd("RB.RAPOR_ID = ?", raporBilgisi.RaporID);


                sorgu = qr.Select("RB");

                var raporBilgisiIsgormezlik = sorgu.Single<RaporBilgisiIsgormezlik>();
                if (raporBilgisiIsgormezlik == null)
                {
                    throw new UyariException("İş Göremezlik Rapor Bilgisine Ulaşılamadı Form ID=" + raporBilgisi.FormID);
                }
                rapor.raporBilgisi.aVakaTKaza = HelperClass.DBValueToInt(raporBilgisiIsgormezlik.aVakaTKaza);
            }

            //doktorlar
            var doktorlar = new List<doktorBilgisiDVO>();

            // The referring doctor is added first, and only when a registration (tescil) number is
            // set. The report's own BransKodu overrides the doctor's branch when it is positive.
            if (!StringHelper.IsEmpty(raporBilgisi.PersonelSevkEden.Tescilno))
            {
                doktorBilgisiDVO doktor = new doktorBilgisiDVO();
                doktor.drAdi = raporBilgisi.PersonelSevkEden.Adi;
                doktor.drSoyadi = raporBilgisi.PersonelSevkEden.Soyadi;
                doktor.drTescilNo = raporBilgisi.PersonelSevkEden.Tescilno;
                doktor.drBransKodu=raporBilgisi.PersonelSevkEden.BransKodu.ToString();
                if (raporBilgisi.BransKodu > 0)
                {
                    doktor.drBransKodu=raporBilgisi.BransKodu.ToString();
                }
                doktor.tipi=HelperClass.DBValueToStr(RaporDoktorTipi.Raporu_İsteyen_Doktor);
                doktorlar.Add(doktor);
            }

            // The committee doctor is added only when no doctor with the same tescil number is in
            // the list yet. If the referring doctor and the committee doctor are the same person,
            // one entry remains, typed as the requesting doctor.
            if (raporBilgisi.PersonelKurul != null)
            {
                bool seved = false;
                //kurul başkanı varmı eklenmiş mi diye bakıyoruz buna göre ekliyoruz
                foreach (var dr in doktorlar)
                {
                    if (dr.drTescilNo == raporBilgisi.PersonelKurul.Tescilno)
                    {
                        seved = true;
                        break;
                    }
                }
                if (!seved)
                {
                    doktorBilgisiDVO doktor = new doktorBilgisiDVO();
                    doktor.drAdi = raporBilgisi.PersonelKurul.Adi;
                    doktor.drSoyadi = raporBilgisi.PersonelKurul.Soyadi;
                    doktor.drTescilNo = raporBilgisi.PersonelKurul.Tescilno;
                    doktor.drBransKodu=raporBilgisi.PersonelKurul.BransKodu.ToString();
                    if (raporBilgisi.BransKodu > 0)
                    {
                        doktor.drBransKodu=raporBilgisi.BransKodu.ToString();
                    }
                    doktor.tipi=HelperClass.DBValueToStr(RaporDoktorTipi.Sağlık_Kurulu_Üyesi);
                    doktorlar.Add(doktor);
                }
            }

            // If this form has no GSS tracking number but has a linked form, that form's number is
            // used. A linked ID that finds no form throws.
            if (StringHelper.IsEmpty(rapor.takipNo)  && raporBilgisi.HastaForm.BagliFormID>0)
            {
                var bagliForm = HastaFormBO.FromByFormID(raporBilgisi.HastaForm.BagliFormID, userInfo);
                if (bagliForm == null)
                {
                    throw new UyariException("Bağlı Formu Bulunamadı.Bağlı Form ID=" +raporBilgisi.HastaForm.BagliFormID );
                }
                rapor.takipNo = bagliForm.GssTakipNo;
            }


            // Reached after the linked-form fallback. Without a tracking number no report of any
            // kind is built or sent.
            if (StringHelper.IsEmpty(rapor.takipNo))
            {
                throw new UyariException("Hasta Formu GSS Takip Almadığı İçin Rapor Kaydedemezsiniz");
            }
            
            {//teshisler

                // Each diagnosis row is joined to its diagnosis code (T) and its drug-use
                // diagnosis (IKT), and the rows are ordered by the drug diagnosis code.
                sorgu = QueryBase
                        .From("RaporBilgisiTeshisTani", "RBTT")
                        .LeftJoin("RBTT.Teshisler", "T")
                        .LeftJoin("RBTT.IlacKullanimTeshisleri", "IKT")
                        .WhereAdd("RBTT.RAPOR_ID = ?", raporBilgisi.RaporID);

                var teshislerX = sorgu.Select("RBTT", "T", "IKT").OrderBy("IKT.TESHIS_KOD");

                var teshisler = new List<teshisBilgisiDVO>();
                rapor.teshisler = teshisler.ToArray();
                {
                    var ilacTeshisler = new List<ilacTeshisBilgiDVO>();
                    // First pass: one ilacTeshisBilgiDVO per distinct drug diagnosis code, with
                    // start and end dates from the first row that has that code. For example, rows
                    // (04.01, E10), (04.01, E11) and (05.02, I10) give two entries, 04.01 and
                    // 05.02.
                    foreach (var item in teshislerX.AsList<RaporBilgisiTeshisTani>())
                    {
                        //ilac teşhislerini topluyoruz
                        bool var = false;
                        foreach (var ilacTeshis in ilacTeshisler)
                        {
                            if (item.IlacKullanimTeshisleri.TeshisKod == ilacTeshis.teshisKodu)
                            {
                                var = true;
                                break;
                            }
                        }

                        if (!var)
                        {
                            ilacTeshisBilgiDVO ilacTeshis = new ilacTeshisBilgiDVO();
                            ilacTeshis.baslangicTarihi = DateTimeHelper.ToDateString(item.BaslangicTarihi);
                            ilacTeshis.bitisTarihi = DateTimeHelper.ToDateString(item.BitisTarihi);
                            ilacTeshis.teshisKodu = item.IlacKullanimTeshisleri.TeshisKod;
                            ilacTeshisler.Add(ilacTeshis);
                        }
                    }


                    // Second pass: each row's diagnosis code is appended to the ICD10Kodu array of
                    // its matching entry, and the array is rebuilt through a list each time. In
                    // the example, 04.01 ends with [E10, E11] and 05.02 ends with [I10]. This runs
                    // for every report kind.
                    foreach (var item in teshislerX.AsList<RaporBilgisiTeshisTani>())
                    {
                        foreach (var ilacTeshis in ilacTeshisler)
                        {
                            if (item.IlacKullanimTeshisleri.TeshisKod == ilacTeshis.teshisKodu)
                            {

                                var tani = new taniBilgisiDVO();
                                tani.taniKodu = item.Teshisler.Kod;

                                if (ilacTeshis.ICD10Kodu == null)
                                {
                                    ilacTeshis.ICD10Kodu = new taniBilgisiDVO[] { tani };
                                }
                                else
                                {
                                    var i10Kodlari = new List<taniBilgisiDVO>(ilacTeshis.ICD10Kodu);
                                    i10Kodlari.Add(tani);
                                    ilacTeshis.ICD10Kodu = i10Kodlari.ToArray();
                                }

                                break;
                            }
                        }
                    }

                    rapor.ilacTeshisler = ilacTeshisler.ToArray();

                }
            }

            {//doktorlar
                // Doctors from the report's doctor table are appended after the referring and
                // committee doctors, skipping any tescil number already present. They are all
                // typed as health committee members, and their branch comes only from the
                // personnel record; the report's BransKodu is not applied to them.
                sorgu = QueryBase
                        .From("RaporDoktor", "RD")
                        .LeftJoin("RD.Personel", "P")
                        .WhereAdd("RD.RAPOR_ID = ?", raporBilgisi.RaporID);

               var doktorlarX= sorgu.Select("RD", "P");

               foreach (var item in doktorlarX.AsList<RaporDoktor>())
                {
                    string tescil = item.Personel.Tescilno;

                    bool var=false;
                    foreach (var dr in doktorlar)
                    {
                        if (dr.drTescilNo == tescil)
                        {
                            var = true;
                            break;
                        }
                    }

                    if (!var)
                    {
                        doktorBilgisiDVO doktor = new doktorBilgisiDVO();
                        doktor.drAdi = item.Personel.Adi;
                        doktor.drSoyadi = item.Personel.Soyadi;
                        doktor.drTescilNo = item.Personel.Tescilno;

                        doktor.drBransKodu=item.Personel.BransKodu.ToString();

                        doktor.tipi=HelperClass.DBValueToStr(RaporDoktorTipi.Sağlık_Kurulu_Üyesi);
                        doktorlar.Add(doktor);
                    }              

                }

                // The final order is the referring doctor, then the committee doctor, then the
                // remaining report doctors.
                rapor.doktorlar = doktorlar.ToArray();

            }

             {//tanilar
                // One diagnosis code is sent per RaporTani row, taken from the joined diagnosis.
                // Duplicate codes are not removed here.
                sorgu = QueryBase
                        .From("RaporTani", "RT")
                        .LeftJoin("RT.Teshisler", "T")
                        .WhereAdd("RT.RAPOR_ID = ?", raporBilgisi.RaporID);

                var tanilarX = sorgu.Select("RT", "T");

                var tanilar = new List<taniBilgisiDVO>();

                foreach (var item in tanilarX.AsList<RaporTani>())
                {
                    var tani = new taniBilgisiDVO();

                    tani.taniKodu = item.Teshisler.Kod;                 

                    tanilar.Add(tani);
                }

                 rapor.tanilar=tanilar.ToArray();
            }

            return rapor;
        }

        /// <summary>
        /// Builds the drug-report part: one active-ingredient entry per RaporBilgisiSgkEtkinMadde
        /// row, with the SGK ingredient code, the two dose values, the dose unit, the period and
        /// the period unit. It then adds the diabetes follow-up form number when one exists.
        /// </summary>
        ilacRaporDVO IlacRapor()
        {

            ilacRaporDVO ilacRapor = new ilacRaporDVO();


            IQuery sorgu = QueryBase
                .From("RaporBilgisiSgkEtkinMadde", "RSEM")
                .LeftJoin("RSEM.SgkIlacEtkinMadde", "SIM")
                .WhereAdd("RSEM.RAPOR_ID = ?", raporBilgisi.RaporID);

            var ilacX = sorgu.Select("RSEM", "SIM");

            var raporlar = new List<raporEtkinMaddeDVO>();

            foreach (var item in ilacX.AsList<RaporBilgisiSgkEtkinMadde>())
            {
                var rapor = new raporEtkinMaddeDVO();
                rapor.etkinMaddeKodu = item.SgkIlacEtkinMadde.Kodu;
                rapor.kullanimDoz1 = item.KullanimDoz1;
                rapor.kullanimDoz2 = item.KullanimDoz2;
                rapor.kullanimDozBirim = HelperClass.DBValueToStr(item.DozBirim);
                rapor.kullanimPeriyot = item.KullanimPeriyod;
                rapor.kullanimPeriyotBirim = HelperClass.DBValueToStr(item.KullanimPeriyodBirim);
                raporlar.Add(rapor);
            }

            ilacRapor.raporEtkinMaddeler = raporlar.ToArray();


            // The ISNULL test keeps only follow-up rows whose takipFormuNo is neither null nor
            // empty. When no such row exists, takipFormuNo is left unset.
            sorgu = QueryBase
                .From("DiabetTakipFormu", "DTF")
                .WhereAdd("DTF.FormID = ?", raporBilgisi.FormID)
                .WhereAdd("ISNULL(DTF.takipFormuNo,'') != ''");

            ilacX = sorgu.Select("DTF");

            var dt = ilacX.Single<DiabetTakipFormu>();
            if (dt != null)
            {
                ilacRapor.takipFormuNo = dt.TakipFormuNo;
            }


            return ilacRapor;
        }


        /// <summary>
        /// Builds the iş göremezlik part from the report and its iş göremezlik row. For inpatient
        /// forms it needs a finished stay, then fills the common fields and one sub-report chosen
        /// by IsGoremezlikRaporTuru. The five tests compare the same value, so at most one
        /// sub-report is set.
        /// </summary>
        isgoremezlikRaporDVO IsgoremezlikRapor()
        {
            var isgoremezlikRapor = new isgoremezlikRaporDVO();

            RaporBilgisiIsgormezlik raporBilgisiIsgormezlik = _servRaporBilgisi.GetIsGoremezlikRaporu(raporBilgisi.RaporID);
            if (raporBilgisiIsgormezlik == null)
            {
                throw new UyariException("İş Göremezlik Rapor Bilgisine Ulaşılamadı");
            }

            // For forms that are not inpatient, the discharge reason stays 0 and the discharge
            // date stays an empty string.
            int CikisNedeni = 0;
            string _HastaCikisTarhi = "";
            // Inpatient forms take their discharge data from the first entry of the ward patient
            // list. An empty list throws, and a null CikisNedeni means the patient is still
            // admitted, so that throws too.
            if (raporBilgisi.HastaForm.FrmTip == FrmTip.Yatan)
            {
               var frm_= HastaFormBO.FromByFormID(raporBilgisi.FormID, userInfo);
               var servisHasta= frm_.GetServisHastaListesi();

               if (servisHasta.Count == 0)
               {
                   throw new UyariException("Hasta Yatış Bilgisine Ulaşılamadı");
               }
               if (servisHasta[0].CikisNedeni == null)
               {
                   throw new UyariException("Hastanın Yatışı Devam Ediyor.Hastayı Önce Taburcu Ediniz");
               }

               CikisNedeni = servisHasta[0].CikisNedeni.TaburcuKodu;
               _HastaCikisTarhi = DateTimeHelper.ToDateString(servisHasta[0].CikisTarihi);

            }

            isgoremezlikRapor.isGoremezlikRaporTuru = HelperClass.DBValueToInt(raporBilgisiIsgormezlik.IsGoremezlikRaporTuru);
            isgoremezlikRapor.karar = StringHelper.Mid(raporBilgisi.Karar,0,20);
            isgoremezlikRapor.klinikBulgu = StringHelper.Mid(raporBilgisi.KlinikTani, 0, 20);
            isgoremezlikRapor.olum = "1";
            isgoremezlikRapor.teshis =StringHelper.Mid( raporBilgisiIsgormezlik.Teshis1,0,20);
            isgoremezlikRapor.yatisDevam = HelperClass.DBValueToStr(raporBilgisiIsgormezlik.YatisDevam);
            isgoremezlikRapor.bransKodu =raporBilgisi.PersonelSevkEden.BransKodu;

            isgoremezlikRapor.devammi = -1;
            if (raporBilgisi.RaporBilgisiDetay != null)
            {
                isgoremezlikRapor.ronLabBilgi = StringHelper.Mid(raporBilgisi.RaporBilgisiDetay.Laboratuar,0,20);
            }
            // _HastaYatisTarhi and _HastaCikisTarhimi hold the report start and end dates.
            // _HastaaYatisTarhi and _HastaaCikisTarhi hold the hospital admission and discharge
            // dates from the iş göremezlik row. _HastaCikisTarhi holds the discharge date from the
            // ward list.
            var _HastaYatisTarhi = DateTimeHelper.ToDateString(raporBilgisi.BaslangicTarihi);
            var _HastaCikisTarhimi = DateTimeHelper.ToDateString(raporBilgisi.BitisTarihi);
            var _HastaaCikisTarhi = raporBilgisiIsgormezlik.HastaCikisTarihi;
            var _HastaaYatisTarhi = raporBilgisiIsgormezlik.HastaYatisTarihi;
            var RaporDurumu = HelperClass.DBValueToStr(raporBilgisiIsgormezlik.RaporDurumu);
            var IseBaslamaTarihi = DateTimeHelper.ToDateString(raporBilgisiIsgormezlik.IseBaslamaTarihi);
            var Nuks=HelperClass.DBValueToStr(raporBilgisiIsgormezlik.Nuks);

            // An empty relapse value is sent as "2".
            if (StringHelper.IsEmpty(Nuks))
            {
                Nuks = "2";
            }

            // When the stay is still awaited (Bekleniyor), the report start and end dates are sent
            // as null.
            if (isgoremezlikRapor.yatisDevam == HelperClass.DBValueToStr((İşGöremezlikYatişDevam.Bekleniyor)))
            {
                _HastaYatisTarhi = null;
                _HastaCikisTarhimi = null;
            }

            // With an ongoing stay, the hospital admission and discharge dates are cleared. In
            // every other state an admission date is required: Yatış_Yok without one throws and
            // asks for the dates to be entered.
            if (isgoremezlikRapor.yatisDevam == HelperClass.DBValueToStr(İşGöremezlikYatişDevam.Yatış_Var))
            {
                _HastaaYatisTarhi = null;
                _HastaaCikisTarhi = null;
            }
            else if (StringHelper.IsEmpty(_HastaaYatisTarhi))
            {
                throw new UyariException("Hasta Yatış ve Çıkış Bilgilerini Giriniz");
            }


            // The maternity report takes its start from the report start date and its hospital
            // dates from the row. Its end and work-control dates are null in both subtypes.
            if (raporBilgisiIsgormezlik.IsGoremezlikRaporTuru == İşGöremezlikRaporTuru.Analık)
            {
                isgoremezlikRapor.analikRaporu = new analikRaporDVO();
             isgoremezlikRapor.analikRaporu.baslangicTarihi =_HastaYatisTarhi ;
             isgoremezlikRapor.analikRaporu.hastaneCikisTarihi = _HastaaCikisTarhi;
             isgoremezlikRapor.analikRaporu.hastaneYatisTarihi = _HastaaYatisTarhi;
             isgoremezlikRapor.analikRaporu.taburcuKodu = CikisNedeni;
             isgoremezlikRapor.analikRaporu.analikRaporTipi = HelperClass.DBValueToInt(raporBilgisiIsgormezlik.AnalikRaporTipi);
             isgoremezlikRapor.analikRaporu.raporDurumu = RaporDurumu;
             isgoremezlikRapor.analikRaporu.gebelikTipi = HelperClass.DBValueToInt(raporBilgisiIsgormezlik.GebelikTipi);

             // After birth, the birth details are filled and the pregnancy weeks are zeroed. The
             // report state is forced to Analık_Doğum_Sonrası, and the parent yatisDevam is forced
             // to Yatış_Yok; this comes after the stay checks above, which used the stored value.
             if (raporBilgisiIsgormezlik.AnalikRaporTipi == İşGöremezlikAnalıkRaporTipi.Doğum_Sonrası)
             {
                 isgoremezlikRapor.analikRaporu.bebekDogumTarihi = DateTimeHelper.ToDateString(raporBilgisiIsgormezlik.BebekDogumTarihi);
                 isgoremezlikRapor.analikRaporu.canliCocukSayisi = raporBilgisiIsgormezlik.CanliCocukSayisi;
                 isgoremezlikRapor.analikRaporu.doganCocukSayisi = raporBilgisiIsgormezlik.DoganCocukSayisi;
                 isgoremezlikRapor.analikRaporu.norSezFor = raporBilgisiIsgormezlik.NorSezFor.ToString();
                 isgoremezlikRapor.analikRaporu.bebekDogumHaftasi = raporBilgisiIsgormezlik.BebekDogumHaftasi;
                 isgoremezlikRapor.analikRaporu.raporDurumu = HelperClass.DBValueToStr(İşGöremezlikRaporDurumu.Analık_Doğum_Sonrası);
                 isgoremezlikRapor.yatisDevam = HelperClass.DBValueToStr(İşGöremezlikYatişDevam.Yatış_Yok);

                 isgoremezlikRapor.analikRaporu.taburcuTarihi = _HastaCikisTarhi;
                 isgoremezlikRapor.analikRaporu.gebelikHaftasi1 = 0;
                 isgoremezlikRapor.analikRaporu.gebelikHaftasi2 = 0;
                 isgoremezlikRapor.analikRaporu.aktarmaHaftasi = 0;

                 isgoremezlikRapor.analikRaporu.bitisTarihi = null;
                 isgoremezlikRapor.analikRaporu.isKontTarihi = null;
             }
             else
             {
                 // Before birth, the pregnancy and transfer weeks come from the row, and the birth
                 // fields are sent as empty strings or zeros.
                 isgoremezlikRapor.analikRaporu.gebelikHaftasi1 = raporBilgisiIsgormezlik.GebelikHaftasi1;
                 isgoremezlikRapor.analikRaporu.gebelikHaftasi2 = raporBilgisiIsgormezlik.GebelikHaftasi2;
                 isgoremezlikRapor.analikRaporu.aktarmaHaftasi = raporBilgisiIsgormezlik.AktarmaHaftasi;

                 isgoremezlikRapor.analikRaporu.bitisTarihi = null;
                 isgoremezlikRapor.analikRaporu.isKontTarihi = null;  
                 
                  isgoremezlikRapor.analikRaporu.taburcuTarihi = _HastaCikisTarhi;

                isgoremezlikRapor.analikRaporu.bebekDogumTarihi="";
                isgoremezlikRapor.analikRaporu.norSezFor="";
                isgoremezlikRapor.analikRaporu.canliCocukSayisi = 0;
                isgoremezlikRapor.analikRaporu.doganCocukSayisi = 0;
                isgoremezlikRapor.analikRaporu.bebekDogumHaftasi = 0;
             }


            }


            // The nursing report carries only the mother's identity number and the birth details.
            // None of the date variables above are used.
            if (raporBilgisiIsgormezlik.IsGoremezlikRaporTuru == İşGöremezlikRaporTuru.Emzirme)
            {
                isgoremezlikRapor.emzirmeRaporu = new emzirmeRaporDVO();
                isgoremezlikRapor.emzirmeRaporu.anneTcKimlikNo = raporBilgisiIsgormezlik.AnneTckimlikNo;
                isgoremezlikRapor.emzirmeRaporu.bebekDogumTarihi = DateTimeHelper.ToDateString(raporBilgisiIsgormezlik.BebekDogumTarihi);
                isgoremezlikRapor.emzirmeRaporu.canliCocukSayisi = raporBilgisiIsgormezlik.CanliCocukSayisi;
                isgoremezlikRapor.emzirmeRaporu.doganCocukSayisi = raporBilgisiIsgormezlik.DoganCocukSayisi;
            }


            // The sickness report uses every date variable prepared above, and it sets the
            // discharge date whatever the stay state is.
            if (raporBilgisiIsgormezlik.IsGoremezlikRaporTuru == İşGöremezlikRaporTuru.Hastalık)
            {
                isgoremezlikRapor.hastalikRaporu = new hastalikRaporDVO();
                isgoremezlikRapor.hastalikRaporu.baslangicTarihi = _HastaYatisTarhi;
                isgoremezlikRapor.hastalikRaporu.bitisTarihi = _HastaCikisTarhimi;
                isgoremezlikRapor.hastalikRaporu.hastaneCikisTarihi = _HastaaCikisTarhi;
                isgoremezlikRapor.hastalikRaporu.hastaneYatisTarihi = _HastaaYatisTarhi;
                isgoremezlikRapor.hastalikRaporu.taburcuKodu = CikisNedeni;
                isgoremezlikRapor.hastalikRaporu.taburcuTarihi = _HastaCikisTarhi;
                isgoremezlikRapor.hastalikRaporu.raporDurumu = RaporDurumu;
                isgoremezlikRapor.hastalikRaporu.isKontTarihi = IseBaslamaTarihi;

                isgoremezlikRapor.hastalikRaporu.nuks = Nuks;
            }

            if (raporBilgisiIsgormezlik.IsGoremezlikRaporTuru == İşGöremezlikRaporTuru.İş_Kazası)
            {
                isgoremezlikRapor.isKazasiRaporu = new isKazasiRaporDVO();
                isgoremezlikRapor.isKazasiRaporu.isKazasiTarihi = DateTimeHelper.ToDateString(raporBilgisiIsgormezlik.İsKazasiTarihi);
                isgoremezlikRapor.isKazasiRaporu.baslangicTarihi = _HastaYatisTarhi;
                isgoremezlikRapor.isKazasiRaporu.bitisTarihi = _HastaCikisTarhimi;
                isgoremezlikRapor.isKazasiRaporu.hastaneCikisTarihi = _HastaaCikisTarhi;
                isgoremezlikRapor.isKazasiRaporu.hastaneYatisTarihi = _HastaaYatisTarhi;

                // The work-accident discharge date is set only when the stay isn't ongoing;
                // otherwise it stays unset.
                if (isgoremezlikRapor.yatisDevam != HelperClass.DBValueToStr(İşGöremezlikYatişDevam.Yatış_Var))
                {
                    isgoremezlikRapor.isKazasiRaporu.taburcuTarihi = _HastaCikisTarhi;
                }

                isgoremezlikRapor.isKazasiRaporu.taburcuKodu = CikisNedeni;
                isgoremezlikRapor.isKazasiRaporu.raporDurumu = RaporDurumu;
                isgoremezlikRapor.isKazasiRaporu.isKontTarihi = IseBaslamaTarihi;
                isgoremezlikRapor.isKazasiRaporu.yaraninTuru = raporBilgisiIsgormezlik.YaraninTuru.ToString();
                isgoremezlikRapor.isKazasiRaporu.yaraninYeri = raporBilgisiIsgormezlik.YaraninYeri.ToString();

                isgoremezlikRapor.isKazasiRaporu.nuks = Nuks;
            }

            //meslek hastalığı raporu
            if (raporBilgisiIsgormezlik.IsGoremezlikRaporTuru == İşGöremezlikRaporTuru.Meslek_Hastalığı)
            {
                isgoremezlikRapor.meslekHastaligiRaporu = new meslekHastaligiRaporDVO();
                isgoremezlikRapor.meslekHastaligiRaporu.baslangicTarihi = _HastaYatisTarhi;
                isgoremezlikRapor.meslekHastaligiRaporu.bitisTarihi = _HastaCikisTarhimi;
                isgoremezlikRapor.meslekHastaligiRaporu.hastaneCikisTarihi = _HastaaCikisTarhi;
                isgoremezlikRapor.meslekHastaligiRaporu.hastaneYatisTarihi = _HastaaYatisTarhi;
                isgoremezlikRapor.meslekHastaligiRaporu.taburcuKodu = CikisNedeni;


                // Same rule as for work accidents: there is no discharge date while the stay is
                // ongoing.
                if (isgoremezlikRapor.yatisDevam != HelperClass.DBValueToStr(İşGöremezlikYatişDevam.Yatış_Var))
                {
                    isgoremezlikRapor.meslekHastaligiRaporu.taburcuTarihi = _HastaCikisTarhi;
                }

                isgoremezlikRapor.meslekHastaligiRaporu.raporDurumu = RaporDurumu;
                isgoremezlikRapor.meslekHastaligiRaporu.isKontTarihi = IseBaslamaTarihi;
                isgoremezlikRapor.meslekHastaligiRaporu.yaraninTuru = raporBilgisiIsgormezlik.YaraninTuru.ToString();
                isgoremezlikRapor.meslekHastaligiRaporu.yaraninYeri = raporBilgisiIsgormezlik.YaraninYeri.ToString();
                isgoremezlikRapor.meslekHastaligiRaporu.nuks = Nuks;
            }

            return isgoremezlikRapor;
        }

        /// <summary>
        /// Builds the treatment part with a single operation entry, filled according to
        /// TedaviRaporTuru. A treatment row for the report is required, and kinds without a builder
        /// throw UyariException.
        /// </summary>
        tedaviRaporDVO TedaviRapor()
        {



            var tedaviRapor = new tedaviRaporDVO();


            tedaviRapor.tedaviRaporTuru = HelperClass.DBValueToInt(raporBilgisi.TedaviRaporTuru);
            // The array keeps a reference to islem, so filling islem in the branches below also
            // fills the entry that is sent.
            tedaviRapor.islemler = new tedaviIslemBilgisiDVO[1];

            tedaviIslemBilgisiDVO islem =new tedaviIslemBilgisiDVO();
            tedaviRapor.islemler[0] = islem;

            RaporTedavi raporTedavi = _servRaporBilgisi.GetTedaviRapor(raporBilgisi.RaporID);
            if (raporTedavi == null)
            {
                throw new UyariException("Rapor Tedavi Bilgisine Ulaşılamadı");
            }



            if (raporBilgisi.TedaviRaporTuru == TedaviRaporTuru.Diyaliz)
            {
                diyalizRaporBilgisiDVO diyalizRaporBilgisi = new diyalizRaporBilgisiDVO();
                diyalizRaporBilgisi.seansGun = raporTedavi.SeansGun;
                diyalizRaporBilgisi.seansSayi = raporTedavi.SeansSayi;
                diyalizRaporBilgisi.butKodu = raporTedavi.ButceKodu;
                // Always sent as "H" (no companion).
                diyalizRaporBilgisi.refakatVarMi = "H";
                islem.diyalizRaporBilgisi = diyalizRaporBilgisi;
            }
            else if (raporBilgisi.TedaviRaporTuru == TedaviRaporTuru.ESWL)
            {
                eswlRaporBilgisiDVO eswlRaporBilgisi = new eswlRaporBilgisiDVO();

                eswlRaporBilgisi.eswlRaporuTasSayisi = raporTedavi.EswlRaporTasSayisi;
                eswlRaporBilgisi.eswlRaporuSeansSayisi = raporTedavi.EswlRaporSeansSayisi;
                eswlRaporBilgisi.bobrekBilgisi = HelperClass.DBValueToInt(raporTedavi.EswlBobrekBilgisi);
                eswlRaporBilgisi.butKodu = raporTedavi.ButceKodu;

                // A null stone list throws. An empty list sends an empty stone array.
                var tasBilgisi = _servRaporBilgisi.GetEswlTasBilgisi(raporBilgisi.RaporID);

                if (tasBilgisi == null)
                {
                    throw new UyariException("ESWL Rapor Bilgisine Ulaşılamadı");
                }

                var eswlRaporuTasBilgileri = new List<eswlTasBilgisiDVO>();

                foreach (var item in tasBilgisi)
                {
                    eswlTasBilgisiDVO ktasbilgisi = new eswlTasBilgisiDVO();
                    ktasbilgisi.tasBoyutu = item.TasBoyutu;
                    ktasbilgisi.tasLokalizasyonKodu = HelperClass.DBValueToInt(item.TasLokalizasyonKodu);
                    eswlRaporuTasBilgileri.Add(ktasbilgisi);
                }

                eswlRaporBilgisi.eswlRaporuTasBilgileri = eswlRaporuTasBilgileri.ToArray();

                islem.eswlRaporBilgisi = eswlRaporBilgisi;
            }
            else if (raporBilgisi.TedaviRaporTuru == TedaviRaporTuru.ESWT)
            {
                eswtRaporBilgisiDVO eswtRaporBilgisi = new eswtRaporBilgisiDVO();
                eswtRaporBilgisi.seansGun = raporTedavi.SeansGun;
                eswtRaporBilgisi.seansSayi = raporTedavi.SeansSayi;

                eswtRaporBilgisi.butKodu = raporTedavi.ButceKodu;
                // The body region is looked up by the stored ID, and its Medula code is the one
                // sent.
                var kVucutBolgesiBilgisi = _servRaporBilgisi.GetEswtVucutBolgesi(raporTedavi.EswtVucutBolgesiID);
                if (kVucutBolgesiBilgisi == null)
                {
                    throw new UyariException("ESWT Vücut Bölgesi Bilgisi Kaydedilmemiş");
                }
                eswtRaporBilgisi.eswtVucutBolgesiKodu = kVucutBolgesiBilgisi.MedulaKod;

                islem.eswtRaporBilgisi = eswtRaporBilgisi;
            }
            else if (ObjectHelper.In(raporBilgisi.TedaviRaporTuru, TedaviRaporTuru.FTR, TedaviRaporTuru.FTR))
            {
                ftrRaporBilgisiDVO ftrRapor = new ftrRaporBilgisiDVO();
                ftrRapor.tedaviTuru = HelperClass.DBValueToStr(raporBilgisi.TedaviRaporTuru);
                ftrRapor.seansGun = raporTedavi.SeansGun;
                ftrRapor.seansSayi = raporTedavi.SeansSayi;
                ftrRapor.butKodu = raporTedavi.ButceKodu;
                ftrRapor.robotikRehabilitasyon="";
                var vucutBolgesiBilgisi = _servRaporBilgisi.GetFtrVucutBolgesi(raporTedavi.FtrVucutBolgesiID);
                if (vucutBolgesiBilgisi == null)
                {
                    throw new UyariException("FTR Vücut Bölgesi  Bilgisi Kaydedilmemiş");
                }

               ftrRapor.ftrVucutBolgesiKodu = vucutBolgesiBilgisi.MedulaKod;
               // The value sent is the patient form's TedaviTuru, which replaces the value set
               // from TedaviRaporTuru above. A "G" is sent as "Y".
               ftrRapor.tedaviTuru = HelperClass.DBValueToStr(raporBilgisi.HastaForm.TedaviTuru);
               if (ftrRapor.tedaviTuru == "G")
               {
                   ftrRapor.tedaviTuru = "Y";
               }
                    islem.ftrRaporBilgisi = ftrRapor;
            }
            else if (raporBilgisi.TedaviRaporTuru == TedaviRaporTuru.BilgisayarlıFizikTedavi)
            {
                // These two kinds are rejected with a not-ready message. Any kind matched by none
                // of the branches throws as undetermined.
                throw new UyariException("Henüz Program Hazır Değil");
            }
            else if (raporBilgisi.TedaviRaporTuru == TedaviRaporTuru.PressTherapy)
            {
                throw new UyariException("Henüz Program Hazır Değil");
            }
            else
            {
                throw new UyariException("Rapor Tedavi Türü Belirsiz");
            }
            return tedaviRapor;
        }



    }
}
