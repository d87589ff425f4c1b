/*
 * Wraps the Medula auxiliary-operations web services for hospital users. Each public method builds
 * a request DVO and stamps it with the facility code parsed from the GSSUserName parameter. It
 * then forwards the request to one of two service wrappers and returns the reply. Some methods
 * first read local records (patient, form or service) to fill the request or to match results.
 * Others persist parts of the reply through SgkYardimciIslemlerServisi: diagnoses, active
 * substances, e-prescription drug lists and drug prices. Every collaborator is created in the
 * constructor from the same UserInfo, so one instance serves one user context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenromex.Helper;
using Fenromex.Hastane.Entities;
using Fenromex.Hastane.Servisler;
using Fenromex.Medula.yardimciIslemlerWS;
using Fenromex.DBLayer.Queries;
using Fenromex.Hastane.Enums;
using Fenromex.Medula.saglikTesisiYardimciIslemleriWS;
using ilacListesiSorguCevapDVO = Fenromex.Medula.saglikTesisiYardimciIslemleriWS.ilacListesiSorguCevapDVO;


namespace Fenromex.Medula
{
    public class ServYardimciIslemler : BaseServis
    {
        /// <summary>
        /// Wrapper for the general auxiliary-operations service; most queries here go through it.
        /// </summary>
        WSYardimciIslemler _WSYardimciIslemler;
        /// <summary>
        /// Parameter table read once at construction; its GSSUserName supplies the facility code
        /// and its active price-list IDs receive drug prices.
        /// </summary>
        Parametre _Parametre;
        /// <summary>
        /// Local persistence service used to store diagnoses, active substances, e-prescription
        /// drugs and service prices taken from replies.
        /// </summary>
        SgkYardimciIslemlerServisi _SgkYardimciIslemlerServisi;  
        /// <summary>
        /// Wrapper for the facility auxiliary-operations service, used by the active-substance and
        /// e-prescription drug list methods.
        /// </summary>
        WSSaglikTesisiYardimciIslemler _WSSaglikTesisiYardimciIslemler;         
        public ServYardimciIslemler(UserInfo info)
            : base(info)
        {
            _WSYardimciIslemler = new WSYardimciIslemler(info);
            // Captured once, so later changes to the parameter table are not seen by this
            // instance.
            _Parametre = (Parametre)info .GetParametreTable();
            _SgkYardimciIslemlerServisi = new SgkYardimciIslemlerServisi(info);
            _WSSaglikTesisiYardimciIslemler = new WSSaglikTesisiYardimciIslemler(info);
        }

        public yurtDisiYardimHakkiGetirCevapDVO YurtDisiYardimHakkiGetir(int FormID)
        {
            yurtDisiYardimHakkiGetirGirisDVO giris = new yurtDisiYardimHakkiGetirGirisDVO();
            // Convert.ToInt32 throws if GSSUserName is not numeric; every method here repeats this
            // conversion before calling the service.
            giris.saglikTesisKodu = Convert.ToInt32(_Parametre.GSSUserName);

            //Provizyon Tarihi
            //Kişi Numarası
            HastaFormBO formBo = HastaFormBO.FromByFormID(FormID, userInfo);
            // A missing form stops the call with a user warning instead of sending an empty
            // request.
            if (formBo == null)
            {
                throw new UyariException("Form Bilgisine [" + FormID + "] Ulaşılmadı");
            }

            // The person number sent to the service is the patient's Yupassno, so a patient
            // without one cannot be queried.
            if (string.IsNullOrEmpty(formBo.Hastası().Yupassno))
            {
                throw new UyariException("Hasta Kartı Ekranından Yupass Numarası Girilmemiş");
            }

            // The provision date is the form's own date, formatted by DateTimeHelper, not the
            // current date.
            giris.provizyonTarihi = DateTimeHelper.ToDateString(formBo.Tarih);
            giris.kisiNo = formBo.Hastası().Yupassno;

            return _WSYardimciIslemler.yurtDisiYardimHakkiGetir(giris);
        }

        public saglikTesisiAraCevapDVO SaglikTesisiAra(saglikTesisiAraGirisDVO giris)
        {
            giris.saglikTesisKodu = Convert.ToInt32(_Parametre.GSSUserName);
            return _WSYardimciIslemler.saglikTesisiAra(giris);
        }

        public ilacAraCevapDVO IlacAra(ilacAraGirisDVO giris)
        {
            giris.saglikTesisKodu = Convert.ToInt32(_Parametre.GSSUserName);
            return _WSYardimciIslemler.ilacAra(giris);
        }

        public doktorAraCevapDVO DoktorAra(doktorAraGirisDVO giris)
        {
            giris.saglikTesisKodu = Convert.ToInt32(_Parametre.GSSUserName);
            return _WSYardimciIslemler.doktorAra(giris);
        }

        public damarIziDogrulamaSorguCevapDVO DamarIziDogrulamaSorgu(damarIziDogrulamaSorguGirisDVO giris)
        {
            giris.saglikTesisKodu = Convert.ToInt32(_Parametre.GSSUserName);
            return _WSYardimciIslemler.damarIziDogrulamaSorgu(giris);
        }

        /// <summary>
        /// Girilen başlangıç ve bitiş tarihinde Hastaya yapılmış olan takipler sorgulanır.
        /// Sorgulanan takiplerin dosya no numaraları ile işlem yapılmış olan formlar bulunur.
        /// Bu işlemler yapıldıktan sonra sonuçlar geri döndürülür.
        /// </summary>
        public TakipAraCevap TakipAra(string baslangicTarihi, string bitisTarihi, int HastaID)
        {
            // The patient is loaded first because the identity number sent to the service comes
            // from the patient record.
            IQuery q = QueryBase.From("Hasta", "H")
                 .WhereAdd("H.HASTA_ID = ?", HastaID);
            Hasta hasta = q.Select("H").Single<Hasta>();

            if (hasta == null)
            {
                throw new UyariException("Hasta Bilgisine Ulaşılamadı.Hasta No:" + HastaID);
            }
           
            takipAraGirisDVO giris = new takipAraGirisDVO();
            // Yupassno takes precedence; TcNo is used only when Yupassno is null or empty.
            if (!string.IsNullOrEmpty(hasta.Yupassno))
            {
                giris.hastaTCK = hasta.Yupassno;
            }
            else
            {
                giris.hastaTCK = hasta.TcNo;
            }
            // Both numbers missing means no identity can be sent, so the method throws before any
            // service call.
            if (string.IsNullOrEmpty(giris.hastaTCK))
            {
                throw new UyariException("Hasta Tc Numarası Kayıt Edilmemiş.Hasta No:" + HastaID);
            }
            
            giris.bitisTarihi = bitisTarihi;
            giris.baslangicTarihi = baslangicTarihi;
            giris.saglikTesisKodu = Convert.ToInt32(_Parametre.GSSUserName);
            // Fixed filter value sent with every search; callers cannot change it.
            giris.sevkDurumu = "H";

            TakipAraCevap cevap = new TakipAraCevap();
            cevap.takipAraCevapDVO = _WSYardimciIslemler.takipAra(giris);
            // The list is created before the null check so callers always get a non-null list,
            // empty when the service returns no tracks.
            cevap.iliskiliFormIDler = new List<int>();
            if (cevap.takipAraCevapDVO.takipler == null)
            {
                return cevap;
            }

            // iliskiliFormIDler stays parallel to takipler: one entry per track in the same order,
            // so index i gives the form for track i.
            foreach (takipDVO dvo in cevap.takipAraCevapDVO.takipler)
            {
                q = QueryBase.From("HastaForm", "HF")
                     .WhereAdd("HF.HASTA_ID = ?", HastaID)
                     .WhereAdd("HF.GSS_TAKIP_NO = ?", dvo.takipNo);
                // Matches a form by both patient and tracking number, so a form of another patient
                // with the same number is not picked up.
                HastaForm hf = q.Select("HF").Single<HastaForm>();
                if (hf != null)
                {
                    cevap.iliskiliFormIDler.Add(hf.FormID);
                }
                else
                {
                    // A 0 keeps the positions aligned when no local form exists; for three tracks
                    // where only the second has no form the list is like [12, 0, 15].
                    cevap.iliskiliFormIDler.Add(0);
                }
            }
            return cevap;
        }

        public etkinMaddeSUTCevapDVO EtkinMaddeSutKuraliGetir(string etkinMaddeKodu, string raporTarihi)
        {
            etkinMaddeSUTGirisDVO giris = new etkinMaddeSUTGirisDVO();
            giris.etkinMaddeKodu = etkinMaddeKodu;
            giris.raporTarihi = raporTarihi;
            giris.saglikTesisKodu = Convert.ToInt32(_Parametre.GSSUserName);

            return _WSYardimciIslemler.etkinMaddeSutKuraliGetir(giris);
        }
        //3.3.2.1.3.	Etkin Madde Okuma
        public etkinMaddeOkuCevapDVO EtkinMaddeleriOku()
        {
            etkinMaddeOkuGirisDVO giris = new etkinMaddeOkuGirisDVO();
            giris.saglikTesisKodu = Convert.ToInt32(_Parametre.GSSUserName);
            return _WSYardimciIslemler.etkinMaddeleriOku(giris);
        }
        //3.3.2.1.4.	Teşhis Okuma
        public teshisOkuCevapDVO teshisleriGuncelle()
        {
            teshisOkuGirisDVO giris = new teshisOkuGirisDVO();
            giris.saglikTesisKodu = Convert.ToInt32(_Parametre.GSSUserName);
            // The reply is returned as is; the loop below only stores a copy of each diagnosis
            // locally.
            teshisOkuCevapDVO cevap = _WSYardimciIslemler.teshisleriOku(giris);            

            if (cevap.teshisler != null)
            {
                IlacKullanimTeshisleri teshis;
                foreach (teshisDVO item in cevap.teshisler)
                {
                    teshis = new IlacKullanimTeshisleri();
                    teshis.Aciklama = item.adi;
                    teshis.TeshisKod = item.kodu;
                    // Each diagnosis is saved one by one with its name and code; a failure part
                    // way leaves the earlier ones saved.
                    _SgkYardimciIslemlerServisi.ilacKullanimTeshisleriKaydet(teshis);
                }
            }


            return cevap;
        }
        //3.3.2.1.6.	Kurum Katılım Payı Ücret Listesi
        public katilimPayiCevapDVO KatilimPayiUcreti(int evrakRefNo)
        {
            katilimPayiGirisDVO giris = new katilimPayiGirisDVO();
            giris.evrakRefNo = evrakRefNo;
            giris.saglikTesisKodu = Convert.ToInt32(_Parametre.GSSUserName);
            return _WSYardimciIslemler.katilimPayiUcreti(giris);
        }


        public evrakKesintiCevapDVO KesintiYapilmisIslemler(int evrakRefNo)
        {
            evrakKesintiGirisDVO giris = new evrakKesintiGirisDVO();
            giris.evrakRefNo = evrakRefNo;
            giris.saglikTesisKodu = Convert.ToInt32(_Parametre.GSSUserName);
            return _WSYardimciIslemler.kesintiYapilmisIslemler(giris);
        }


        public tesisListFromTCCevapDVO HastaTesisListesi(string hastaTckNo)
        {
            tesisListFromTCGirisDVO giris = new tesisListFromTCGirisDVO();
            // The identity number is passed as a string and converted to long through StringHelper
            // before sending.
            giris.hastaTckNo = StringHelper.ToLong( hastaTckNo);
            giris.saglikTesisKodu = Convert.ToInt32(_Parametre.GSSUserName);
            return _WSYardimciIslemler.hastaTesisListesi(giris);
        }

        public orneklenmisCevapDVO GetOrneklenmisTakipler(int evrakId)
        {
            orneklenmisGirisDVO giris =new orneklenmisGirisDVO();
            giris.evrakId = evrakId;
            giris.saglikTesisKodu = Convert.ToInt32(_Parametre.GSSUserName);
            return _WSYardimciIslemler.getOrneklenmisTakipler(giris );
        }
               

        public ilacAraCevapDVO ilacAra(string barkod, string ilacAdi)
        {
            ilacAraGirisDVO giris = new ilacAraGirisDVO();
            giris.barkod = barkod;
            // The drug name sent is always empty, so the search is by the barkod argument; the
            // ilacAdi parameter is not used.
            giris.ilacAdi = "";
            giris.saglikTesisKodu = Convert.ToInt32(_Parametre.GSSUserName);

            // Besides returning the reply, this method recomputes a price for each returned drug
            // and writes it into both active price lists.
            ilacAraCevapDVO cevap = _WSYardimciIslemler.ilacAra(giris);

            if (cevap.ilaclar != null)
            {
                foreach (ilacListDVO item in cevap.ilaclar)
                {
                    // Only the first price entry and the first discount entry of each drug are
                    // used. A drug without a price entry is skipped; one without a discount
                    // entry keeps its price undiscounted.
                    if (item.ilacFiyatlari == null || !item.ilacFiyatlari.Any())
                    {
                        continue;
                    }
                    fiyatListDVO fiyatItem = item.ilacFiyatlari[0];
                    double fiyat = fiyatItem.fiyat;
                    double kullanim = item.kullanimBirimi;
                    // A missing discount entry is replaced by a new default object, whose rates
                    // are zero for numeric fields, so no discount branch below matches.
                    ilacIndirimDVO indirimItem = item.ilacIndirimleri == null || !item.ilacIndirimleri.Any() ? new ilacIndirimDVO() : item.ilacIndirimleri[0];
                    double oran1 = indirimItem.indirimOrani1;
                    double oran2 = indirimItem.indirimOrani2;
                    double oran3 = indirimItem.indirimOrani3;
                    double oran4 = indirimItem.indirimOrani4;

                    // The local service is looked up by the barkod argument, so every drug in the
                    // reply is priced against this same record; without a match the drug is
                    // skipped.
                    Hizmet hizmet = QueryBase.From("Hizmet", "H")
                                                    .WhereAdd("H.KodText = ?", barkod)
                                                    .Single<Hizmet>();
                    if (hizmet == null)
                    {
                        continue;
                    }
                    // GssMiktar1 of the service is the quantity used to scale the unit price
                    // below.
                    double kullanimSayisi = hizmet.GssMiktar1;                                
                    // Brackets are tried from the highest price down, and a branch applies only if
                    // its rate is above zero; a price of 20 with oran1 0 and oran2 5 falls through
                    // to the second branch and becomes 19.
                    if (fiyat >= 15.03 && oran1 > 0)
                    {
                        // For example a price of 20 with oran1 10 becomes (100 - 10) * 20 / 100 =
                        // 18.
                        fiyat = (100 - oran1) * fiyat / 100;
                    }
                    else if (fiyat >= 9.99 && oran2 > 0)
                    {
                        fiyat = (100 - oran2) * fiyat / 100;
                    }
                    else if (fiyat >= 5.23 && oran3 > 0)
                    {
                        fiyat = (100 - oran3) * fiyat / 100;
                    }
                    else if (fiyat <= 5.22 && oran4 > 0)
                    {
                        fiyat = (100 - oran4) * fiyat / 100;
                    }


                    //kullanim değeri 1 den büyük ise ona göre ücret hesaplanıyor
                    if (kullanim >1)
                    {
                        // A zero quantity on the service would price the drug at 0, so it is
                        // treated as 1.
                        if (kullanimSayisi == 0)
                        {
                            kullanimSayisi = 1;
                        }
                        // Continuing the example with kullanimBirimi 2 and quantity 1: 18 / 2 * 1
                        // = 9. When kullanimBirimi is 1 or less the price is not scaled.
                        fiyat = (fiyat / kullanim) * kullanimSayisi;
                    }

                    // The result is divided by 1.08; 9 becomes about 8.33, which is the value
                    // saved.
                    fiyat = fiyat * 100 / 108;
                    
                    // The same price is written to both the active list and the SGK list for the
                    // service's KodID.
                    _SgkYardimciIslemlerServisi.HizmetFiyatListesiKaydet(_Parametre.AktifButFiyatListesiID, hizmet.KodID, Convert.ToDecimal(fiyat));
                    _SgkYardimciIslemlerServisi.HizmetFiyatListesiKaydet(_Parametre.AktifSgkFiyatListesiID, hizmet.KodID, Convert.ToDecimal(fiyat));
                }
            }
            return cevap;
        }

        //Webservis ismi ile servis isimleri arasında çakışma olduğu için bu metot içine yazıldı
        //3.3.6.1	Etkin Madde Sut Kuraliarin Sorgulanmasi (saglikTesisiYardimciIslemleriWS)
        public saglikTesisiYardimciIslemleriWS.etkinMaddeSutListesiSorguCevapDVO EtkinMaddeSutListesiSorgula(string etkinMaddeKodu, string raporTarihi)
        {
            saglikTesisiYardimciIslemleriWS.etkinMaddeSutListesiSorguIstekDVO istek = new saglikTesisiYardimciIslemleriWS.etkinMaddeSutListesiSorguIstekDVO();
            istek.etkinMaddeKodu = etkinMaddeKodu;
            istek.raporTarihi = raporTarihi;
            // This service's request names the facility code field tesisKodu, unlike the
            // saglikTesisKodu field of the other service.
            istek.tesisKodu = Convert.ToInt32(_Parametre.GSSUserName);
            return _WSSaglikTesisiYardimciIslemler.etkinMaddeSutListesiSorgula(istek);
        }

        //Webservis ismi ile servis isimleri arasında çakışma olduğu için bu metot içine yazıldı
        //3.3.6.3	E-Reçetede Kullanılan Etkin Madde Listesi Sorgulama
        public saglikTesisiYardimciIslemleriWS.etkinMaddeListesiSorguCevapDVO EtkinMaddeListesiGuncelle(string doktorTcKimlikNo)
        {

            saglikTesisiYardimciIslemleriWS.etkinMaddeListesiSorguIstekDVO istek = new saglikTesisiYardimciIslemleriWS.etkinMaddeListesiSorguIstekDVO();
            istek.tesisKodu = Convert.ToInt32(_Parametre.GSSUserName);
            istek.doktorTcKimlikNo = StringHelper.ToLong(doktorTcKimlikNo);

            // The reply is returned unchanged after each listed substance is stored locally.
            saglikTesisiYardimciIslemleriWS.etkinMaddeListesiSorguCevapDVO cevap = _WSSaglikTesisiYardimciIslemler.etkinMaddeListesiSorgula(istek);
            
            if (cevap.etkinMaddeListesi != null)
            {
                SgkIlacEtkinMadde madde;
                foreach (saglikTesisiYardimciIslemleriWS.etkinMaddeDVO item in cevap.etkinMaddeListesi)
                {                    
                    madde = new SgkIlacEtkinMadde();
                    // Both AdetMiktar and IcerikMiktar take the icerikMiktari value of the reply.
                    madde.AdetMiktar = item.icerikMiktari;
                    madde.Adi =item.adi;
                    madde.Form = item.formu;
                    madde.IcerikMiktar = item.icerikMiktari;
                    madde.Kodu = item.kodu;
                    _SgkYardimciIslemlerServisi.SgkIlacEtkinMaddeKaydet(madde);
                }                
            }

            return cevap;
        }

        //Webservis ismi ile servis isimleri arasında çakışma olduğu için bu metot içine yazıldı
        //3.3.6.4	E-Reçetede Kullanılan İlaç Listesi
        public ilacListesiSorguCevapDVO receteIlacListesiSorgula(string doktorTcKimlikNo,int receteTuru)
        {
            ilacListesiSorguIstekDVO istek = new ilacListesiSorguIstekDVO();
            istek.tesisKodu = Convert.ToInt32(_Parametre.GSSUserName);
            istek.doktorTcKimlikNo = StringHelper.ToLong(doktorTcKimlikNo);
            // The transaction date is always today's date, formatted by DateTimeHelper.
            istek.islemTarihi = DateTimeHelper.ToDateString(DateTime.Now);

            // Stays null for any receteTuru outside 1 to 5, so callers then receive null and no
            // service call is made.
            ilacListesiSorguCevapDVO cevap = null;
            //1-Normal, 2-Kırmızı, 3-Turuncu, 4-Mor, 5-Yeşil
            if (receteTuru == 1)
            {
                cevap = _WSSaglikTesisiYardimciIslemler.normalReceteIlacListesiSorgula(istek);
            }
            else if (receteTuru == 2)
            {
                cevap = _WSSaglikTesisiYardimciIslemler.kirmiziReceteIlacListesiSorgula(istek);
            }
            else if (receteTuru == 3)
            {
                cevap = _WSSaglikTesisiYardimciIslemler.turuncuReceteIlacListesiSorgula(istek);
            }
            else if (receteTuru == 4)
            {
                cevap = _WSSaglikTesisiYardimciIslemler.morReceteIlacListesiSorgula(istek);
            }
            else if (receteTuru == 5)
            {
                cevap = _WSSaglikTesisiYardimciIslemler.yesilReceteIlacListesiSorgula(istek);
            }

            return cevap;
        }
        
        /// <summary>
        /// Queries all five prescription types in a fixed order (1 to 5) with the same request and
        /// saves every returned drug tagged with its type.
        /// </summary>
        public ilacListesiSorguCevapDVO receteIlacListesiGuncelle(string doktorTcKimlikNo)
        {   
            ilacListesiSorguIstekDVO istek = new ilacListesiSorguIstekDVO();
            istek.tesisKodu = Convert.ToInt32(_Parametre.GSSUserName);
            istek.doktorTcKimlikNo = StringHelper.ToLong(doktorTcKimlikNo);
            istek.islemTarihi = DateTimeHelper.ToDateString(DateTime.Now);

            // Drugs from all five replies are collected first and written only after all calls
            // finish, so an exception in any call leaves nothing saved.
            List<EreceteIlacListesi> ilacListesi = new List<EreceteIlacListesi>();
            ilacListesiSorguCevapDVO cevap = null;
            
            cevap = _WSSaglikTesisiYardimciIslemler.normalReceteIlacListesiSorgula(istek);

            
                        
            EreceteIlacListesi ilac;
            if (cevap.ilacListesi != null)
            {
                foreach (ilacDVO item in cevap.ilacListesi)
                {
                    // The second argument records which prescription type list the drug came from;
                    // it must match the service called just above.
                    ilac = ilacListesiDoldur(item, 1);
                    ilacListesi.Add(ilac);
                }
            }                             

            cevap = _WSSaglikTesisiYardimciIslemler.kirmiziReceteIlacListesiSorgula(istek);
            if (cevap.ilacListesi != null)
            {
                foreach (ilacDVO item in cevap.ilacListesi)
                {
                    ilac = ilacListesiDoldur(item, 2);
                    ilacListesi.Add(ilac);
                }
            }

            cevap = _WSSaglikTesisiYardimciIslemler.turuncuReceteIlacListesiSorgula(istek);
            if (cevap.ilacListesi != null)
            {
                foreach (ilacDVO item in cevap.ilacListesi)
                {
                    ilac = ilacListesiDoldur(item, 3);
                    ilacListesi.Add(ilac);
                }
            }

            cevap = _WSSaglikTesisiYardimciIslemler.morReceteIlacListesiSorgula(istek);
            if (cevap.ilacListesi != null)
            {
                foreach (ilacDVO item in cevap.ilacListesi)
                {
                    ilac = ilacListesiDoldur(item, 4);
                    ilacListesi.Add(ilac);
                }
            }

            cevap = _WSSaglikTesisiYardimciIslemler.yesilReceteIlacListesiSorgula(istek);
            if (cevap.ilacListesi != null)
            {
                foreach (ilacDVO item in cevap.ilacListesi)
                {
                    ilac = ilacListesiDoldur(item, 5);
                    ilacListesi.Add(ilac);
                }
            }

            // Each collected drug is passed to EreceteIlacGuncelle in the order the lists were
            // fetched.
            foreach (EreceteIlacListesi item in ilacListesi)
            {
                _SgkYardimciIslemlerServisi.EreceteIlacGuncelle(item);
            }
            // Only the last reply, from the fifth list, is returned; the earlier replies are
            // reflected only in what was saved.
            return cevap;
        }

        /// <summary>
        /// Maps one drug from the reply to a local e-prescription record with the given
        /// prescription type. Numeric fields are stored as strings, SgkMi is always Hayir and
        /// IptalFlg is always Evet.
        /// </summary>
        private EreceteIlacListesi ilacListesiDoldur(ilacDVO item, int receteTuru)
        {
            EreceteIlacListesi ilac = new EreceteIlacListesi();
            ilac.Adi = item.ilacAdi;
            ilac.AmbalajMiktari = item.ambalajMiktari.ToString();
            ilac.Barkod = item.barkod.ToString();
            ilac.ReceteTuru = receteTuru;
            ilac.SgkIlacKodu = item.sgkIlacKodu;
            ilac.SgkMi  = EvetHayir.Hayir;
            ilac.TekDozMiktari = item.tekDozMiktari.ToString();
            ilac.IptalFlg = EvetHayirInt.Evet;
            return ilac;
        }

        /// <summary>
        /// Result of TakipAra: the service reply and a list of local form IDs aligned index by
        /// index with its takipler, 0 where no form matched.
        /// </summary>
        public class TakipAraCevap
        {
            public List<int> iliskiliFormIDler { get; set; }
            public takipAraCevapDVO takipAraCevapDVO { get; set; }
        }
    }
}
