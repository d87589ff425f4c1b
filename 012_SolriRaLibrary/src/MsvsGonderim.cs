/*
 * Builds MSVS message containers for one FormID from the SolriRaMsvs loaders, and either returns
 * their XML or sends them; it also builds delete requests for muayene and yatan hasta records.
 * Every send method stops with a failed OperationResult when hasta is null or when a required TC
 * number is shorter than 11 characters. Otherwise it loads the remaining parts, patches times and
 * the clinic code, and fills a Tum...Msvsler container. Header.ProtokolNo is static state: each
 * send method sets it from ProtokolNoGetirMSVS and then calls HeaderDoldur, and each call
 * overwrites what the previous one left there. The gitmeyecekMsvs string lists #marker# names of
 * parts to leave out, tested with IndexOf. MuayeneMsvsGonderim and YatanHastaGonderim hand the XML
 * back in GidenXml, while the HIV, Olum and HastaOzluk paths call SendToWebService themselves.
 */
using System;
using System.Data;
using SolriRa.DbLayer;
using SolriRa.Entity;
using Fenromex.Helper;
using System.Text;
using System.IO.Compression;
using System.Net;
using SolriRa.Entity.MuayeneMsvs;
using System.Windows.Forms;



namespace SolriRa.Library
{
    /// <summary>
    /// Declares no fields of its own; everything it shares between calls lives in the static Header
    /// class and in the objects the SolriRaMsvs loaders return.
    /// </summary>
    public static class MsvsGonderim
    {
        /// <summary>
        /// Builds the muayene message for FormID and returns it in GidenXml without sending it.
        /// gitmeyecekMsvs must not be null, because every IndexOf on it would throw and the catch
        /// would report a failure. Validation failures and exceptions both come back with isSuccess
        /// false and errorMessage set. On success, GidenXml holds the output of GetXml and
        /// errorMessage is left untouched.
        /// </summary>
        public static OperationResult MuayeneMsvsGonderim(int FormID,string gitmeyecekMsvs)
        {
            var result = new OperationResult();
            // Starts as a failure, so every early return below reports failure without setting the
            // flag again.
            result.isSuccess = false;

            try
            {

                var tumMuayeneMsvs = new TumMuayeneMsvsler();
                // GenelBilgilerMuayene receives the container with FormID already set.
                // ZorunluMsvsTip, HastaID and TeshisID, used further down, are never assigned in
                // this method, so their values come from that call or from the container itself.
                tumMuayeneMsvs.FormID = FormID;

                SolriRaMsvs.GenelBilgilerMuayene(tumMuayeneMsvs);

                // The second argument is 1 here and in the HIV, Olum and HastaOzluk paths, and 19
                // in the yatan paths. The value is kept in Header and read back below for the
                // clinic-code rewrite.
                Header.ProtokolNo = SolriRaMsvs.ProtokolNoGetirMSVS(FormID, 1);
                var hasta = SolriRaMsvs.msvsHastaDoldur(FormID);

                // A null hasta ends the send before anything else is loaded.
                if (hasta == null)
                {
                    result.errorMessage = "CALRAREX Mesajı: Hasta Bilgisi Bulunamadı";
                    return result;
                }
                // A yeniDoganHasta needs AnneTcKimlikNo with at least 11 characters; a shorter
                // value stops the send. A null value throws instead, and the catch turns that into
                // a failure.
                if (hasta.yeniDoganHasta != null && hasta.yeniDoganHasta.AnneTcKimlikNo.Length < 11)
                {
                    result.errorMessage = "CALRAREX Mesajı: Hastanın Annesinin Tc Kimlik Bilgisi Girilmediği İçin Gönderemezsiniz";
                    return result;
                }

                // An empty passport on yabanciHasta is replaced by a single dot instead of
                // blocking the send.
                if (hasta.yabanciHasta != null && string.IsNullOrEmpty(hasta.yabanciHasta.Pasaport))
                    hasta.yabanciHasta.Pasaport = ".";
                
                // For vatandasHasta and yeniDogandanVatandasaGecis with Uyruk code TR, the
                // relevant TC numbers must have at least 11 characters. Only the first failing
                // check in this chain is reported.
                if(hasta.vatandasHasta != null && hasta.vatandasHasta.Uyruk.Code == "TR" && hasta.vatandasHasta.HastaTcNo.Length < 11)
                {
                    result.errorMessage = "CALRAREX Mesajı: Hastanın Tc Kimlik Bilgisi Girilmediği İçin Gönderemezsiniz";
                    return result;
                }

                else if (hasta.yeniDogandanVatandasaGecis != null && hasta.yeniDogandanVatandasaGecis.Uyruk.Code == "TR" && hasta.yeniDogandanVatandasaGecis.AnneTcKimlikNo.Length < 11)
                {
                    result.errorMessage = "CALRAREX Mesajı: Hastanın Anne Tc Kimlik Bilgisi Girilmediği İçin Gönderemezsiniz";
                    return result;
                }
                else if(hasta.yeniDogandanVatandasaGecis != null && hasta.yeniDogandanVatandasaGecis.Uyruk.Code == "TR" && hasta.yeniDogandanVatandasaGecis.HastaTcNo.Length < 11)
                {
                    result.errorMessage = "CALRAREX Mesajı: Hastanın Tc Kimlik Bilgisi Girilmediği İçin Gönderemezsiniz";
                    return result;
                }

                // hastaKabul and muayene are both required; a null from either loader ends the
                // send with its own message.
                var hastaKabul = SolriRaMsvs.msvsHastaKabulDoldur(FormID);

                if (hastaKabul == null)
                {
                    result.errorMessage = "CALRAREX Mesajı: [HastaKabul Msvs] NULL Gönderilemez";
                    return result;
                }

                var muayene = SolriRaMsvs.msvsMuayeneDoldur(FormID);

                if (muayene == null)
                {
                    result.errorMessage = "CALRAREX Mesajı: [Muayene Msvs] NULL Gönderilemez";
                    return result;
                }

                // hastaCikis is built from muayene and may be null; every later use checks for
                // that.
                var hastaCikis = SolriRaMsvs.msvsHastaCikisDoldur(FormID, muayene);
                // Runs only after Header.ProtokolNo has been set above.
                SolriRaMsvs.HeaderDoldur();

                // Kept in a local and attached to the container only near the end, after the time
                // fixes, and only when it is non-null.
                TetkikTalep tetkikTalep = SolriRaMsvs.msvsTetkikTalepDoldur(FormID);

                // Skipped when the exclusion list contains #tetkikSonuc#. For example,
                // gitmeyecekMsvs = "#tetkikSonuc##receteMsvs#" drops both this part and the recete
                // part.
                if (gitmeyecekMsvs.IndexOf("#tetkikSonuc#") < 0)
                    tumMuayeneMsvs.tetkikSonuc = SolriRaMsvs.msvsTetkikSonucDoldur(FormID);
                
                // Unless the protocol number starts with OP, the clinic code is replaced by the
                // third dash-separated part. For example, "A-100-45" sets Poliklinik.Code to "45".
                // A number shorter than two characters, or with fewer than three parts, throws
                // here, and the catch reports it.
                string[] protokolParcalari = Header.ProtokolNo.Split('-');
                if (Header.ProtokolNo.Substring(0, 2) != "OP" && protokolParcalari != null && muayene.Poliklinik != null)
                {
                    if (protokolParcalari[2].ToString() != muayene.Poliklinik.Code)
                        muayene.Poliklinik.Code = protokolParcalari[2].ToString();

                }
                // The exit time starts equal to the muayene end time. It can be moved again after
                // the end time is corrected further down.
                if (hastaCikis != null)
                {
                    hastaCikis.CikisZamani = muayene.MuayeneBitisTarihi;
                }

                // Each call gets a new random message id.
                tumMuayeneMsvs.mesaj_id = Guid.NewGuid().ToString();
                tumMuayeneMsvs.hasta = hasta;
                tumMuayeneMsvs.hastaKabul = hastaKabul;
                tumMuayeneMsvs.muayene = muayene;
                tumMuayeneMsvs.paraziterHastaliklarVaka = SolriRaMsvs.msvsParaziterHastaliklarVakaDoldur(FormID);

                tumMuayeneMsvs.intiharGirisimiVeKrizIzlem = SolriRaMsvs.msvsIntiharGirisimiVeKrizIzlemDoldur(FormID);
                tumMuayeneMsvs.intiharGirisimiVeKrizTespit = SolriRaMsvs.msvsIntiharGirisimiVeKrizTespitDoldur(FormID);


                // ZorunluMsvsTip decides which communicable-disease part goes in. "31" attaches
                // bulasiciHastalikKessinVaka, "30" attaches bulasiciHastalikOlasiVaka, and any
                // other value attaches neither.
                if (tumMuayeneMsvs.ZorunluMsvsTip == "31")
                    tumMuayeneMsvs.bulasiciHastalikKessinVaka = SolriRaMsvs.msvsBulasiciHastalikKessinVaka(FormID);
                else if (tumMuayeneMsvs.ZorunluMsvsTip == "30")
                    tumMuayeneMsvs.bulasiciHastalikOlasiVaka = SolriRaMsvs.msvsBulasiciHastalikOlasiVaka(FormID);

                // Loaded before the clinic check because its presence decides the clinic code. A
                // clinic code of "1" with a non-null kronikHastaliklar is rewritten to "5221".
                KronikHastaliklar kronikHastaliklar = SolriRaMsvs.msvsKronikHastaliklarDoldur(FormID, tumMuayeneMsvs.HastaID, tumMuayeneMsvs.TeshisID, tumMuayeneMsvs.ZorunluMsvsTip);

                if (tumMuayeneMsvs.muayene.Poliklinik.Code == "1" && kronikHastaliklar != null)
                {
                    tumMuayeneMsvs.muayene.Poliklinik.Code = "5221";
                }

                // The parts in this block are attached only when the clinic code is not "5221".
                // That includes a code that was "5221" from the start and one rewritten just
                // above. In the rewritten case, the kronikHastaliklar loaded above is not
                // attached.
                if (tumMuayeneMsvs.muayene.Poliklinik.Code != "5221")
                {
                    tumMuayeneMsvs.kronikHastaliklar = kronikHastaliklar;

                  
                    tumMuayeneMsvs.diyabet = SolriRaMsvs.msvsDiyabetDoldur(FormID, muayene);
                    // diyabet.IlkTaniTarihi is capped at hastaKabul.KabulZamani. With
                    // IlkTaniTarihi on day 5 and KabulZamani on day 3, it becomes day 3.
                    if (tumMuayeneMsvs.diyabet != null && tumMuayeneMsvs.diyabet.IlkTaniTarihi > tumMuayeneMsvs.hastaKabul.KabulZamani)
                        tumMuayeneMsvs.diyabet.IlkTaniTarihi = tumMuayeneMsvs.hastaKabul.KabulZamani;
                    
                    tumMuayeneMsvs.bebekCocukIzlem = SolriRaMsvs.msvsBebekCocukIzlem(FormID);
                    tumMuayeneMsvs.diyalizHastaBildirim = SolriRaMsvs.msvsDiyalizHastaBildirimi(FormID);
                    tumMuayeneMsvs.bebekCocukBeslenme = SolriRaMsvs.msvsBebekCocukBeslenmeDoldur(FormID);
                    tumMuayeneMsvs.genclikSagligiIzlem = SolriRaMsvs.msvsGenclikSagligiIzlemDoldur(FormID);
                    tumMuayeneMsvs.onBesKirkDokuzYasKadinIzlem = SolriRaMsvs.msvsOnBesKirkDokuzYasKadinIzlemDoldur(FormID);
                    
                    // Tests gebeIzlem as it stands at this point. The call that fills gebeIzlem
                    // comes later in this block, so this depends on whatever the container held
                    // beforehand.
                    if(tumMuayeneMsvs.gebeIzlem != null)
                        tumMuayeneMsvs.gebePsikososyalIzlem = SolriRaMsvs.msvsGebePsikoSosyalIzlemDoldur(FormID);

                    // diyalizHastaIzlem is loaded only when the diyalizHastaBildirim loaded just
                    // above is non-null.
                    if(tumMuayeneMsvs.diyalizHastaBildirim != null)
                        tumMuayeneMsvs.diyalizHastaIzlem = SolriRaMsvs.msvsDiyalizHastaIzlemDoldur(FormID);


                    // These two parts honour the markers #kanserMsvs# and #gebeIzlem#. The
                    // gebeIzlem loader also receives the muayene record.
                    if (gitmeyecekMsvs.IndexOf("#kanserMsvs#") < 0)
                        tumMuayeneMsvs.kanser = SolriRaMsvs.msvsKanserDoldur(FormID);

                    if (gitmeyecekMsvs.IndexOf("#gebeIzlem#") < 0)
                        tumMuayeneMsvs.gebeIzlem = SolriRaMsvs.msvsGebeIzlemDoldur(FormID, muayene);
                    

                
                }





                // These three pregnancy parts are loaded for any clinic code, each one unless its
                // marker is listed.
                if (gitmeyecekMsvs.IndexOf("#gebelikBildirim#") < 0)
                    tumMuayeneMsvs.gebelikBildirim = SolriRaMsvs.msvsGebelikBildirimDoldur(FormID);

                if (gitmeyecekMsvs.IndexOf("#dogumBildirim#") < 0)
                    tumMuayeneMsvs.dogumBildirimleri = SolriRaMsvs.msvsDogumBildirimDoldur(FormID);

                if (gitmeyecekMsvs.IndexOf("#gebelikSonuc#") < 0)
                    tumMuayeneMsvs.gebelikSonuc = SolriRaMsvs.msvsGebelikSonucuDoldur(FormID);

                tumMuayeneMsvs.lohusaIzlemleri = SolriRaMsvs.msvsLohusaIzlemDoldur(FormID);


                // Every lohusa record takes GebelikSonlanmaTarihi from gebelikSonuc. When
                // gebelikSonuc is null, for instance because #gebelikSonuc# is listed, the records
                // keep their own dates.
                if (tumMuayeneMsvs.lohusaIzlemleri != null && tumMuayeneMsvs.gebelikSonuc != null)
                {
                    foreach (var item in tumMuayeneMsvs.lohusaIzlemleri)
                    {
                        item.GebelikSonlanmaTarihi = tumMuayeneMsvs.gebelikSonuc.GebelikSonlanmaTarihi;
                    }
                }

                // Loaded unless #receteMsvs# is listed.
                if (gitmeyecekMsvs.IndexOf("#receteMsvs#") < 0)
                    tumMuayeneMsvs.recete = SolriRaMsvs.msvsReceteDoldur(FormID);

                // The parts from here on are loaded for every muayene. gebePsikososyalIzlem,
                // genclikSagligiIzlem and onBesKirkDokuzYasKadinIzlem are assigned again here, so
                // these values replace any set inside the clinic block above.
                tumMuayeneMsvs.asi = SolriRaMsvs.msvsAsiDoldur(FormID);
                tumMuayeneMsvs.asiErtelemeIptal = SolriRaMsvs.msvsAsiErtelemeIptalDoldur(FormID);
                tumMuayeneMsvs.asiSonrasiIstenmeyenEtki = SolriRaMsvs.msvsAsiSonrasiIstenmeyenEtkiDoldur(FormID);
                tumMuayeneMsvs.gebePsikososyalIzlem = SolriRaMsvs.msvsGebePsikoSosyalIzlemDoldur(FormID);
                tumMuayeneMsvs.zehirlenme = SolriRaMsvs.msvsZehirlenmeDoldur(FormID);
                tumMuayeneMsvs.tutunKullanimi = SolriRaMsvs.msvsTutunKullanimiDoldur(FormID);
                tumMuayeneMsvs.bebekCocukPsikososyal = SolriRaMsvs.msvsBebekCocukPsikososyalDoldur(FormID);
                tumMuayeneMsvs.genclikSagligiIzlem = SolriRaMsvs.msvsGenclikSagligiIzlemDoldur(FormID);
                tumMuayeneMsvs.evdeSaglikHizmetleriIlkIzlem = SolriRaMsvs.msvsEvdeSaglikIlkIzlemDoldur(FormID);
                tumMuayeneMsvs.EvdeSaglikHizmetiIzlem = SolriRaMsvs.msvsEvdeSaglikHizmetiIzlemDoldur(FormID);
                tumMuayeneMsvs.kuduzProfilaksiIzlem = SolriRaMsvs.msvsKuduzProfilaksiIzlemDoldur(FormID);
                tumMuayeneMsvs.maddeBagimliligiBildirim = SolriRaMsvs.msvsMaddeBagimliligiBildirimDoldur(FormID);
                tumMuayeneMsvs.verem = SolriRaMsvs.msvsVeremDoldur(FormID);
                tumMuayeneMsvs.veremTarama = SolriRaMsvs.msvsVeremTaramaDoldur(FormID);
                tumMuayeneMsvs.kanserIzlem = SolriRaMsvs.msvsKanserIzlemDoldur(FormID);
                tumMuayeneMsvs.toplumTabanliKanserTarama = SolriRaMsvs.msvToplumTabanliKanserTaramaDoldur(FormID);
                tumMuayeneMsvs.onBesKirkDokuzYasKadinIzlem = SolriRaMsvs.msvsOnBesKirkDokuzYasKadinIzlemDoldur(FormID);
                tumMuayeneMsvs.kokHucreNakliIzlem = SolriRaMsvs.msvsKokHucreNakliIzlem(FormID);
                tumMuayeneMsvs.kokHucreNakliBildirim = SolriRaMsvs.msvsKokHucreNakliBildirimDoldur(FormID);
                tumMuayeneMsvs.organNakliIzlem = SolriRaMsvs.msvsOrganNakliIzlemDoldur(FormID);
                tumMuayeneMsvs.organNakliBildirim = SolriRaMsvs.msvsOrganNakliBildirimDoldur(FormID);
                tumMuayeneMsvs.kanBagisi = SolriRaMsvs.msvsKanBagisiDoldur(FormID);

                // An end time earlier than the start becomes start plus 5 minutes: start 10:00
                // with end 09:50 gives 10:05. hastaCikis.CikisZamani was copied from the old end
                // time before this, which is why the second fix below is needed.
                if (muayene.MuayeneBitisTarihi < muayene.MuayeneBaslangicTarihi)
                    muayene.MuayeneBitisTarihi = muayene.MuayeneBaslangicTarihi.AddMinutes(5);

                if (tetkikTalep != null)
                    tumMuayeneMsvs.tetkikTalep = tetkikTalep;

                // Continuing the example, an exit time still at 09:50 is earlier than 10:05 and
                // becomes 10:07. This keeps the exit time after the muayene end.
                if (hastaCikis != null && hastaCikis.CikisZamani < muayene.MuayeneBitisTarihi)
                    hastaCikis.CikisZamani = muayene.MuayeneBitisTarihi.AddMinutes(2);



                // Tests the clinic code after both the protocol-number rewrite and the "5221"
                // rewrite. An empty code or "0" fails the whole send, even though all parts are
                // already loaded.
                if (string.IsNullOrEmpty(muayene.Poliklinik.Code) || muayene.Poliklinik.Code == "0")
                {
                    result.errorMessage = "CALRAREX Mesajı:Muayene Klinik Kodu Tanımsız";
                    return result;
                }

                tumMuayeneMsvs.hastaCikisi = hastaCikis;

                // muayene.Agirlik is overwritten with bebekCocukIzlem.DogumAgirligi whenever that
                // part is present.
                if (tumMuayeneMsvs.bebekCocukIzlem != null)
                {
                    tumMuayeneMsvs.muayene.Agirlik = tumMuayeneMsvs.bebekCocukIzlem.DogumAgirligi;

                }


                // muayene.Boy is likewise taken from genclikSagligiIzlem.Boy whenever that part is
                // present.
                if (tumMuayeneMsvs.genclikSagligiIzlem != null)
                {
                    tumMuayeneMsvs.muayene.Boy = tumMuayeneMsvs.genclikSagligiIzlem.Boy;

                }

            

                // GetXml is called last, after all the patches above, and only here is isSuccess
                // turned on.
                result.GidenXml = tumMuayeneMsvs.GetXml();
                result.isSuccess = true;
       

            }
            catch (Exception ex)
            {
                // Any exception comes back as a failure with empty XML. This includes a null
                // exclusion list, a short protocol number and a null TC number. The message joins
                // the exception text, its Source and its inner exception.
                result.GidenXml = "";
                result.errorMessage = "Fenromex Error: " + ex.Message + " Source:" + ex.Source+ex.InnerException;
                result.isSuccess = false;
                result.islemKodu = "İşlem Kodu Yok";
            }


            return result;
        }

        /// <summary>
        /// Builds the yatan hasta message for FormID and returns it in GidenXml. Update 0 produces
        /// a new-record message; any other value fills the #UPDATEDILECEK# placeholder and switches
        /// the interaction id. When the XML reaches 716800 characters, it is also posted here in
        /// gzip form and the reply is stored in DonenXml. Unlike the muayene path, the hastaKabul,
        /// yatanHasta and yatanHastaCikis loaders run before the hasta checks.
        /// </summary>
        public static OperationResult YatanHastaGonderim(int FormID, string gitmeyecekMsvs,int Update)
        {
            var result = new OperationResult();
            result.GidenXml = "";
            result.isSuccess = false;

            try
            {


                // Created first, but assigned to the container only after validation.
                String mesaj_id = Guid.NewGuid().ToString();
                // HeaderDoldur runs straight after the protocol number is set, earlier than in the
                // muayene path.
                Header.ProtokolNo = SolriRaMsvs.ProtokolNoGetirMSVS(FormID, 19);

                SolriRaMsvs.HeaderDoldur();
                var tumMesaj = new TumYatanMsvsler();
                tumMesaj.FormID = FormID;

                // GenelBilgilerYatan receives the container with FormID set. ZorunluMsvsTip,
                // HastaID and TeshisID, used below, are not assigned in this method.
                SolriRaMsvs.GenelBilgilerYatan(tumMesaj);

                // An exception from any of these three loaders goes straight to the catch.
                var hastaKabul = SolriRaMsvs.msvsYatanHastaKabulDoldur(FormID);
                
                var yatanHasta = SolriRaMsvs.msvsYatanHastaDoldur(FormID);               
                var yatanHastaCikis = SolriRaMsvs.msvsYatanHastaCikisDoldur(FormID);

                // Same hasta rules as the muayene path. The passport default sits in the first
                // chain, so it runs only for a non-null hasta, and then the TC checks run.
                var hasta = SolriRaMsvs.msvsHastaDoldur(FormID);
                if (hasta == null)
                {
                    result.errorMessage = "CALRAREX Mesajı: Hasta Bilgisi Bulunamadı";
                    return result;
                }
                else if (hasta.yabanciHasta != null && string.IsNullOrEmpty(hasta.yabanciHasta.Pasaport))                
                    hasta.yabanciHasta.Pasaport = ".";
                
                if (hasta.yeniDoganHasta != null && hasta.yeniDoganHasta.AnneTcKimlikNo.Length < 11)
                {
                    result.errorMessage = "CALRAREX Mesajı: Hastanın Annesinin Tc Kimlik Bilgisi Girilmediği İçin Gönderemezsiniz";
                    return result;
                }

                else if (hasta.vatandasHasta != null && hasta.vatandasHasta.Uyruk.Code == "TR" && hasta.vatandasHasta.HastaTcNo.Length < 11)
                {
                    result.errorMessage = "CALRAREX Mesajı: Hastanın Tc Kimlik Bilgisi Girilmediği İçin Gönderemezsiniz";
                    return result;
                }
         
                else if (hasta.yeniDogandanVatandasaGecis != null && hasta.yeniDogandanVatandasaGecis.Uyruk.Code == "TR" && hasta.yeniDogandanVatandasaGecis.AnneTcKimlikNo.Length < 11)
                {
                    result.errorMessage = "CALRAREX Mesajı: Hastanın Anne Tc Kimlik Bilgisi Girilmediği İçin Gönderemezsiniz";
                    return result;
                }
                else if (hasta.yeniDogandanVatandasaGecis != null && hasta.yeniDogandanVatandasaGecis.Uyruk.Code == "TR" && hasta.yeniDogandanVatandasaGecis.HastaTcNo.Length < 11)
                {
                    result.errorMessage = "CALRAREX Mesajı: Hastanın Tc Kimlik Bilgisi Girilmediği İçin Gönderemezsiniz";
                    return result;
                }

                if (hasta == null)
                {
                    result.errorMessage = "CALRAREX Mesajı: [Hasta Msvs] NULL Gönderilemez";
                    return result;
                }

                // A null hastaKabul ends the send here, before the referral block reads from it.
                if (hastaKabul == null)
                {
                    result.errorMessage = "CALRAREX Mesajı: [HastaKabul Msvs] NULL Gönderilemez";
                    return result;
                }

                tumMesaj.mesaj_id = mesaj_id;
              
                tumMesaj.hasta = hasta;

                // Exit codes "3" and "4" carry referral data. hastaKabul.AnaTani becomes the
                // single SevkTanisi entry, and hastaKabul.Poliklinik becomes SevkEdilenPoliklinik.
                // yatanHastaCikis must be non-null here, or this check throws into the catch.
                if (yatanHastaCikis.CikisSekli.Code == "4" || yatanHastaCikis.CikisSekli.Code =="3")
                {
                    CodeSystem[] sevkTanisi = new CodeSystem[1];

                    sevkTanisi[0] = new CodeSystem();
                    sevkTanisi[0] = hastaKabul.AnaTani;

                    yatanHastaCikis.SevkTanisi = sevkTanisi;
                    yatanHastaCikis.SevkEdilenPoliklinik = hastaKabul.Poliklinik; 
                    if (yatanHastaCikis.SevkTanisi == null)
                    {
                        CodeSystem[] yeniSevkTanisi = new CodeSystem[1];
                        yeniSevkTanisi[0] = new CodeSystem();
                        yeniSevkTanisi[0].Code = hastaKabul.AnaTani.Code;
                        yeniSevkTanisi[0].Value = hastaKabul.AnaTani.Value;
                        yatanHastaCikis.SevkTanisi = yeniSevkTanisi;
                    }
                    if (yatanHastaCikis.SevkEdilenPoliklinik == null)
                    {
                        CodeSystem poliklinik = new CodeSystem();
                        poliklinik.Code = hastaKabul.Poliklinik.Code;
                        poliklinik.Value = hastaKabul.Poliklinik.Value;
                        yatanHastaCikis.SevkEdilenPoliklinik = poliklinik;
                    }


                }
                
               // islemzaman is set from CikisTarihi for every exit code.
               yatanHastaCikis.islemzaman = yatanHastaCikis.CikisTarihi;
                // Both tetkik parts are always loaded on this path; #tetkikSonuc# is not
                // consulted.
                tumMesaj.tetkikSonuc = SolriRaMsvs.msvsTetkikSonucDoldur(FormID);
                tumMesaj.tetkikTalep = SolriRaMsvs.msvsTetkikTalepDoldur(FormID);

                if (gitmeyecekMsvs.IndexOf("#receteMsvs#") < 0)
                    tumMesaj.recete = SolriRaMsvs.msvsReceteDoldur(FormID);

                if (gitmeyecekMsvs.IndexOf("#gebelikBildirim#") < 0)
                    tumMesaj.gebelikBildirim = SolriRaMsvs.msvsGebelikBildirimDoldur(FormID);


                if (gitmeyecekMsvs.IndexOf("#dogumBildirim#") < 0)
                    tumMesaj.dogumBildirimleri = SolriRaMsvs.msvsDogumBildirimDoldur(FormID);
                
                // The gebeIzlem loader receives null where the muayene path passes a muayene
                // record.
                if (gitmeyecekMsvs.IndexOf("#gebeIzlem#") < 0)
                    tumMesaj.gebeIzlem = SolriRaMsvs.msvsGebeIzlemDoldur(FormID, null);
                

                // Loaded even when #gebelikSonuc# is listed, because it drives the gebelikBildirim
                // lookup and the lohusa dates below. An excluded value is dropped afterwards.
                tumMesaj.gebelikSonuc = SolriRaMsvs.msvsGebelikSonucuDoldur(FormID);


               
              
                // When #gebelikBildirim# is not listed, gebelikSonuc exists and no gebelikBildirim
                // was found, the notification comes from another form. The row of
                // MUAYENE_GEBE_FORMU whose GebelikSonucuFormID equals FormID gives
                // GebeBildirimFormID, and that form is loaded. For example, FormID 500 with a row
                // pointing to 480 loads form 480. If there is no row, the field stays null.
                if (gitmeyecekMsvs.IndexOf("#gebelikBildirim#") < 0 && tumMesaj.gebelikSonuc != null && tumMesaj.gebelikBildirim == null)
                {
                    string sorgu = string.Format("SELECT GebeBildirimFormID FROM MUAYENE_GEBE_FORMU WHERE GebelikSonucuFormID =  {0} ", FormID);

                    myDB DataBase = new myDB();
                    DataRow dr;
                    dr = DataBase.SelectRow(sorgu);

                    if (dr != null)
                    {
                        // The column is converted through its string form. A DBNull gives an empty
                        // string, Convert.ToInt32 throws on it, and the catch reports the failure.
                        int formID = Convert.ToInt32(dr["GebeBildirimFormID"].ToString());
                        tumMesaj.gebelikBildirim = SolriRaMsvs.msvsGebelikBildirimDoldur(formID);

                    } 

                }


                tumMesaj.lohusaIzlemleri = SolriRaMsvs.msvsLohusaIzlemDoldur(FormID);

                // Same end-date copy into the lohusa records as in the muayene path.
                if (tumMesaj.lohusaIzlemleri != null && tumMesaj.gebelikSonuc != null)
                {
                    foreach (var item in tumMesaj.lohusaIzlemleri)
                    {
                        item.GebelikSonlanmaTarihi = tumMesaj.gebelikSonuc.GebelikSonlanmaTarihi;
                    }
                }

                // Only now is an excluded gebelikSonuc removed, after it has served the lookup and
                // the date copy.
                if (gitmeyecekMsvs.IndexOf("#gebelikSonuc#") >= 0)
                    tumMesaj.gebelikSonuc = null;

                tumMesaj.asi = SolriRaMsvs.msvsAsiDoldur(FormID);
                tumMesaj.asiErtelemeIptal = SolriRaMsvs.msvsAsiErtelemeIptalDoldur(FormID);
                tumMesaj.asiSonrasiIstenmeyenEtki = SolriRaMsvs.msvsAsiSonrasiIstenmeyenEtkiDoldur(FormID);
                // Same "31"/"30" choice of communicable-disease record as in the muayene path.
                if (tumMesaj.ZorunluMsvsTip == "31")
                    tumMesaj.bulasiciHastalikKessinVaka = SolriRaMsvs.msvsBulasiciHastalikKessinVaka(FormID);
                else if (tumMesaj.ZorunluMsvsTip == "30")
                    tumMesaj.bulasiciHastalikOlasiVaka = SolriRaMsvs.msvsBulasiciHastalikOlasiVaka(FormID);


                if (gitmeyecekMsvs.IndexOf("#kanserMsvs#") < 0)
                    tumMesaj.kanser = SolriRaMsvs.msvsKanserDoldur(FormID);

                tumMesaj.kanserIzlem = SolriRaMsvs.msvsKanserIzlemDoldur(FormID);

                // Unlike the muayene path, kronikHastaliklar is attached whatever the clinic code
                // is.
                tumMesaj.kronikHastaliklar = SolriRaMsvs.msvsKronikHastaliklarDoldur(FormID, tumMesaj.HastaID, tumMesaj.TeshisID, tumMesaj.ZorunluMsvsTip);

                tumMesaj.yatanHasta = yatanHasta;
                tumMesaj.HastaCikis = yatanHastaCikis;  
                tumMesaj.hastaKabul = hastaKabul;

                // Final checks before the XML is built. A yatanHasta with a null Mudahale fails
                // with a message asking the user to mark some procedure in the file as a Mudahale.
                // An admission clinic code of "101" is rewritten to "106".
                if (hastaKabul == null || hasta == null)
                {
                    result.errorMessage = "CALRAREX Mesajı: İşlem Başarısız";
                    return result;

                }
                else if (tumMesaj.yatanHasta.Mudahale == null)
                {
                    result.errorMessage = "CALRAREX Mesajı: Yatan Hasta Dosyasında Müdahale Olmadığı İçin Sağlık Nete Gönderilemiyor. Dosyada Herhangi Bir İşlemin Tipini Müdahale Olarak Seçip. Tekrar Gönderin";
                    return result;
                }
                else if (tumMesaj.hastaKabul.Poliklinik.Code == "101")
                {
                    tumMesaj.hastaKabul.Poliklinik.Code = "106";
                }    

                // The #UPDATEDILECEK# placeholder is resolved below. For a new record it is
                // removed. For an update it becomes islemKodu 1 and islemNedeni parameters, and
                // MCCI_IN000001TR01 is swapped for MCCI_IN000003TR01, the same pair
                // YatanHastaZipliGonder uses for SOAPAction.
                result.GidenXml = tumMesaj.GetXml();

                if (Update == 0)
                    result.GidenXml = result.GidenXml.Replace("#UPDATEDILECEK#", "");
                else
                {
                    result.GidenXml = result.GidenXml.Replace("#UPDATEDILECEK#", "<param:parameter name=\"islemKodu\">1</param:parameter><param:parameter name=\"islemNedeni\">Döküman güncellendi</param:parameter>");
                    result.GidenXml = result.GidenXml.Replace("MCCI_IN000001TR01", "MCCI_IN000003TR01");
                }

                // Set before the optional compressed post. If that post throws, the catch clears
                // the XML and resets success.
                result.isSuccess = true;
             
                // XML of 716800 characters or more is posted directly. The returned string is
                // ignored here, but the reply is also stored in result.DonenXml. Shorter messages
                // are left for the caller to send.
                if (716800 <= result.GidenXml.Length)  
                     YatanHastaZipliGonder(result,Update);           
                         
                  

            }

            catch (Exception ex)
            {
                // Only the exception message is kept here, without Source or the inner exception.
                result.GidenXml = "";
                result.isSuccess = false;
                result.errorMessage = ex.Message.ToString();
                result.islemKodu = "İşlem Kodu Yok";
            }

            return result;
        }

        /// <summary>
        /// Yatan Hasta buyuk mesajlarin gonderimi.
        /// </summary>
        public static string YatanHastaZipliGonder(OperationResult result,int Update)
        {
            string xmlString = result.GidenXml;

            var request = (HttpWebRequest)WebRequest.Create(Properties.Settings.Default.WSYatanHasta);

            if (Update == 0)            
                request.Headers.Add("SOAPAction", "urn:hl7-org:v3:MCCI_IN000001TR01");            
            else            
                request.Headers.Add("SOAPAction", "urn:hl7-org:v3:MCCI_IN000003TR01");


            request.ContentType = "text/xml; charset=utf-8";
            request.Accept = "text/xml";
            request.Method = "POST";
            // Tells the server the body is gzip-compressed; ContentType still describes the
            // uncompressed XML.
            request.Headers.Add("Content-Encoding", "gzip");

            // Encoded as UTF-8 to match the charset declared in ContentType.
            byte[] rgbSaltValue = Encoding.UTF8.GetBytes(xmlString);
            using (var requestStream = request.GetRequestStream())
            {
                // The GZipStream is disposed before the request stream, so the gzip trailer is
                // written while the request stream is still open.
                using (var GZip = new GZipStream(requestStream, CompressionMode.Compress))
                {
                    GZip.Write(rgbSaltValue, 0, rgbSaltValue.Length);
                }
            }

            // GetResponse sends the request and waits. An HTTP error status raises WebException
            // instead of returning a response.
            using (var response = request.GetResponse() as HttpWebResponse)
            {
                using (var responseStream = response.GetResponseStream())
                {
                    using (var reader = new System.IO.StreamReader(responseStream))
                    {
                        // The whole reply is read as text, using StreamReader's default UTF-8
                        // decoding.
                        string methodResult = reader.ReadToEnd();
                        result.DonenXml = methodResult;

                        return methodResult;
                    }
                }
            }
        }

        /// <summary>
        /// Poliklinik MSVSleri silmek icin kullanilir.
        /// Kaydet gostewrilmis ve gonderilmis odemelere kullanilabilir.
        /// </summary>
        public static OperationResult MuayeneMsvsSil(int FormID)
        {
            try
            {
                // This method never assigns Header.ProtokolNo. The protocol number is fetched
                // below and set only on the request object.
                SolriRaMsvs.HeaderDoldur();

                MsvsSil msvsSil = new MsvsSil();

                MuayeneSil msvs = new MuayeneSil();

                msvs.gizlilikDerecesi = new CodeSystem();
                msvs.gizlilikDerecesi.Code = "1";
                msvs.gizlilikDerecesi.Value = "Normal";

                var hasta = SolriRaMsvs.msvsHastaDoldur(FormID);
                msvs.hasta = hasta;
                msvs.hekimKimlikNo = SolriRaMsvs.doktorTcNoGonder(FormID);

                var muayene = SolriRaMsvs.msvsMuayeneDoldur(FormID);

                // The request carries the muayene start time, the clinic exactly as the loader
                // returns it (without the protocol-number rewrite the send path applies), and the
                // protocol number fetched with 1.
                msvs.muayeneBaslangicTarihi = muayene.MuayeneBaslangicTarihi;
                msvs.poliklinik = muayene.Poliklinik;
                msvs.protokolNo = SolriRaMsvs.ProtokolNoGetirMSVS(FormID, 1);
                msvs.silmeNedeni = "Yanlışlıkla Girildi...";


                OperationResult result = msvsSil.MuayeneSil(msvs);

                return result;
            }

            catch (Exception ex)
            {
                // Any exception becomes a failed result that carries only the message.
                var result = new OperationResult();
                result.isSuccess = false;
                result.errorMessage = ex.Message.ToString();
                return result;
            }

        }

        /// <summary>
        /// Yatan Hastanin Msvslerini Silmek icin kullanilir.
        /// Kaydet gostewrilmis ve gonderilmis odemelere kullanilabilir.
        /// </summary>
        public static OperationResult YatanmMsvsSil(int FormID)
        {
            try
            {
                SolriRaMsvs.HeaderDoldur();

                MsvsSil msvsSil = new MsvsSil();

                YatanHastaSil msvs = new YatanHastaSil();

                msvs.gizlilikDerecesi = new CodeSystem();
                msvs.gizlilikDerecesi.Code = "1";
                msvs.gizlilikDerecesi.Value = "Normal";

                var hasta = SolriRaMsvs.msvsHastaDoldur(FormID);
                msvs.hasta = hasta;
                msvs.hekimKimlikNo = SolriRaMsvs.doktorTcNoGonder(FormID);

                // The hastaKabul record is held in a variable named muayene; its HastaKabulTarihi
                // fills muayeneBaslangicTarihi.
                var muayene = SolriRaMsvs.msvsYatanHastaKabulDoldur(FormID);
                    

                msvs.muayeneBaslangicTarihi = muayene.HastaKabulTarihi;
                msvs.poliklinik = muayene.Poliklinik;
             
                msvs.protokolNo = SolriRaMsvs.ProtokolNoGetirMSVS(FormID, 19);
                msvs.silmeNedeni = "Yanlışlıkla Girildi...";


                OperationResult result = msvsSil.YatanHastaSil(msvs);
                MessageBox.Show(result.DonenXml);

                return result;
            }

            catch (Exception ex)
            {
                var result = new OperationResult();
                MessageBox.Show(ex.Message);
                result.isSuccess = false;
                result.errorMessage = ex.Message.ToString();
                return result;
            }

        }

        #region HIV

        /// <summary>
        /// Builds and sends the HIV message for FormID in one step. It runs the same hasta,
        /// hastaKabul and muayene checks and time fixes as the muayene path, then calls
        /// SendToWebService(true) and stamps the message id on the result. Each early return builds
        /// its own result with the message id, empty XML and the error text.
        /// </summary>
        public static OperationResult msvsHivHastaGonderim(int FormID, string gitmeyecekMsvs)
        {

            // Stays null until a check fails or the service replies; the catch creates a result if
            // one is still missing.
            OperationResult result = null;
            var tumMsvsHiv = new TumHivMsvsler();
            

            try
            {
                tumMsvsHiv.FormID = FormID;

                SolriRaMsvs.GenelBilgiler(tumMsvsHiv);
                // Set before HeaderDoldur runs further down, as in the muayene path.
                Header.ProtokolNo = SolriRaMsvs.ProtokolNoGetirMSVS(FormID, 1);

                Guid secondguid = Guid.NewGuid();
                string mesaj_id = secondguid.ToString();


                var hasta = SolriRaMsvs.msvsHastaDoldur(FormID);


                if (hasta == null)
                {
                    result = new OperationResult();
                    result.GidenXml = "";
                    result.mesaj_id = mesaj_id;
                    result.isSuccess = false;
                    result.errorMessage = "CALRAREX Mesajı: Hasta Bilgisi Bulunamadı";
                    return result;
                }

                else if (hasta.yeniDoganHasta != null && hasta.yeniDoganHasta.AnneTcKimlikNo.Length < 11)
                {
                    result = new OperationResult();
                    result.GidenXml = "";
                    result.mesaj_id = mesaj_id;
                    result.isSuccess = false;
                    result.errorMessage = "CALRAREX Mesajı: Hastanın Annesinin Tc Kimlik Bilgisi Girilmediği İçin Gönderemezsiniz";
                    return result;
                }

                // Same passport default and TC checks as the other send paths.
                if (hasta.yabanciHasta != null && string.IsNullOrEmpty(hasta.yabanciHasta.Pasaport))
                    hasta.yabanciHasta.Pasaport = ".";
                
                if (hasta.vatandasHasta != null && hasta.vatandasHasta.Uyruk.Code =="TR" && hasta.vatandasHasta.HastaTcNo.Length < 11)
                {
                    result = new OperationResult();
                    result.GidenXml = "";
                    result.mesaj_id = mesaj_id;
                    result.isSuccess = false;
                    result.errorMessage = "CALRAREX Mesajı: Hastanın Tc Kimlik Bilgisi Girilmediği İçin Gönderemezsiniz";
                    return result;
                }
       
                else if (hasta.yeniDogandanVatandasaGecis != null && hasta.yeniDogandanVatandasaGecis.Uyruk.Code == "TR" && hasta.yeniDogandanVatandasaGecis.AnneTcKimlikNo.Length < 11)
                {
                    result = new OperationResult();
                    result.GidenXml = "";
                    result.mesaj_id = mesaj_id;
                    result.isSuccess = false;
                    result.errorMessage = "CALRAREX Mesajı: Hastanın Anne Tc Kimlik Bilgisi Girilmediği İçin Gönderemezsiniz";
                    return result;
                }

                else if (hasta.yeniDogandanVatandasaGecis != null && hasta.yeniDogandanVatandasaGecis.Uyruk.Code == "TR" && hasta.yeniDogandanVatandasaGecis.HastaTcNo.Length < 11)
                {                                      
                    result = new OperationResult();
                    result.GidenXml = "";
                    result.mesaj_id = mesaj_id;
                    result.isSuccess = false;
                    result.errorMessage = "CALRAREX Mesajı: Hastanın Tc Kimlik Bilgisi Girilmediği İçin Gönderemezsiniz";
                    return result;
                }
                                
                // hastaKabul and muayene are both required here, as in the muayene path.
                var hastaKabul = SolriRaMsvs.msvsHastaKabulDoldur(FormID);

                if (hastaKabul == null)
                {
                    result = new OperationResult();
                    result.GidenXml = "";
                    result.mesaj_id = mesaj_id;
                    result.isSuccess = false;
                    result.errorMessage = "CALRAREX Mesajı: [HastaKabul Msvs] NULL Gönderilemez";
                    return result;
                }


                var muayene = SolriRaMsvs.msvsMuayeneDoldur(FormID);

                if (muayene == null)
                {
                    result = new OperationResult();
                    result.GidenXml = "";
                    result.mesaj_id = mesaj_id;
                    result.isSuccess = false;
                    result.errorMessage = "CALRAREX Mesajı: [Muayene Msvs] NULL Gönderilemez";
                    return result;
                }



                // hastaCikis may be null; the later uses check for that.
                var hastaCikis = SolriRaMsvs.msvsHastaCikisDoldur(FormID, muayene);
                SolriRaMsvs.HeaderDoldur();

                TetkikTalep tetkikTalep = SolriRaMsvs.msvsTetkikTalepDoldur(FormID);


                // Only #tetkikSonuc# and #receteMsvs# are consulted on this path.
                if (gitmeyecekMsvs.IndexOf("#tetkikSonuc#") < 0)
                    tumMsvsHiv.tetkikSonuc = SolriRaMsvs.msvsTetkikSonucDoldur(FormID);
                // Same protocol-number clinic rewrite as the muayene path. A short protocol number
                // throws into the catch.
                string[] protokolParcalari = Header.ProtokolNo.Split('-');
                if (Header.ProtokolNo.Substring(0, 2) != "OP" && protokolParcalari != null && muayene.Poliklinik != null)
                {
                    if (protokolParcalari[2].ToString() != muayene.Poliklinik.Code)
                        muayene.Poliklinik.Code = protokolParcalari[2].ToString();

                }
                if (hastaCikis != null)
                {
                    hastaCikis.CikisZamani = muayene.MuayeneBitisTarihi;
                }

                tumMsvsHiv.mesaj_id = mesaj_id;
                tumMsvsHiv.hasta = hasta;

                tumMsvsHiv.hastaKabul = hastaKabul;
                tumMsvsHiv.muayene = muayene;



                if (gitmeyecekMsvs.IndexOf("#receteMsvs#") < 0)
                    tumMsvsHiv.recete = SolriRaMsvs.msvsReceteDoldur(FormID);



                // The muayene's AnaTani is replaced by a new entry with a fixed code and a
                // single-space value, whatever the loader returned.
                muayene.AnaTani = new CodeSystem();
                muayene.AnaTani.Code = "B23.0";
                muayene.AnaTani.Value = " ";

                tumMsvsHiv.asi = SolriRaMsvs.msvsAsiDoldur(FormID);
                tumMsvsHiv.hivIzlem = SolriRaMsvs.msvsHivIzlemDoldur(FormID);
                tumMsvsHiv.hivTespit = SolriRaMsvs.msvsHivTespitDoldur(FormID);


                // Same 5-minute end-time fix and 2-minute exit-time fix as the muayene path. Both
                // run before the container is sent.
                if (muayene.MuayeneBitisTarihi < muayene.MuayeneBaslangicTarihi)
                    muayene.MuayeneBitisTarihi = muayene.MuayeneBaslangicTarihi.AddMinutes(5);

                if (tetkikTalep != null)
                    tumMsvsHiv.tetkikTalep = tetkikTalep;

                if (hastaCikis != null && hastaCikis.CikisZamani < muayene.MuayeneBitisTarihi)
                    hastaCikis.CikisZamani = muayene.MuayeneBitisTarihi.AddMinutes(2);
              
                tumMsvsHiv.hastaCikisi = hastaCikis;

                // The container sends itself, and the result it returns is passed on with the
                // message id added.
                result = tumMsvsHiv.SendToWebService(true);
                result.mesaj_id = mesaj_id;
            }

            catch (Exception ex)
            {
                // If the service already returned a result before the exception, that object is
                // reused and overwritten with the failure fields.
                if (result == null)
                    result = new OperationResult();
                result.GidenXml = "";
                result.errorMessage = "Fenromex Error: " + ex.Message;
                result.isSuccess = false;
                result.islemKodu = "İşlem Kodu Yok";
            }
            return result;
        }

        #endregion

        #region OLUM MSVS
        /// <summary>
        /// Builds and sends the Olum message for FormID. It has no try/catch, so exceptions from
        /// the loaders, the protocol-number rewrite or the service reach the caller. No hastaKabul
        /// or exit record is loaded. The container gets hasta, muayene, and the olumBildirim,
        /// anneOlumBildirim and bebekOlumBildirim records.
        /// </summary>
        public static OperationResult OlumMsvsGonderim(int FormID, string gitmeyecekMsvs)
        {
            OperationResult result = null;
            var tumOlumMsvs= new TumOlumMsvsler();
            tumOlumMsvs.FormID = FormID;

            SolriRaMsvs.GenelBilgiler(tumOlumMsvs);
            // Set before HeaderDoldur runs further down.
            Header.ProtokolNo = SolriRaMsvs.ProtokolNoGetirMSVS(FormID, 1);
            Guid secondguid = Guid.NewGuid();

            string mesaj_id = secondguid.ToString();

            var hasta = SolriRaMsvs.msvsHastaDoldur(FormID);


            // Same hasta and TC checks as the other send paths. Each early return carries the
            // message id and empty XML.
            if (hasta == null)
            {
                result = new OperationResult();
                result.GidenXml = "";
                result.mesaj_id = mesaj_id;
                result.isSuccess = false;
                result.errorMessage = "CALRAREX Mesajı: Hasta Bilgisi Bulunamadı";
                return result;
            }
            else if (hasta.yeniDoganHasta != null && hasta.yeniDoganHasta.AnneTcKimlikNo.Length < 11)
            {
                result = new OperationResult();
                result.GidenXml = "";
                result.mesaj_id = mesaj_id;
                result.isSuccess = false;
                result.errorMessage = "CALRAREX Mesajı: Hastanın Annesinin Tc Kimlik Bilgisi Girilmediği İçin Gönderemezsiniz";
                return result;
            }

            if (hasta.yabanciHasta != null && string.IsNullOrEmpty(hasta.yabanciHasta.Pasaport))
                hasta.yabanciHasta.Pasaport = ".";
            
            if (hasta.vatandasHasta != null && hasta.vatandasHasta.Uyruk.Code == "TR" && hasta.vatandasHasta.HastaTcNo.Length < 11)
            {
                result = new OperationResult();
                result.GidenXml = "";
                result.mesaj_id = mesaj_id;
                result.isSuccess = false;
                result.errorMessage = "CALRAREX Mesajı: Hastanın Tc Kimlik Bilgisi Girilmediği İçin Gönderemezsiniz";
                return result;
            }

            else if (hasta.yeniDogandanVatandasaGecis != null && hasta.yeniDogandanVatandasaGecis.Uyruk.Code == "TR" && hasta.yeniDogandanVatandasaGecis.AnneTcKimlikNo.Length < 11)
            {
                result = new OperationResult();
                result.GidenXml = "";
                result.mesaj_id = mesaj_id;
                result.isSuccess = false;
                result.errorMessage = "CALRAREX Mesajı: Hastanın Anne Tc Kimlik Bilgisi Girilmediği İçin Gönderemezsiniz";
                return result;
            }
            else if (hasta.yeniDogandanVatandasaGecis != null && hasta.yeniDogandanVatandasaGecis.Uyruk.Code == "TR" && hasta.yeniDogandanVatandasaGecis.HastaTcNo.Length < 11)
            {
                result = new OperationResult();
                result.GidenXml = "";
                result.mesaj_id = mesaj_id;
                result.isSuccess = false;
                result.errorMessage = "CALRAREX Mesajı: Hastanın Tc Kimlik Bilgisi Girilmediği İçin Gönderemezsiniz";
                return result;
            }
    
  

            // Only muayene is required on this path.
            var muayene = SolriRaMsvs.msvsMuayeneDoldur(FormID);

            if (muayene == null)
            {
                result = new OperationResult();
                result.GidenXml = "";
                result.mesaj_id = mesaj_id;
                result.isSuccess = false;
                result.errorMessage = "CALRAREX Mesajı: [Muayene Msvs] NULL Gönderilemez";
                return result;
            }


            SolriRaMsvs.HeaderDoldur();
           
            // Same protocol-number clinic rewrite. Here a short protocol number throws out of the
            // method.
            string[] protokolParcalari = Header.ProtokolNo.Split('-');
            if (Header.ProtokolNo.Substring(0, 2) != "OP" && protokolParcalari != null && muayene.Poliklinik != null)
            {
                if (protokolParcalari[2].ToString() != muayene.Poliklinik.Code)
                    muayene.Poliklinik.Code = protokolParcalari[2].ToString();

            }

            tumOlumMsvs.mesaj_id = mesaj_id;
            tumOlumMsvs.hasta = hasta;
            tumOlumMsvs.muayene = muayene;

            tumOlumMsvs.olumBildirim = SolriRaMsvs.msvsOlumBildirimDoldur(FormID);
            tumOlumMsvs.anneOlumBildirim = SolriRaMsvs.msvsAnneOlumDoldur(FormID);
            tumOlumMsvs.bebekOlumBildirim = SolriRaMsvs.msvsBebekOlumDoldur(FormID);


            // Only the end-time fix applies, because this path has no exit time.
            if (muayene.MuayeneBitisTarihi < muayene.MuayeneBaslangicTarihi)
                muayene.MuayeneBitisTarihi = muayene.MuayeneBaslangicTarihi.AddMinutes(5);

            // Called without an argument here, while the HIV path passes true and HastaOzluk
            // passes false.
            result = tumOlumMsvs.SendToWebService();
            
            result.mesaj_id = mesaj_id;
            return result;
        }
        #endregion

        #region HASTA OZLUK MSVS
        /// <summary>
        /// Builds and sends the HastaOzluk message for FormID, following the Olum path step for
        /// step. The only extra part is hastaOzluk, and there is no try/catch, so exceptions reach
        /// the caller. As in the Olum path, only hasta and muayene are required.
        /// </summary>
        public static OperationResult HastaOzlukMsvsGonderim(int FormID, string gitmeyecekMsvs)
        {
            OperationResult result = null;
            var tumHastaOzlukMsvs = new TumHastaOzlukMsvsler();
            tumHastaOzlukMsvs.FormID = FormID;

            SolriRaMsvs.GenelBilgiler(tumHastaOzlukMsvs);
            // Set before HeaderDoldur runs further down.
            Header.ProtokolNo = SolriRaMsvs.ProtokolNoGetirMSVS(FormID, 1);
            Guid secondguid = Guid.NewGuid();

            string mesaj_id = secondguid.ToString();

            var hasta = SolriRaMsvs.msvsHastaDoldur(FormID);
            

            // Same hasta and TC checks as the other send paths, each returning a result with the
            // message id.
            if (hasta == null)
            {
                result = new OperationResult();
                result.GidenXml = "";
                result.mesaj_id = mesaj_id;
                result.isSuccess = false;
                result.errorMessage = "CALRAREX Mesajı: Hasta Bilgisi Bulunamadı";
                return result;
            }
            else if (hasta.yeniDoganHasta != null && hasta.yeniDoganHasta.AnneTcKimlikNo.Length < 11)
            {
                result = new OperationResult();
                result.GidenXml = "";
                result.mesaj_id = mesaj_id;
                result.isSuccess = false;
                result.errorMessage = "CALRAREX Mesajı: Hastanın Annesinin Tc Kimlik Bilgisi Girilmediği İçin Gönderemezsiniz";
                return result;
            }

            if (hasta.yabanciHasta != null && string.IsNullOrEmpty(hasta.yabanciHasta.Pasaport))
                hasta.yabanciHasta.Pasaport = ".";
            
            if (hasta.vatandasHasta != null && hasta.vatandasHasta.Uyruk.Code == "TR" && hasta.vatandasHasta.HastaTcNo.Length < 11)
            {
                result = new OperationResult();
                result.GidenXml = "";
                result.mesaj_id = mesaj_id;
                result.isSuccess = false;
                result.errorMessage = "CALRAREX Mesajı: Hastanın Tc Kimlik Bilgisi Girilmediği İçin Gönderemezsiniz";
                return result;
            }

            else if (hasta.yeniDogandanVatandasaGecis != null && hasta.yeniDogandanVatandasaGecis.Uyruk.Code == "TR" && hasta.yeniDogandanVatandasaGecis.AnneTcKimlikNo.Length < 11)
            {
                result = new OperationResult();
                result.GidenXml = "";
                result.mesaj_id = mesaj_id;
                result.isSuccess = false;
                result.errorMessage = "CALRAREX Mesajı: Hastanın Anne Tc Kimlik Bilgisi Girilmediği İçin Gönderemezsiniz";
                return result;
            }
            else if (hasta.yeniDogandanVatandasaGecis != null && hasta.yeniDogandanVatandasaGecis.Uyruk.Code == "TR" && hasta.yeniDogandanVatandasaGecis.HastaTcNo.Length < 11)
            {
                result = new OperationResult();
                result.GidenXml = "";
                result.mesaj_id = mesaj_id;
                result.isSuccess = false;
                result.errorMessage = "CALRAREX Mesajı: Hastanın Tc Kimlik Bilgisi Girilmediği İçin Gönderemezsiniz";
                return result;
            }




            var muayene = SolriRaMsvs.msvsMuayeneDoldur(FormID);

            if (muayene == null)
            {
                result = new OperationResult();
                result.GidenXml = "";
                result.mesaj_id = mesaj_id;
                result.isSuccess = false;
                result.errorMessage = "CALRAREX Mesajı: [Muayene Msvs] NULL Gönderilemez";
                return result;
            }
            
            
            SolriRaMsvs.HeaderDoldur();

            // Same protocol-number clinic rewrite as the other send paths. A short protocol number
            // throws to the caller.
            string[] protokolParcalari = Header.ProtokolNo.Split('-');
            if (Header.ProtokolNo.Substring(0, 2) != "OP" && protokolParcalari != null && muayene.Poliklinik != null)
            {
                if (protokolParcalari[2].ToString() != muayene.Poliklinik.Code)
                    muayene.Poliklinik.Code = protokolParcalari[2].ToString();

            }

            tumHastaOzlukMsvs.mesaj_id = mesaj_id;
            tumHastaOzlukMsvs.hasta = hasta;
            tumHastaOzlukMsvs.muayene = muayene;
       

            tumHastaOzlukMsvs.hastaOzluk = SolriRaMsvs.msvsHastaOzlukDoldur(FormID);

            // End times earlier than the start become start plus 5 minutes, before the send.
            if (muayene.MuayeneBitisTarihi < muayene.MuayeneBaslangicTarihi)
                muayene.MuayeneBitisTarihi = muayene.MuayeneBaslangicTarihi.AddMinutes(5);

            // The container sends itself with false, and the message id is stamped on whatever
            // result comes back.
            result = tumHastaOzlukMsvs.SendToWebService(false);
            
            result.mesaj_id = mesaj_id;
            return result;
        }
        #endregion
    }
}
