/*
 * Wraps the Medula e-prescription web service for locally stored prescriptions. Most public
 * methods follow one path: load the Erecete by form and prescription ID, require that it already
 * has an e-prescription number, build the matching request object, and pass it with the caller's
 * password to the WSEReceteIslemleri client. Only EreceteSil and ImzaliEreceteGiris check the
 * reply code themselves; they throw MedulaException unless it is "0000" and then write the number
 * and signature flag back through EntityManager. The explanation, drug explanation and diagnosis
 * senders make one call per stored row and mark each row as sent. GetImzalanacakReceteBilgisi
 * returns an entry request as XML, built from database table functions. ImzaliEreceteGiris sends a
 * signed XML document and stores the number Medula returns, after which the other operations
 * accept the record.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Fenromex.Medula.ereceteIslemeriWS;
using Fenromex.Helper;
using Fenromex.Hastane.Servisler;
using Fenromex.DBLayer.Queries;
using Fenromex.Hastane.Entities;
using Fenromex.Hastane.Enums;
using Fenromex.DBLayer;
using Fenromex.DBLayer.SQL;

namespace Fenromex.Medula.Servis
{
    /// <summary>
    /// All helpers are built from the same UserInfo in the constructor, so every call made through
    /// one instance runs with that user's context and parameter table.
    /// </summary>
    public class ServEReceteIslemleri:BaseServis
    {

        ServRaporBilgisi _servRaporBilgisi;
        /// <summary>
        /// Source of the local prescription record and of its stored explanations, drug
        /// explanations, diagnoses and drug lines.
        /// </summary>
        ServisErecete _servisErecete;
        /// <summary>
        /// Medula client; every remote call in this class goes through it, together with the
        /// password the caller passes in.
        /// </summary>
        WSEReceteIslemleri _WSEReceteIslemleri;
        /// <summary>
        /// Parameter table captured once at construction; its GSSUserName is converted to int and
        /// sent as tesisKodu in the requests built here. The V2 entry builder reads the facility
        /// code from the database instead.
        /// </summary>
        Parametre _Parametre;
        public ServEReceteIslemleri(UserInfo info)
            : base(info)
        {
            _servRaporBilgisi = new ServRaporBilgisi(info);
            _servisErecete = new ServisErecete(info);
            _WSEReceteIslemleri = new WSEReceteIslemleri(info);
            // This is an explicit cast, so construction fails with InvalidCastException if
            // GetParametreTable returns another type.
            _Parametre = (Parametre)info.GetParametreTable();
        }

        #region Ereceteİslemeleri

        /// <summary>
        /// Deletes the prescription at Medula and, only after that succeeds, clears the local
        /// e-prescription number and signature flag so the record counts as unsent again.
        /// </summary>
        public ereceteSilCevapDVO EreceteSil(int FormID, int ReceteID, string Password)
        {
            // This lookup and the two guards below repeat in nearly every operation: a missing
            // record and a record with an empty EreceteNo are both rejected before any remote
            // call.
            Erecete e = _servisErecete.GetErecete(FormID, ReceteID);
            if (e == null)
            {
                throw new UyariException("Reçete Bilgisine Ulaşılamadı.");
            }
            if (StringHelper.IsEmpty(e.EreceteNo))
            {
                throw new UyariException("Zaten Medulaya Kaydedilmemiş");
            }
           


            ereceteSilIstekDVO eistek = new ereceteSilIstekDVO();
            eistek.tesisKodu = StringHelper.ToInt32(_Parametre.GSSUserName);
            // Convert.ToInt64 throws FormatException if the stored doctor TC number is not all
            // digits, so the request is never sent in that case.
            eistek.doktorTcKimlikNo =Convert.ToInt64(e.Personel.TcNo);
            eistek.ereceteNo = e.EreceteNo;


            ereceteSilCevapDVO cevap = _WSEReceteIslemleri.ereceteSil(eistek, Password);
            // A reply saying the e-prescription record was not found, checked in both
            // capitalisations, is rewritten to the success code. The prescription is already
            // absent remotely, so the local number can still be cleared.
            if (cevap.sonucKodu != "0000")
            {
                if (cevap.sonucMesaji.Contains("E-Reçete kaydı bulunamadı") || cevap.sonucMesaji.Contains("e-Reçete kaydı bulunamadı"))
                {
                    cevap.sonucKodu = "0000";
                }

            }
            // Any other non-"0000" code stops here, before the database update, so the local
            // record keeps its number when the remote delete fails.
            if (cevap.sonucKodu != "0000")
			{
                throw new MedulaException(cevap.sonucKodu,cevap.sonucMesaji);
			}
            EntityManager em = new EntityManager();
            // After this update the guards in the other operations reject the record ("not saved
            // to Medula") until a new number is stored.
            e.EreceteNo = "";
            e.EimzaMi = EvetHayirInt.Hayir;
            em.Update(e);
            return cevap;
            
        }


        /// <summary>
        /// Sends each stored prescription-level explanation as its own request and returns the
        /// reply to the last one. The reply codes are not examined here, so the caller must inspect
        /// the returned object.
        /// </summary>
        public ereceteAciklamaEkleCevapDVO EreceteAciklamaEkle(int FormID, int ReceteID, string Password)
        {
            Erecete e = _servisErecete.GetErecete(FormID, ReceteID);
            if (e == null)
            {
                throw new UyariException("Reçete Bilgisine Ulaşılamadı.");
            }
            if (StringHelper.IsEmpty(e.EreceteNo))
            {
                throw new UyariException("Zaten Medulaya Kaydedilmemiş");
            }

           List<EreceteAciklamaExtra> aciklamalar= _servisErecete.GetEreceteAciklamaExtra(ReceteID);
            // An empty list is treated as a user error instead of a no-op, so at least one remote
            // call is always made when this method returns normally.
            if (aciklamalar.Count == 0)
            {
                throw new UyariException("Açıklama Girilmemiş");
            }
            // This placeholder is replaced on every pass. Only the final row's reply reaches the
            // caller; earlier replies are discarded.
            ereceteAciklamaEkleCevapDVO cevap = new ereceteAciklamaEkleCevapDVO();
            foreach (EreceteAciklamaExtra x in aciklamalar)
            {


                ereceteAciklamaEkleIstekDVO eistek = new ereceteAciklamaEkleIstekDVO();
                eistek.tesisKodu = StringHelper.ToInt32(_Parametre.GSSUserName);
                eistek.doktorTcKimlikNo = StringHelper.ToLong(e.Personel.TcNo);
                eistek.ereceteNo = e.EreceteNo;
                eistek.ereceteAciklamaDVO = new ereceteAciklamaDVO();
                eistek.ereceteAciklamaDVO.aciklama = x.Aciklama;
                eistek.ereceteAciklamaDVO.aciklamaTuru = x.Aciklamaturu;


                // If this call throws partway through the list, the rows already processed stay
                // marked as sent and the remaining rows stay unmarked, so a retry resends only
                // those.
                cevap = _WSEReceteIslemleri.ereceteAciklamaEkle(eistek, Password);
                EntityManager em = new EntityManager();
                // The row is flagged as sent whenever the call returns, whatever sonucKodu the
                // reply holds.
                x.Gonderildi = EvetHayirInt.Evet;
                em.Update(x);
            }
            return cevap;

        }


        /// <summary>
        /// Same per-row pattern as EreceteAciklamaEkle, but for explanations attached to individual
        /// drugs. Each request also carries the drug's barcode so Medula can match the explanation
        /// to the right line.
        /// </summary>
        public ereceteIlacAciklamaEkleCevapDVO EreceteIlacAciklamaEkle(int FormID, int ReceteID, string Password)
        {
            Erecete e = _servisErecete.GetErecete(FormID, ReceteID);
            if (e == null)
            {
                throw new UyariException("Reçete Bilgisine Ulaşılamadı.");
            }
            if (StringHelper.IsEmpty(e.EreceteNo))
            {
                throw new UyariException("Zaten Medulaya Kaydedilmemiş");
            }

            List<EreceteIlacAciklamaExtra> aciklamalar = _servisErecete.GetEreceteIlacAciklamaExtra(ReceteID);
            if (aciklamalar.Count == 0)
            {
                throw new UyariException("Açıklama Girilmemiş");
            }
            ereceteIlacAciklamaEkleCevapDVO cevap = new ereceteIlacAciklamaEkleCevapDVO();
            foreach (EreceteIlacAciklamaExtra x in aciklamalar)
            {


                ereceteIlacAciklamaEkleIstekDVO eistek = new ereceteIlacAciklamaEkleIstekDVO();
                eistek.tesisKodu = StringHelper.ToInt32(_Parametre.GSSUserName);
                eistek.doktorTcKimlikNo = StringHelper.ToLong(e.Personel.TcNo);
                eistek.ereceteNo = e.EreceteNo;
                // The barcode comes from the drug list entry linked to the explanation row,
                // converted from its stored string form to a long.
                eistek.barkod = StringHelper.ToLong(x.EreceteIlacListesi.Barkod);
                eistek.ereceteIlacAciklamaDVO = new ereceteIlacAciklamaDVO();
                eistek.ereceteIlacAciklamaDVO.aciklama = x.Aciklama;
                eistek.ereceteIlacAciklamaDVO.aciklamaTuru = x.AciklamaTuru;


                // As with prescription explanations, each row is marked sent after its call
                // returns and only the last reply is returned.
                cevap = _WSEReceteIslemleri.ereceteIlacAciklamaEkle(eistek, Password);
                EntityManager em = new EntityManager();
                x.Gonderildi = EvetHayirInt.Evet;
                em.Update(x);
            }
            return cevap;

        }


        /// <summary>
        /// Sends each stored diagnosis (code and name from the linked Teshisler record) as a
        /// separate request, marks the row sent, and returns the last reply.
        /// </summary>
        public ereceteTaniEkleCevapDVO EreceteTaniEkle(int FormID, int ReceteID, string Password)
        {
            Erecete e = _servisErecete.GetErecete(FormID, ReceteID);
            if (e == null)
            {
                throw new UyariException("Reçete Bilgisine Ulaşılamadı.");
            }
            if (StringHelper.IsEmpty(e.EreceteNo))
            {
                throw new UyariException("Zaten Medulaya Kaydedilmemiş");
            }

            List<EreceteTaniExtra> tanilar = _servisErecete.GetEreceteTaniExtra(ReceteID);
            if (tanilar.Count == 0)
            {
                throw new UyariException("Tanı  Girilmemiş");
            }
            // Starts as null. The non-empty check above guarantees the loop runs at least once, so
            // the returned value is whatever the final service call produced.
            ereceteTaniEkleCevapDVO cevap = null;
            foreach (EreceteTaniExtra x in tanilar)
            {


                ereceteTaniEkleIstekDVO eistek = new ereceteTaniEkleIstekDVO();
                eistek.tesisKodu = StringHelper.ToInt32(_Parametre.GSSUserName);
                eistek.doktorTcKimlikNo = StringHelper.ToLong(e.Personel.TcNo);
                eistek.ereceteNo = e.EreceteNo;
                eistek.ereceteTaniDVO = new ereceteTaniDVO();
                eistek.ereceteTaniDVO.taniAdi = x.Teshisler.TeshisAdi;
                eistek.ereceteTaniDVO.taniKodu = x.Teshisler.Kod;
                cevap = _WSEReceteIslemleri.ereceteTaniEkle(eistek, Password);
                EntityManager em = new EntityManager();
                x.Gonderildi = EvetHayirInt.Evet;
                em.Update(x);
            }
            return cevap;

        }

        /// <summary>
        /// Requests inpatient approval for an already registered prescription, using the
        /// prescription's own doctor; the reply is returned unchecked.
        /// </summary>
        public ereceteYatanHastaOnayiCevapDVO EreceteYatanHastaOnayi(int FormID, int ReceteID, string Password)
        {
            Erecete e = _servisErecete.GetErecete(FormID, ReceteID);
            if (e == null)
            {
                throw new UyariException("Reçete Bilgisine Ulaşılamadı.");
            }
            if (StringHelper.IsEmpty(e.EreceteNo))
            {
                throw new UyariException("Zaten Medulaya Kaydedilmemiş");
            }
            ereceteYatanHastaOnayiIstekDVO eistek = new ereceteYatanHastaOnayiIstekDVO();
            eistek.tesisKodu = StringHelper.ToInt32(_Parametre.GSSUserName);
            eistek.doktorTcKimlikNo = StringHelper.ToLong(e.Personel.TcNo);
            eistek.ereceteNo = e.EreceteNo;
            ereceteYatanHastaOnayiCevapDVO cevap = _WSEReceteIslemleri.ereceteYatanHastaOnayi(eistek, Password);
            return cevap;

        }

        /// <summary>
        /// Cancels the inpatient approval above with the same identifying fields.
        /// </summary>
        public ereceteYatanHastaOnayiIptalCevapDVO EreceteYatanHastaOnayiIptal(int FormID, int ReceteID, string Password)
        {
            Erecete e = _servisErecete.GetErecete(FormID, ReceteID);
            if (e == null)
            {
                throw new UyariException("Reçete Bilgisine Ulaşılamadı.");
            }
            if (StringHelper.IsEmpty(e.EreceteNo))
            {
                throw new UyariException("Zaten Medulaya Kaydedilmemiş");
            }
            ereceteYatanHastaOnayiIptalIstekDVO eistek = new ereceteYatanHastaOnayiIptalIstekDVO();
            eistek.tesisKodu = StringHelper.ToInt32(_Parametre.GSSUserName);
            eistek.doktorTcKimlikNo = StringHelper.ToLong(e.Personel.TcNo);
            eistek.ereceteNo = e.EreceteNo;
            ereceteYatanHastaOnayiIptalCevapDVO cevap = _WSEReceteIslemleri.ereceteYatanHastaOnayiIptal(eistek, Password);
            return cevap;

        }


        /// <summary>
        /// Approval by a doctor whose TC number the caller supplies, not the prescription's own
        /// doctor, with receteOnayTuru set to "4".
        /// </summary>
        public ereceteOnayCevapDVO EreceteGunuBirlikBashekimOnay(int FormID, int ReceteID,string doktorTcNo, string Password)
        {
            Erecete e = _servisErecete.GetErecete(FormID, ReceteID);
            if (e == null)
            {
                throw new UyariException("Reçete Bilgisine Ulaşılamadı. ");
            }
            if (StringHelper.IsEmpty(e.EreceteNo))
            {
                throw new UyariException("Zaten Medulaya Kaydedilmemiş");
            }
            ereceteOnayIstekDVO eistek = new ereceteOnayIstekDVO();
            eistek.tesisKodu = StringHelper.ToInt32(_Parametre.GSSUserName);
            eistek.doktorTcKimlikNo = StringHelper.ToLong(doktorTcNo);
            eistek.ereceteNo = e.EreceteNo;
            eistek.receteOnayTuru = "4";
            ereceteOnayCevapDVO cevap = _WSEReceteIslemleri.ereceteOnay(eistek, Password);
            return cevap;

        }


        /// <summary>
        /// Cancels the approval requested by EreceteGunuBirlikBashekimOnay, using the same
        /// caller-supplied doctor and the same receteOnayTuru value.
        /// </summary>
        public ereceteOnayIptalCevapDVO EreceteGunuBirlikBashekimOnayIptal(int FormID, int ReceteID,string doktorTcNo, string Password)
        {
            Erecete e = _servisErecete.GetErecete(FormID, ReceteID);
            if (e == null)
            {
                throw new UyariException("Reçete Bilgisine Ulaşılamadı.");
            }
            if (StringHelper.IsEmpty(e.EreceteNo))
            {
                throw new UyariException("Zaten Medulaya Kaydedilmemiş");
            }
             ereceteOnayIptalIstekDVO eistek = new ereceteOnayIptalIstekDVO();
            eistek.tesisKodu = StringHelper.ToInt32(_Parametre.GSSUserName);
            // Unlike the approval call, this uses Convert.ToInt64, which throws FormatException on
            // non-numeric input before any request is sent.
            eistek.doktorTcKimlikNo =Convert.ToInt64(doktorTcNo);
            eistek.ereceteNo = e.EreceteNo;
            eistek.receteOnayTuru = "4";
            ereceteOnayIptalCevapDVO cevap = _WSEReceteIslemleri.ereceteOnayIptal(eistek, Password);
            return cevap;

        }

        /// <summary>
        /// Plain approval by the prescription's own doctor. It differs from the other ereceteOnay
        /// callers only by the empty receteOnayTuru and the source of the doctor TC number.
        /// </summary>
        public ereceteOnayCevapDVO EreceteOnay(int FormID,int ReceteID, string Password)
        {
            Erecete e = _servisErecete.GetErecete(FormID, ReceteID);
            if (e == null)
            {
                throw new UyariException("Reçete Bilgisine Ulaşılamadı.");
            }
            if (StringHelper.IsEmpty(e.EreceteNo))
            {
                throw new UyariException("Zaten Medulaya Kaydedilmemiş");
            }
            ereceteOnayIstekDVO eistek = new ereceteOnayIstekDVO();
            eistek.tesisKodu = StringHelper.ToInt32(_Parametre.GSSUserName);
            eistek.doktorTcKimlikNo =StringHelper.ToLong(e.Personel.TcNo);
            eistek.ereceteNo = e.EreceteNo;
            eistek.receteOnayTuru = "";
            ereceteOnayCevapDVO cevap = _WSEReceteIslemleri.ereceteOnay(eistek, Password);
            return cevap;
            
        }
        /// <summary>
        /// Same remote operation as EreceteOnay, but signed off by a caller-supplied doctor and
        /// with receteOnayTuru "3".
        /// </summary>
        public ereceteOnayCevapDVO EreceteBashekimOnay(int FormID, int ReceteID,string doktorTcNo, string Password)
        {
            Erecete e = _servisErecete.GetErecete(FormID, ReceteID);
            if (e == null)
            {
                throw new UyariException("Reçete Bilgisine Ulaşılamadı. ");
            }
            if (StringHelper.IsEmpty(e.EreceteNo))
            {
                throw new UyariException("Zaten Medulaya Kaydedilmemiş");
            }
            ereceteOnayIstekDVO eistek = new ereceteOnayIstekDVO();
            eistek.tesisKodu = StringHelper.ToInt32(_Parametre.GSSUserName);
            eistek.doktorTcKimlikNo = StringHelper.ToLong(doktorTcNo);
            eistek.ereceteNo = e.EreceteNo;
            eistek.receteOnayTuru = "3";
            ereceteOnayCevapDVO cevap = _WSEReceteIslemleri.ereceteOnay(eistek, Password);
            return cevap;

        }

        /// <summary>
        /// Cancels a plain approval; it mirrors EreceteOnay, including the empty receteOnayTuru.
        /// </summary>
        public ereceteOnayIptalCevapDVO EreceteOnayIptal(int FormID,int ReceteID, string Password)
        {
            Erecete e = _servisErecete.GetErecete(FormID, ReceteID);
            if (e == null)
            {
                throw new UyariException("Reçete Bilgisine Ulaşılamadı.");
            }
            if (StringHelper.IsEmpty(e.EreceteNo))
            {
                throw new UyariException("Zaten Medulaya Kaydedilmemiş");
            }
            ereceteOnayIptalIstekDVO eistek = new ereceteOnayIptalIstekDVO();
            eistek.tesisKodu = StringHelper.ToInt32(_Parametre.GSSUserName);
            eistek.doktorTcKimlikNo =Convert.ToInt64(e.Personel.TcNo);
            eistek.ereceteNo = e.EreceteNo;
            eistek.receteOnayTuru ="";
            ereceteOnayIptalCevapDVO cevap = _WSEReceteIslemleri.ereceteOnayIptal(eistek, Password);
            
            return cevap;
        }


        /// <summary>
        /// Approval call that takes the approving doctor's TC number from the caller and converts
        /// it with Convert.ToInt64, so a non-numeric value throws before the request.
        /// </summary>
        public ereceteEhuOnayiCevapDVO EreceteEhuOnayi(int FormID, int ReceteID, string doktorTcNo, string Password)
        {
            Erecete e = _servisErecete.GetErecete(FormID, ReceteID);
            if (e == null)
            {
                throw new UyariException("Reçete Bilgisine Ulaşılamadı.");
            }
            if (StringHelper.IsEmpty(e.EreceteNo))
            {
                throw new UyariException("Zaten Medulaya Kaydedilmemiş");
            }
            ereceteEhuOnayiIstekDVO eistek = new ereceteEhuOnayiIstekDVO();
            eistek.tesisKodu = StringHelper.ToInt32(_Parametre.GSSUserName);
            eistek.doktorTcKimlikNo = Convert.ToInt64(doktorTcNo);
            eistek.ereceteNo = e.EreceteNo;
            ereceteEhuOnayiCevapDVO cevap = _WSEReceteIslemleri.ereceteEhuOnayi(eistek, Password);

            return cevap;
        }

        /// <summary>
        /// Cancels the approval made by EreceteEhuOnayi with the same request fields.
        /// </summary>
        public ereceteEhuOnayiIptalCevapDVO EreceteEhuOnayiIptal(int FormID,int ReceteID, string doktorTcNo, string Password)
        {
            Erecete e = _servisErecete.GetErecete(FormID, ReceteID);
            if (e == null)
            {
                throw new UyariException("Reçete Bilgisine Ulaşılamadı.");
            }
            if (StringHelper.IsEmpty(e.EreceteNo))
            {
                throw new UyariException("Zaten Medulaya Kaydedilmemiş");
            }
            ereceteEhuOnayiIptalIstekDVO eistek = new ereceteEhuOnayiIptalIstekDVO();
            eistek.tesisKodu = StringHelper.ToInt32(_Parametre.GSSUserName);
            eistek.doktorTcKimlikNo =Convert.ToInt64(doktorTcNo);
            eistek.ereceteNo = e.EreceteNo;
            ereceteEhuOnayiIptalCevapDVO cevap = _WSEReceteIslemleri.ereceteEhuOnayiIptal(eistek, Password);
            return cevap;
        }




        /// <summary>
        /// Queries by doctor and patient TC numbers only. No local prescription is loaded, so there
        /// is no record check and no local number is involved.
        /// </summary>
        public ereceteListeSorguCevapDVO EreceteListeSorgu(string doktorTcNo, string hastaTcNO, string Password)
        {
            ereceteListeSorguIstekDVO eistek = new ereceteListeSorguIstekDVO();
            eistek.tesisKodu =StringHelper.ToInt32 ( _Parametre.GSSUserName);
            eistek.doktorTcKimlikNo = StringHelper.ToLong(doktorTcNo);
            eistek.hastaTcKimlikNo =StringHelper.ToLong( hastaTcNO);
  
            ereceteListeSorguCevapDVO cevap = _WSEReceteIslemleri.ereceteListeSorgu(eistek, Password);
            return cevap;

        }


        /// <summary>
        /// Fetches Medula's copy of a registered prescription by its stored number and returns the
        /// reply as received.
        /// </summary>
        public ereceteSorguCevapDVO EreceteSorgula(int FormID,int ReceteID, string Password)
        {

            Erecete e = _servisErecete.GetErecete(FormID, ReceteID);
            if (e == null)
            {
                throw new UyariException("Reçete Bilgisine Ulaşılamadı.");
            }
            if (StringHelper.IsEmpty(e.EreceteNo))
            {
                throw new UyariException("Zaten Medulaya Kaydedilmemiş");
            }
            ereceteSorguIstekDVO eistek = new ereceteSorguIstekDVO();
            eistek.tesisKodu = StringHelper.ToInt32( _Parametre.GSSUserName);
           eistek.doktorTcKimlikNo =StringHelper.ToLong( e.Personel.TcNo);
            eistek.ereceteNo = e.EreceteNo;


            ereceteSorguCevapDVO cevap = _WSEReceteIslemleri.ereceteSorgula(eistek, Password);
            return cevap;

        }

         /// <summary>
         /// Sends a signed prescription document. On a "0000" reply it stores the number Medula
         /// assigned and sets EimzaMi to Evet, which makes the record pass the registration guards
         /// of the other operations.
         /// </summary>
         public imzaliEreceteGirisCevapDVO ImzaliEreceteGiris(int FormID,int ReceteID,string ImzaliXml, string Password)
         {
             Erecete e = _servisErecete.GetErecete(FormID, ReceteID);
             imzaliEreceteGirisIstekDVO eistek = new imzaliEreceteGirisIstekDVO();
             eistek.doktorTcKimlikNo = StringHelper.ToLong(e.Personel.TcNo);
             eistek.tesisKodu = StringHelper.ToInt32(_Parametre.GSSUserName);
             eistek.surumNumarasi = 1;
             // The signed XML string is sent as its UTF-8 bytes.
             eistek.imzaliErecete = Encoding.UTF8.GetBytes(ImzaliXml);
             imzaliEreceteGirisCevapDVO cevap = _WSEReceteIslemleri.imzaliEreceteGiris(eistek, Password);
             // The check comes before the update, so a rejected submission leaves the local record
             // without a number.
             if (cevap.sonucKodu != "0000")
			 {
                 throw new MedulaException(cevap.sonucKodu,cevap.sonucMesaji);
			 }
             EntityManager em = new EntityManager();
             // The new number is read from the ereceteDVO nested in the reply.
             e.EreceteNo = cevap.ereceteDVO.ereceteNo;
             e.EimzaMi = EvetHayirInt.Evet;
             em.Update(e);
            return cevap;
         }

         /// <summary>
         /// Builds the entry request from the database table functions and returns it as an XML
         /// string via XmlHelper.ToXml.
         /// </summary>
         public string  GetImzalanacakReceteBilgisi(int FormID, int ReceteID)
         {

             ereceteGirisIstekDVO eistek = GetEreceteGirisIstekDVOV2(FormID, ReceteID);
             return XmlHelper.ToXml(eistek);
         
         }

         /// <summary>
         /// Fills an entry request from four table-valued functions: header and patient data, drug
         /// lines with per-drug explanations, prescription explanations, and diagnoses. A missing
         /// header row or an empty drug list aborts with a warning; explanations and diagnoses are
         /// optional.
         /// </summary>
         ereceteGirisIstekDVO GetEreceteGirisIstekDVOV2(int FormID, int ReceteID)
         {

             DbTable dt = new DbTable();
             // The two positional parameters bind in the order they are added: FormID first, then
             // ReceteID.
             string sql="SELECT * FROM [dbo].[ERecete.EreceteDVO](?,?)";
             dt.SetSql(sql);
             dt.AddParam(FormID);
             dt.AddParam(ReceteID);
             dt.Refresh();
             if (!dt.HasRows)
             {
                 throw new UyariException("Reçete Bilgisine Ulaşılamadı");

             }

             ereceteGirisIstekDVO eistek = new ereceteGirisIstekDVO();
             eistek.ereceteDVO = new ereceteDVO();
             // Header fields are read from the current, first row of the function's result.
             eistek.ereceteDVO.doktorAdi = dt.GetValueStr("doktorAdi");
             eistek.ereceteDVO.doktorBransKodu = dt.GetValueInt("doktorBransKodu");
             eistek.ereceteDVO.doktorSertifikaKodu = dt.GetValueInt("doktorSertifikaKodu");
             eistek.ereceteDVO.doktorSoyadi = dt.GetValueStr("doktorSoyadi");
             eistek.ereceteDVO.doktorTcKimlikNo =StringHelper.ToLong( dt.GetValueStr("doktorTcKimlikNo"));
             eistek.ereceteDVO.ereceteNo = dt.GetValueStr("ereceteNo");
             eistek.ereceteDVO.protokolNo = dt.GetValueStr("protokolNo");
             eistek.ereceteDVO.provizyonTipi =dt.GetValueInt("provizyonTipi");
             eistek.ereceteDVO.receteAltTuru = dt.GetValueInt("receteAltTuru");
             eistek.ereceteDVO.receteTarihi = DateTimeHelper.ToDateString(dt.GetValueDT("receteTarihi"));
             eistek.ereceteDVO.receteTuru = dt.GetValueInt("receteTuru");
             eistek.ereceteDVO.seriNo =dt.GetValueStr("seriNo");
             eistek.ereceteDVO.takipNo = dt.GetValueStr("takipNo");
             eistek.ereceteDVO.tcKimlikNo =StringHelper.ToLong( dt.GetValueStr("tcKimlikNo"));
             eistek.ereceteDVO.tesisKodu = dt.GetValueInt("tesisKodu");
            eistek.ereceteDVO.kisiDVO = new kisiDVO();

            eistek.ereceteDVO.kisiDVO.adi=dt.GetValueStr("kisiDVO_adi");

             eistek.ereceteDVO.kisiDVO.cinsiyeti = dt.GetValueStr("kisiDVO_cinsiyeti");
             eistek.ereceteDVO.kisiDVO.dogumTarihi=DateTimeHelper.ToDateString( dt.GetValueDT("kisiDVO_dogumTarihi"));
             eistek.ereceteDVO.kisiDVO.soyadi=dt.GetValueStr("kisiDVO_soyadi");
             eistek.ereceteDVO.kisiDVO.tcKimlikNo = StringHelper.ToLong(dt.GetValueStr("kisiDVO_tcKimlikNo"));
             // The outer request repeats the doctor TC number and facility code of the inner DVO,
             // so both levels carry the same values.
             eistek.doktorTcKimlikNo = eistek.ereceteDVO.doktorTcKimlikNo;
             eistek.tesisKodu = eistek.ereceteDVO.tesisKodu;
            sql = "SELECT * FROM [dbo].[ERecete.IlacDVO](?)";
             dt.SetSql(sql);
             dt.AddParam(ReceteID);
             dt.Refresh();
             // At least one drug line is required; a prescription with no drugs never produces a
             // request.
             if (!dt.HasRows)
             {
                 throw new UyariException("İlaç Bilgisine Ulaşılmadı");

             }
             List<ereceteIlacDVO> liste = new List<ereceteIlacDVO>();
             // Fields are read from the current row and MoveNext is called last in each pass.
             // Moving it earlier would pair each drug's fields with the wrong row.
             for (int i = 0; i < dt.Count(); i++)
             {
                 ereceteIlacDVO ilacdvo = new ereceteIlacDVO();
                 ilacdvo.adet = dt.GetValueInt("adet");
                 ilacdvo.geriOdemeKapsaminda = dt.GetValueStr("geriOdemeKapsaminda");
                 ilacdvo.ilacAdi = dt.GetValueStr("ilacAdi");
                 ilacdvo.kullanimDoz1 = dt.GetValueInt("kullanimDoz1");
                 ilacdvo.kullanimDoz2 = dt.GetValueInt("kullanimDoz2");
                 ilacdvo.kullanimPeriyot = dt.GetValueInt("kullanimPeriyot");
                 ilacdvo.kullanimPeriyotBirimi = dt.GetValueInt("kullanimPeriyotBirimi");
                 ilacdvo.kullanimSekli = dt.GetValueInt("kullanimSekli");
                 string barkod= dt.GetValueStr("barkod");

                 // A single non-numeric barcode aborts the whole build with a message naming the
                 // drug and the bad value, rather than skipping that drug.
                 if (!StringHelper.IsNumeric(barkod))
                 {
                    string m= string.Format("[{0}] İlaçının Barkod Bilgisi Hatalıdır.[{1}] Bu İlaç Medulaya Gönderilmiyeçek. Barkod Bilgisinin Düzeltilmesi İçin Bilgi İşleme Haber Veriniz",ilacdvo.ilacAdi,barkod);
                    throw new UyariException(m);

                 }
                 ilacdvo.barkod = StringHelper.ToLong(barkod);

                 

                 // The drug row's ID column keys the explanation lookup together with ReceteID. A
                 // separate DbTable is used so that the cursor of the outer drug loop is not
                 // moved.
                 int kullanimid = dt.GetValueInt("ID");
                 sql = "SELECT * FROM [dbo].[ERecete.Ilac.AciklamaDVO](?,?)";
                DbTable dtaciklama = new DbTable();
                dtaciklama.SetSql(sql);
                dtaciklama.AddParam(ReceteID);
                dtaciklama.AddParam(kullanimid);
                dtaciklama.Refresh();
                // When a drug has no explanation rows, its ereceteIlacAciklamaListesi is left
                // unset instead of being set to an empty array.
                if (dtaciklama.HasRows)
                {
                    List<ereceteIlacAciklamaDVO> ilacaciklamalar = new List<ereceteIlacAciklamaDVO>();
                    for (int j = 0; j < dtaciklama.Count(); j++)
                    {
                        ereceteIlacAciklamaDVO ilacAciklama = new ereceteIlacAciklamaDVO();
                        ilacAciklama.aciklama = dtaciklama.GetValueStr("aciklama");
                        ilacAciklama.aciklamaTuru = dtaciklama.GetValueInt("aciklamaTuru");
                        ilacaciklamalar.Add(ilacAciklama);

                        dtaciklama.MoveNext();
                    }
                    ilacdvo.ereceteIlacAciklamaListesi = ilacaciklamalar.ToArray();
                }

                liste.Add(ilacdvo);
                dt.MoveNext();
             }
             eistek.ereceteDVO.ereceteIlacListesi = liste.ToArray();


             //Açıklama


             sql = "SELECT * FROM [dbo].[ERecete.AciklamaDVO](?)";
             // The same DbTable is reused now that the drug loop has finished with it; each query
             // replaces the previous result.
             dt.SetSql(sql);
             dt.AddParam(ReceteID);
             dt.Refresh();
             // Prescription explanations are optional; with no rows the list field is left unset.
             if (dt.HasRows)
             {

                 List<ereceteAciklamaDVO> aciklamalar = new List<ereceteAciklamaDVO>();
                 for (int i = 0; i < dt.Count(); i++)
                 {

                     ereceteAciklamaDVO aciklama = new ereceteAciklamaDVO();
                     aciklama.aciklama = dt.GetValueStr("aciklama");
                     aciklama.aciklamaTuru = dt.GetValueInt("aciklamaTuru");
                     aciklamalar.Add(aciklama);

                     dt.MoveNext();

                 }
                 eistek.ereceteDVO.ereceteAciklamaListesi = aciklamalar.ToArray();
             }

             //Tanı

             sql = "SELECT * FROM [dbo].[ERecete.TaniDVO](?)";
             dt.SetSql(sql);
             dt.AddParam(ReceteID);
             dt.Refresh();
             // Diagnoses are optional in this builder, unlike the entity-based builder below,
             // which rejects a prescription without diagnoses.
             if (dt.HasRows)
             {
                 List<ereceteTaniDVO> tanilist = new List<ereceteTaniDVO>();
                 for (int i = 0; i < dt.Count(); i++)
                 {

                     ereceteTaniDVO tani = new ereceteTaniDVO();
                     tani.taniKodu = dt.GetValueStr("taniKodu");
                     tani.taniAdi= dt.GetValueStr("taniAdi");
                     tanilist.Add(tani);

                     dt.MoveNext();

                 }
                 eistek.ereceteDVO.ereceteTaniListesi = tanilist.ToArray();
             }


           
            return eistek;

         }


         /// <summary>
         /// Builds the entry request from the loaded entity graph instead of the table functions.
         /// Unlike every other path in this class, it requires the prescription not to have a
         /// number yet, and it validates tracking number, patient and doctor identity, protocol
         /// number, branch code and prescription subtype before mapping drugs, diagnoses and
         /// explanations.
         /// </summary>
         ereceteGirisIstekDVO GetEreceteGirisIstekDVO(int FormID, int ReceteID)
         {

             // Patient form and patient are inner-joined, so a prescription without them returns
             // no row. Doctor, diagnoses, diagnosis details and explanations are left-joined and
             // may be absent.
             IQuery query = QueryBase.From("Erecete", "E")
                     .InnerJoin("E.HastaForm", "HF")
                     .InnerJoin("HF.Hastası", "H")
                  .LeftJoin("E.Personel", "P")
                  .LeftJoin("E.EreceteTanilar", "ET")
                  .LeftJoin("ET.Teshisler","T")
                  .LeftJoin("E.EreceteAciklamalar", "EA")
                  .WhereAdd("E.FORM_ID = ?", new object[] { FormID }).WhereAdd("E.ID = ?", new object[] { ReceteID });
             query.ShowSQL();
             Erecete erecete = query.Single<Erecete>();
             if (erecete == null)
             {
                 throw new UyariException("Reçete Bilgisine Ulaşılamadı.");
             }
             // The inverted guard: an existing number means the prescription was already sent, so
             // building another entry request is refused.
             if (!StringHelper.IsEmpty(erecete.EreceteNo))
             {
                 throw new UyariException("Zaten Medulaya Kaydedilmiş");
             }
             ereceteGirisIstekDVO eistek = new ereceteGirisIstekDVO();

             ereceteDVO ereceteDVO = new ereceteDVO();
             eistek.ereceteDVO = ereceteDVO;
             ereceteDVO.doktorBransKodu = erecete.Personel.BransKodu;
             ereceteDVO.takipNo = erecete.HastaForm.GssTakipNo;
             // The patient identifier starts at 0. TcNo is applied first, and a non-empty Yupassno
             // then overwrites it. With TcNo "123" and an empty Yupassno, 123 is sent; if both are
             // set, the Yupassno value wins.
             ereceteDVO.tcKimlikNo = 0;

             if (!StringHelper.IsEmpty(erecete.HastaForm.Hastası.TcNo))
             {
                 ereceteDVO.tcKimlikNo = StringHelper.ToLong(erecete.HastaForm.Hastası.TcNo);
             }

             if (!StringHelper.IsEmpty(erecete.HastaForm.Hastası.Yupassno))
             {
                 ereceteDVO.tcKimlikNo = StringHelper.ToLong(erecete.HastaForm.Hastası.Yupassno);
             }


             // Zero here means neither identifier was present, so the request is refused.
             if (ereceteDVO.tcKimlikNo == 0)
             {
                 throw new UyariException("Hastanın Tc Kimlik Numarası Veya Yupass Numarası Olmadığı İçin Medulaya Gönderilemez");

             }
             if (ereceteDVO.doktorBransKodu == 4400 || ereceteDVO.doktorBransKodu == 5700)
             {
                 ereceteDVO.doktorBransKodu = 9999;

             }
             ereceteDVO.protokolNo = erecete.ProtokolNo.ToString();
             ereceteDVO.receteAltTuru = HelperClass.DBValueToInt(erecete.ReceteAltTuru);
             // The facility code is set on the outer request here and copied into the DVO further
             // down, so both levels match.
             eistek.tesisKodu = StringHelper.ToInt32(_Parametre.GSSUserName);
             eistek.doktorTcKimlikNo =Convert.ToInt64( erecete.Personel.TcNo);
             ereceteDVO.doktorAdi = erecete.Personel.Adi;
             ereceteDVO.doktorBransKodu = erecete.Personel.BransKodu;
             ereceteDVO.doktorSertifikaKodu = erecete.DoktorSertifikaKodu;
             ereceteDVO.doktorSoyadi = erecete.Personel.Soyadi;
             ereceteDVO.doktorTcKimlikNo =StringHelper.ToLong( erecete.Personel.TcNo);
             ereceteDVO.ereceteNo = erecete.EreceteNo;
             ereceteDVO.protokolNo = erecete.ProtokolNo.ToString();
             ereceteDVO.provizyonTipi = HelperClass.DBValueToInt(erecete.ProvizyonTipi);
             ereceteDVO.receteAltTuru = HelperClass.DBValueToInt(erecete.ReceteAltTuru);
             ereceteDVO.receteTarihi = DateTimeHelper.ToDateString(erecete.ReceteTarihi);

             
             ereceteDVO.receteTuru =HelperClass.DBValueToInt( erecete.ReceteTuru);
             ereceteDVO.seriNo = erecete.SeriNo;
             ereceteDVO.tesisKodu = eistek.tesisKodu;
             ereceteDVO.kisiDVO = new kisiDVO();
             ereceteDVO.kisiDVO.adi = erecete.HastaForm.Hastası.Adi;
             ereceteDVO.kisiDVO.cinsiyeti = HelperClass.DBValueToStr(erecete.HastaForm.Hastası.Cinsiyet);
             ereceteDVO.kisiDVO.dogumTarihi = DateTimeHelper.ToDateString(erecete.HastaForm.Hastası.DogumTarihi);
             ereceteDVO.kisiDVO.soyadi = erecete.HastaForm.Hastası.Soyadi;
             ereceteDVO.kisiDVO.tcKimlikNo = (ereceteDVO.tcKimlikNo);

             // If the form has no tracking number but points to a linked form (BagliFormID > 0),
             // the linked form's tracking number is used. If that linked form cannot be loaded,
             // the build fails.
             if (StringHelper.IsEmpty(ereceteDVO.takipNo) && erecete.HastaForm.BagliFormID>0)
             { 
                 HastaFormBO bagliform= HastaFormBO.FromByFormID(erecete.HastaForm.BagliFormID,userInfo);
                if (bagliform==null)
                {
                    throw new UyariException("Bağlı Formu Bulunamadı");
                }
                ereceteDVO.takipNo=bagliform.GssTakipNo;
                
             }
             if (StringHelper.IsEmpty(ereceteDVO.takipNo))
             {
                 throw new UyariException("Hasta Formu da Takip No Almamış");
             }

             // This check also rejects negative identifiers, which pass the earlier zero-only
             // check.
             if (ereceteDVO.tcKimlikNo  <=0)
             {
                 throw new UyariException("Hastanın Tc Girilmediği İçin Reçeteyi Medulaya Kaydedemezsiniz");
             }


             // A protocol number of "0" counts as empty because ProtokolNo is converted with
             // ToString above, so an unset numeric value becomes "0".
             if (StringHelper.IsEmpty(ereceteDVO.protokolNo)||ereceteDVO.protokolNo=="0")
             {
                 throw new UyariException("ProtokolNo Boş Olmaz");
             }
             if (ereceteDVO.doktorBransKodu <= 0)
             {
                 throw new UyariException("doktorBransKodu Boş Olmaz");
             }
            if(ereceteDVO.receteAltTuru<=0)
             {
                 throw new UyariException("receteAltTuru Boş Olmaz");
             }

             if ( ereceteDVO.doktorTcKimlikNo <=0)
             {
                 throw new UyariException("doktorTcKimlikNo Boş Olmaz");
             }


             #region erecete_ilaci
             //IlacBilgi
             var ilaclar = _servisErecete.GetEreceteIlac(ReceteID);
            // At least one drug line must exist; otherwise the build is refused before any DVO is
            // created.
            if (ilaclar.Count==0)
            {

                throw new UyariException("Medulaya Gönderileçek İlaç Yok");
            }

             List<ereceteIlacDVO> eilacList = new List<ereceteIlacDVO>();
             foreach (EreceteIlac eilac in ilaclar)
             {
                 
                 // Drug lines without a linked drug list entry are skipped silently, so the sent
                 // list can be shorter than the stored one.
                 if (eilac.EreceteIlacListesi != null)
                 {
                     ereceteIlacDVO ereceteilacdvo = new ereceteIlacDVO();

                     ereceteilacdvo.adet = eilac.Adet;
                     ereceteilacdvo.barkod = StringHelper.ToLong(eilac.EreceteIlacListesi.Barkod);
                     ereceteilacdvo.ilacAdi = eilac.EreceteIlacListesi.Adi;
                     ereceteilacdvo.kullanimDoz1 = eilac.KullanimDoz1;
                     ereceteilacdvo.kullanimPeriyotBirimi =HelperClass.DBValueToInt(eilac.KullanimPeriyotBirimi);
                     ereceteilacdvo.kullanimSekli =eilac.KullanimSekli;
                     ereceteilacdvo.kullanimDoz2 = eilac.KullanimDoz2;
                     ereceteilacdvo.kullanimPeriyot = eilac.KullanimPeriyot;
                     ereceteilacdvo.geriOdemeKapsaminda = HelperClass.DBValueToStr(eilac.EreceteIlacListesi.SgkMi);
                     // An empty reimbursement flag defaults to "E".
                     if (StringHelper.IsEmpty(ereceteilacdvo.geriOdemeKapsaminda.Trim()))
                     {
                         ereceteilacdvo.geriOdemeKapsaminda = "E";

                     }


                     // The barcode is already converted on an earlier line, but this check still
                     // aborts the whole build if the stored text is not numeric.
                     if (!StringHelper.IsNumeric(eilac.EreceteIlacListesi.Barkod))
                     {
                         string m = string.Format("[{0}] İlaçının Barkod Bilgisi Hatalıdır.[{1}] Bu İlaç Medulaya Gönderilmiyeçek. Barkod Bilgisinin Düzeltilmesi İçin Bilgi İşleme Haber Veriniz", ereceteilacdvo.ilacAdi, eilac.EreceteIlacListesi.Barkod);
                         throw new UyariException(m);

                     }
                    
                     
                     // A drug's explanations are attached only when the collection is non-null and
                     // non-empty; otherwise the DVO's list stays unset.
                     if (eilac.EreceteIlacAciklamalar != null && eilac.EreceteIlacAciklamalar.Count > 0)
                     {
                         List<ereceteIlacAciklamaDVO> ilacaciklamalar = new List<ereceteIlacAciklamaDVO>();
                         foreach (EreceteIlacAciklama x in eilac.EreceteIlacAciklamalar)
                         {

                             ereceteIlacAciklamaDVO ilacAciklama = new ereceteIlacAciklamaDVO();
                             ilacAciklama.aciklama = x.Aciklama;
                             ilacAciklama.aciklamaTuru = x.AciklamaTuru;

                             ilacaciklamalar.Add(ilacAciklama);
                         }
                         ereceteilacdvo.ereceteIlacAciklamaListesi = ilacaciklamalar.ToArray();


                     }


                     eilacList.Add(ereceteilacdvo);
                 }
            
            }
            ereceteDVO.ereceteIlacListesi = eilacList.ToArray();
            #endregion

            #region aciklamaBilgi
            //Tani
            if (erecete.EreceteTanilar.Count == 0)
            {

                // Diagnoses are mandatory here. Each one is mapped with its code and name from the
                // linked Teshisler record.
                throw new UyariException("Recete Tanı Bilgisi Girilmemiş");
            }
            List<ereceteTaniDVO> tanılar= new List<ereceteTaniDVO>();
            foreach (var x in erecete.EreceteTanilar)
            {
                ereceteTaniDVO tani = new ereceteTaniDVO();
                tani.taniAdi = x.Teshisler.TeshisAdi;
                tani.taniKodu = x.Teshisler.Kod;
                tanılar.Add(tani);
            }
            ereceteDVO.ereceteTaniListesi = tanılar.ToArray();
            //Aciklama

            if (erecete.EreceteAciklamalar != null)
            {
                // Explanations are optional. A non-null but empty collection produces an empty
                // array instead of an unset field.
                List<ereceteAciklamaDVO> aciklamalar = new List<ereceteAciklamaDVO>();
                foreach (var listem in erecete.EreceteAciklamalar)
                {
                    ereceteAciklamaDVO aciklama = new ereceteAciklamaDVO();
                    aciklama.aciklama = listem.Aciklama;
                    aciklama.aciklamaTuru = listem.AciklamaTuru;
                    aciklamalar.Add(aciklama);
                }

                ereceteDVO.ereceteAciklamaListesi = aciklamalar.ToArray();
               
            }


            #endregion

            return eistek;

         }

        #endregion



        /// <summary>
        /// Groups an entry reply with the request that produced it, so both can be handled
        /// together.
        /// </summary>
        public class EreceteGirisResponse
        {

            public ereceteGirisCevapDVO Cevap { get; set; }
            public ereceteGirisIstekDVO Giris { get; set; }
        }
    }

}
