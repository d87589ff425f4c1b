/*
 * Sends a stored eyeglass e-prescription record to the Medula optical prescription web service,
 * and deletes or queries it there, through the WS wrapper using the caller's password. Save builds
 * its request from a record that must not yet have a prescription number, and writes the returned
 * number back to the record. Delete and single query need a record that already has a number;
 * delete blanks the number once the service accepts the request. A result code other than "0"
 * becomes a MedulaException. The facility code comes from the GSSUserName of the parameter table,
 * which the constructor reads once for all calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenromex.Helper;
using Fenromex.Hastane.Servisler;
using Fenromex.Hastane.Entities;
using Fenromex.Medula;
using Fenromex.Medula.WSService;
using Fenromex.DBLayer.Queries;
using Fenromex.DBLayer;

namespace Fenromex.Medula
{
    public class ServOptikSaglikTesisiIslemleri:BaseServis
    {
        /// <summary>
        /// Loads the stored prescription record by form ID and prescription ID for the delete, save
        /// and query paths.
        /// </summary>
        ServOptikErecete _ServOptikErecete;
        /// <summary>
        /// Service wrapper that performs the remote calls; each call here passes the caller's
        /// password to it.
        /// </summary>
        WSOptikSaglikTesisiIslemleri _WSOptikSaglikTesisiIslemleri;
        /// <summary>
        /// Parameter table whose GSSUserName is sent as the facility code: as a string to save and
        /// delete, as an int to the query methods.
        /// </summary>
        Parametre _Parametre;
        public ServOptikSaglikTesisiIslemleri(UserInfo info)
            : base(info)
        {
            _WSOptikSaglikTesisiIslemleri = new WSOptikSaglikTesisiIslemleri(info);
            _ServOptikErecete = new ServOptikErecete(info);
            _Parametre = (Parametre)info.GetParametreTable();
        }
        /// <summary>
        /// Removes a prescription from the remote service and blanks the local number, so that
        /// ereceteKaydet can send the record again later. It returns the service result, with the
        /// code forced to "0" when the prescription was already missing remotely.
        /// </summary>
        public Fenromex.Medula.OptikSaglikTesisiReceteIslemleriWS.sonucDVO ereceteSil(int FormID, int ReceteID, string Password)
        {
            EreceteGozluk er = _ServOptikErecete.GetErecete(FormID, ReceteID);

            // A null record and a record without a number are rejected before any remote call,
            // because the request needs the stored prescription number.
            if (er == null)
            {
                throw new UyariException("Reçete Bilgisine Ulaşılamadı.");
            }
            if (StringHelper.IsEmpty(er.Ereceteno))
            {
                throw new UyariException("Zaten Medulaya Kaydedilmemiş");
            }
            Fenromex.Medula.OptikSaglikTesisiReceteIslemleriWS.ereceteSilDVO istek = new Fenromex.Medula.OptikSaglikTesisiReceteIslemleriWS.ereceteSilDVO();

            istek.tesisKodu = _Parametre.GSSUserName;
            istek.doktorTcKimlikNo = er.HastaForm.FormunDoktoru.TcNo;

            istek.eReceteNo = er.Ereceteno;

            Fenromex.Medula.OptikSaglikTesisiReceteIslemleriWS.sonucDVO sonuc= _WSOptikSaglikTesisiIslemleri.ereceteSil(istek, Password);

            // A failure whose message says the prescription was not found is treated as success.
            // The record then still gets its local number cleared instead of keeping one the
            // service no longer knows.
            if (sonuc.sonucKodu != "0" && sonuc.sonucMesaji.Contains("Reçete Bulunamadı"))
            {
                sonuc.sonucKodu = "0";
            }

            if (sonuc.sonucKodu != "0")
            {
                throw new MedulaException(sonuc.sonucKodu, sonuc.sonucMesaji);
            }
            // The local update happens only after the remote delete succeeded. If the service
            // fails, the exception above leaves the stored number untouched.
            EntityManager em=new EntityManager();
            er.Ereceteno = "";
            em.Update(er);

            return sonuc;
        }
        /// <summary>
        /// Registers a prescription remotely. Every validation runs inside GetEreceteGirisIstekDVO
        /// before the service is called, so a rejected record causes no remote traffic.
        /// </summary>
        public Fenromex.Medula.OptikSaglikTesisiReceteIslemleriWS.sonucDVO ereceteKaydet(int FormID, int ReceteID, string Password)
        {

            Fenromex.Medula.OptikSaglikTesisiReceteIslemleriWS.receteTesisDVO istek = GetEreceteGirisIstekDVO(FormID, ReceteID);

            Fenromex.Medula.OptikSaglikTesisiReceteIslemleriWS.sonucDVO sonuc = _WSOptikSaglikTesisiIslemleri.ereceteKaydet(istek, Password);
            if (sonuc.sonucKodu != "0")
            {
                throw new MedulaException(sonuc.sonucKodu, sonuc.sonucMesaji);
            }
            // Reloads the record after success and stores the number returned by the service. The
            // same EntityManager is then passed to the form log entry.
            EreceteGozluk er = _ServOptikErecete.GetErecete(FormID, ReceteID);
            EntityManager em=new EntityManager();
            er.Ereceteno = sonuc.eReceteNo;
            em.Update(er);

            HastaFormBO fr = HastaFormBO.FromByFormID(FormID, userInfo);
            fr.LogYaz(em, "Gözlük Reçetesi Medulaya Gönderildi.Reçete No : " + sonuc.eReceteNo);

            return sonuc;
        }
        /// <summary>
        /// Lists prescriptions for a doctor and patient by identity number. It reads no local
        /// record and writes nothing back, and returns the service answer as it comes, without
        /// checking the result code.
        /// </summary>
        public Fenromex.Medula.OptikSaglikTesisiReceteIslemleriWS.ereceteListeSorguCevapDVO ereceteListeSorgu(string doktorTcNo, string hastaTcNO, string Password)
        {

            Fenromex.Medula.OptikSaglikTesisiReceteIslemleriWS.ereceteListeSorguIstekDVO istek = new Fenromex.Medula.OptikSaglikTesisiReceteIslemleriWS.ereceteListeSorguIstekDVO();

            // This request type takes numeric fields, so the facility code and both identity
            // numbers are converted with ToInt32 and ToLong.
            istek.tesisKodu = _Parametre.GSSUserName.ToInt32();

            istek.doktorTcKimlikNo = doktorTcNo.ToLong();
            istek.hastaTcKimlikNo = hastaTcNO.ToLong();


            Fenromex.Medula.OptikSaglikTesisiReceteIslemleriWS.ereceteListeSorguCevapDVO sonuc=_WSOptikSaglikTesisiIslemleri.ereceteListeSorgu(istek, Password);

            return sonuc;

        }
        /// <summary>
        /// Queries one already-sent prescription using its stored number. Like the list query, it
        /// returns the answer without checking the result code and does not update the record.
        /// </summary>
        public Fenromex.Medula.OptikSaglikTesisiReceteIslemleriWS.ereceteSorguCevapDVO ereceteSorgu(int FormID, int ReceteID, string Password)
        {
            EreceteGozluk er = _ServOptikErecete.GetErecete(FormID, ReceteID);

            if (er == null)
            {
                throw new UyariException("Reçete Bilgisine Ulaşılamadı.");
            }
            if (StringHelper.IsEmpty(er.Ereceteno))
            {
                throw new UyariException("Zaten Medulaya Kaydedilmemiş");
            }

            Fenromex.Medula.OptikSaglikTesisiReceteIslemleriWS.ereceteSorguIstekDVO istek = new Fenromex.Medula.OptikSaglikTesisiReceteIslemleriWS.ereceteSorguIstekDVO();
            istek.tesisKodu = _Parametre.GSSUserName.ToInt32();
            

            // The doctor identity number is converted to long here, while the delete and save
            // requests send it as a string.
            istek.doktorTcKimlikNo = er.HastaForm.FormunDoktoru.TcNo.ToLong();
            istek.ereceteNo = er.Ereceteno;
            
            Fenromex.Medula.OptikSaglikTesisiReceteIslemleriWS.ereceteSorguCevapDVO sonuc = _WSOptikSaglikTesisiIslemleri.ereceteSorgula(istek, Password);

            return sonuc;
        }
        /// <summary>
        /// Builds the save request from the record in one query that joins the form, patient,
        /// doctor and diagnoses. It throws UyariException on the first missing precondition: no
        /// record, a number already present, no patient identity, no tracking number, or no
        /// diagnosis.
        /// </summary>
        Fenromex.Medula.OptikSaglikTesisiReceteIslemleriWS.receteTesisDVO GetEreceteGirisIstekDVO(int FormID, int ReceteID)
        {
            IQuery q = QueryBase.From("EreceteGozluk", "E")
                .InnerJoin("E.HastaForm", "HF")                
                .InnerJoin("HF.Hastası","H")
                .InnerJoin("HF.FormunDoktoru", "P")
                .LeftJoin("E.EreceteTanilar","ET")
                .LeftJoin("ET.Teshisler","T")
                .WhereAdd("E.FORM_ID = ?", FormID)
                .WhereAdd("E.ID = ?", ReceteID);
             q.ShowSQL();
            // Single returns the record for this form and prescription ID; a null result is
            // rejected just below.
            EreceteGozluk er = q.Single<EreceteGozluk>();
            if (er == null)
            {
                throw new UyariException("Reçete Bilgisine Ulaşılamadı.");
            }
            if (!StringHelper.IsEmpty(er.Ereceteno))
            {
                throw new UyariException("Zaten Medulaya Kaydedilmiş");
            }

            Fenromex.Medula.OptikSaglikTesisiReceteIslemleriWS.receteTesisDVO istek = new Fenromex.Medula.OptikSaglikTesisiReceteIslemleriWS.receteTesisDVO();

            istek.tesisKodu = _Parametre.GSSUserName;
            istek.doktorTcKimlikNo = er.HastaForm.FormunDoktoru.TcNo;
            istek.drTescilNo = er.HastaForm.FormunDoktoru.Tescilno;
            // "0" marks a missing identity. When both values exist, Yupassno is assigned last, so
            // it overrides TcNo. For example, TcNo filled and Yupassno empty sends TcNo; both
            // filled sends Yupassno; both empty stays "0" and is rejected.
            istek.tcKimlikNo = "0";

            if (!StringHelper.IsEmpty(er.HastaForm.Hastası.TcNo))
            {
                istek.tcKimlikNo = er.HastaForm.Hastası.TcNo.ToString();
            }
            if (!StringHelper.IsEmpty(er.HastaForm.Hastası.Yupassno))
            {
                istek.tcKimlikNo = er.HastaForm.Hastası.Yupassno.ToString();
            }
            if (istek.tcKimlikNo == "0")
            {
                throw new UyariException("Hastanın Tc Kimlik Numarası Veya Yupass Numarası Olmadığı İçin Medulaya Gönderilemez");
            }
            // An empty tracking number falls back to that of the linked form, but only when
            // BagliFormID is greater than 0; a linked form that cannot be loaded is an error. If
            // the number is still empty after this step, the record is rejected.
            istek.takipNo = er.HastaForm.GssTakipNo;
            if (StringHelper.IsEmpty(istek.takipNo)&& er.HastaForm.BagliFormID>0)
            {
                HastaFormBO fr=HastaFormBO.FromByFormID(er.HastaForm.BagliFormID,userInfo);
                if (fr == null)
                {
                    throw new UyariException("Bağlı Formu Bulunamadı");
                }
                istek.takipNo = fr.GssTakipNo;
            }
            if (StringHelper.IsEmpty(istek.takipNo))
            {
                throw new UyariException("Hasta Formu da Takip No Almamış");
            }
            // At least one diagnosis is required, because the service request carries a list of
            // diagnoses.
            if (er.EreceteTanilar.Count == 0)
            {
                throw new UyariException("Recete Tanı Bilgisi Girilmemiş");
            }
            List<Fenromex.Medula.OptikSaglikTesisiReceteIslemleriWS.ereceteTaniDVO> taniliste = new List<OptikSaglikTesisiReceteIslemleriWS.ereceteTaniDVO>();
            Fenromex.Medula.OptikSaglikTesisiReceteIslemleriWS.ereceteTaniDVO tani;

            // Each diagnosis row is mapped to a name and code taken from its joined Teshisler
            // entry.
            foreach (EreceteGozlukTani et in er.EreceteTanilar)
            {
                tani = new OptikSaglikTesisiReceteIslemleriWS.ereceteTaniDVO();
                tani.taniAdi = et.Teshisler.TeshisAdi;
                tani.taniKodu = et.Teshisler.Kod;
                taniliste.Add(tani);
            }

            istek.ereceteTaniListesi = taniliste.ToArray();
            // Slot 1 of the request is filled from glasses set 1 when its type is present,
            // otherwise from set 2. A record with only set 2 therefore sends it in slot 1.
            if (!StringHelper.IsEmpty(er.Gozlukturu1))
            {
                istek.camRengi1 = er.Camrengi1;
                istek.camTipi1=er.Camtipi1;
                istek.gozlukTuru1=er.Gozlukturu1;
                istek.sagAks1=er.Sagaks1;
                istek.sagCam1=er.Sagcam1;
                istek.sagSferik1=er.Sagsferik1;
                istek.sagSilendirik1=er.Sagsilendirik1;
                istek.solAks1=er.Solaks1;
                istek.solCam1=er.Solcam1;
                istek.solSferik1=er.Solsferik1;
                istek.solSilendirik1=er.Solsilendirik1;
                istek.teleskobikGozlukTuru1=er.Teleskobikgozlukturu1;
                istek.teleskobikSagCam1=er.Teleskobiksagcam1;
                istek.teleskobikSolCam1=er.Teleskobiksolcam1;
                istek.teleskopikGozlukTipi1=er.Teleskopikgozluktipi1;
                istek.teleskopikSagSol1 = er.Teleskopiksagsol1;           
            }
            else if(!StringHelper.IsEmpty(er.Gozlukturu2))
            {
                istek.camRengi1 = er.Camrengi2;
                istek.camTipi1 = er.Camtipi2;
                istek.gozlukTuru1 = er.Gozlukturu2;
                istek.sagAks1 = er.Sagaks2;
                istek.sagCam1 = er.Sagcam2;
                istek.sagSferik1 = er.Sagsferik2;
                istek.sagSilendirik1 = er.Sagsilendirik2;
                istek.solAks1 = er.Solaks2;
                istek.solCam1 = er.Solcam2;
                istek.solSferik1 = er.Solsferik2;
                istek.solSilendirik1 = er.Solsilendirik2;
                istek.teleskobikGozlukTuru1 = er.Teleskobikgozlukturu2;
                istek.teleskobikSagCam1 = er.Teleskobiksagcam2;
                istek.teleskobikSolCam1 = er.Teleskobiksolcam2;
                istek.teleskopikGozlukTipi1 = er.Teleskopikgozluktipi2;
                istek.teleskopikSagSol1 = er.Teleskopiksagsol2;             
            }
            // Slot 2 is filled only when both sets have a type, so set 2 is never sent twice. For
            // example, with only Gozlukturu2 set, slot 1 holds set 2 and every slot-2 field
            // becomes an empty string.
            if (!StringHelper.IsEmpty(er.Gozlukturu1) && !StringHelper.IsEmpty(er.Gozlukturu2))
            {
                istek.camRengi2 = er.Camrengi2;
                istek.camTipi2 = er.Camtipi2;
                istek.gozlukTuru2 = er.Gozlukturu2;
                istek.sagAks2 = er.Sagaks2;
                istek.sagCam2 = er.Sagcam2;
                istek.sagSferik2 = er.Sagsferik2;
                istek.sagSilendirik2 = er.Sagsilendirik2;
                istek.solAks2 = er.Solaks2;
                istek.solCam2 = er.Solcam2;
                istek.solSferik2 = er.Solsferik2;
                istek.solSilendirik2 = er.Solsilendirik2;
                istek.teleskobikGozlukTuru2 = er.Teleskobikgozlukturu2;
                istek.teleskobikSagCam2 = er.Teleskobiksagcam2;
                istek.teleskobikSolCam2 = er.Teleskobiksolcam2;
                istek.teleskopikGozlukTipi2 = er.Teleskopikgozluktipi2;
                istek.teleskopikSagSol2 = er.Teleskopiksagsol2; 
            }
            else
            {
                istek.gozlukTuru2 = "";
                istek.camRengi2 = "";
                istek.camTipi2 = "";
                istek.gozlukTuru2 = "";
                istek.sagAks2 = "";
                istek.sagCam2 = "";
                istek.sagSferik2 = "";
                istek.sagSilendirik2 = "";
                istek.solAks2 = "";
                istek.solCam2 = "";
                istek.solSferik2 = "";
                istek.solSilendirik2 = "";
                istek.teleskobikGozlukTuru2 = "";
                istek.teleskobikSagCam2 = "";
                istek.teleskobikSolCam2 = "";
                istek.teleskopikGozlukTipi2 = "";
                istek.teleskopikSagSol2 = "";
            }
            // Keratoconus and contact lens fields are copied as stored, with no emptiness check.
            istek.keratakonusSagCam=er.Keratakonussagcam;
            istek.keratakonusSagCamCap=er.Keratakonussagcamcap;
            istek.keratakonusSagCamSferik=er.Keratakonussagcamsferik;
            istek.keratakonusSolCam=er.Keratakonussolcam;
            istek.keratakonusSolCamCap=er.Keratakonussolcamcap;
            istek.keratakonusSolCamSferik=er.Keratakonussolcamsferik;
            istek.lensGeciciMadde=er.Lensgecicimadde;
            istek.lensSagCam=er.Lenssagcam;
            istek.lensSagCamAks=er.Lenssagcamaks;
            istek.lensSagCamCap=er.Lenssagcamcap;
            istek.lensSagCamEgim=er.Lenssagcamegim;
            istek.lensSagCamSferik=er.Lenssagcamsferik;
            istek.lensSagCamSilendirik=er.Lenssagcamsilendirik;
            istek.lensSolCam=er.Lenssolcam;
            istek.lensSolCamAks=er.Lenssolcamaks;
            istek.lensSolCamCap=er.Lenssolcamcap;
            istek.lensSolCamEgim=er.Lenssolcamegim;
            istek.lensSolCamSferik=er.Lenssolcamsferik;
            istek.lensSolCamSilendirik = er.Lenssolcamsilendirik;
            istek.protokolNo=er.Protokolno.ToString();
            istek.provizyonTipi=er.Provizyontipi;
            // The prescription date is sent as a string formatted by DateTimeHelper.
            istek.receteTarihi = DateTimeHelper.ToDateString(er.Recetetarihi);
            istek.receteTeshis=er.Receteteshis;            
            istek.receteTipi=er.Recetetipi;
            return istek;
        }

    }

    /// <summary>
    /// Holds the sent and returned XML of a call together with a success flag. IsBasarili starts as
    /// false until it is set.
    /// </summary>
    public class OptikEraporSonuc
    {
        public string GidenXml { get; set; }
        public string DonenXml { get; set; }

        public bool IsBasarili=false;
    }

}
