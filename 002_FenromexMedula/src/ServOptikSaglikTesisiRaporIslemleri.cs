/*
 * Medulaya e-raporu girişleri
    e-Rapor Giriş İşlemi
*/
using System;
using System.Collections.Generic;
using Fenromex.DBLayer;
using Fenromex.DBLayer.Queries;
using Fenromex.Helper;
using Fenromex.Hastane.Entities;
using Fenromex.Medula.optikSaglikTesisiRaporIslemleriWS;
using Fenromex.Medula.WSService;

namespace Fenromex.Medula
{
    /// <summary>
    /// Sends a glasses e-report, stored for a patient form, to the Medula optical facility report
    /// web service, and also deletes, queries and approves it there. Every FormID-based method
    /// first loads the report with GetEreceteRapor and checks Raportakipno to see whether the
    /// report was already sent. It then builds a request DTO with the facility code from the
    /// parameter table and calls the shared web service wrapper with the caller's password. Only
    /// EraporGiris and EraporSil write back: when sonucKodu is "0" they update the report's
    /// tracking fields through EntityManager and log the change on the form. The list queries take
    /// TC numbers directly and need no stored report.
    /// </summary>
    public class ServOptikSaglikTesisiRaporIslemleri:BaseServis
    {
        /// <summary>
        /// Read once in the constructor; its GSSUserName is sent as tesisKodu in every request.
        /// </summary>
        private Parametre _Parametre;

        /// <summary>
        /// One web service wrapper, built from the same UserInfo, is shared by all calls of this
        /// instance.
        /// </summary>
        private WSOptikSaglikTesisiRaporIslemleri _WSOptikSaglikTesisiRaporIslemleri;


        public ServOptikSaglikTesisiRaporIslemleri(UserInfo info):base(info)
        {
            _Parametre = (Parametre)info.GetParametreTable();
            _WSOptikSaglikTesisiRaporIslemleri = new WSOptikSaglikTesisiRaporIslemleri(info);

        }

       
        /// <summary>
        /// Returns the service result; when sonucKodu is not "0" it is returned without saving
        /// anything. Throws UyariException if the report is missing, already carries a tracking
        /// number, or no GSS tracking number can be found.
        /// </summary>
        public eRaporSonucDVO EraporGiris(int FormID,string Password)
        {
            EreceteGozlukRapor eg = GetEreceteRapor(FormID);
            if (eg==null)
                throw new UyariException("Rapor Bilgisine Ulaşılamadı.");
            // A non-empty Raportakipno means the report was already sent, so a second send is
            // refused.
            if (eg.Raportakipno != null && !StringHelper.IsEmpty(eg.Raportakipno))
                throw new UyariException("Gözlük Raporu Zaten Medulaya Gönderilmiş");
            // GSS takip numarasına ihtiyaç duyuyor.
            // bu sebeple bağlı form varsa ondandan aliyoruz.
            var GssTakipNo = eg.HastaForm.GssTakipNo;
            // The linked form is consulted only when this form has no GSS tracking number and
            // BagliFormID is positive. For example, an empty own number with BagliFormID 15 loads
            // form 15 and uses its number.
            if (StringHelper.IsEmpty(GssTakipNo) && eg.HastaForm.BagliFormID > 0)
            {
                HastaFormBO bagliForm = HastaFormBO.FromByFormID(eg.HastaForm.BagliFormID, userInfo);
                if (bagliForm == null)
                {
                    throw new UyariException("Bağlı Formu Bulunamadı.Bağlı Form ID=" + eg.HastaForm.BagliFormID);
                }
                GssTakipNo = bagliForm.GssTakipNo;
            }
            // Checked again after the fallback, because the linked form's number can be empty too.
            if (StringHelper.IsEmpty(GssTakipNo)) {
                throw new UyariException("Hasta Formu GSS Takip Almadığı İçin Rapor Kaydedemezsiniz");
            }
            
            // Empty strings are sent for unused doctor slots; a slot is filled only when its id is
            // above zero.
            string tckn1 ="";
            string tckn2 = "";
            string tckn3 = "";
            string tckn4 = "";
            IQuery query;
            Personel person=null;
            var drBransid1 = eg.Dr1id;
            // The same lookup repeats for all four doctor slots: an id of zero or less leaves the
            // TC number empty, and an id with no Personel row throws.
            if (eg.Dr1id > 0)
            {
                 query = QueryBase.From("Personel", "P")
                    .WhereAdd("P.PersonelID = ?", drBransid1);
                 person = query.Select("P").Single<Personel>();
                 if (person == null)
                     throw new UyariException("Doktor Bilgisine Ulaşılamadı." + eg.Dr1id);
                tckn1 = person.TcNo;
            }

            var drBransid2 = eg.Dr2id;
            if (eg.Dr2id > 0)
            {
                 query = QueryBase.From("Personel", "P")
                    .WhereAdd("P.PersonelID = ?", drBransid2);
                 person = query.Select("P").Single<Personel>();
                 if (person == null)
                     throw new UyariException("Doktor Bilgisine Ulaşılamadı." + eg.Dr2id);
                 tckn2 = person.TcNo;
            }


            var drBransid3 = eg.Dr3id;
            if (eg.Dr3id > 0)
            {
                 query = QueryBase.From("Personel", "P")
                    .WhereAdd("P.PersonelID = ?", drBransid3);
                 person = query.Select("P").Single<Personel>();
                 if (person == null)
                     throw new UyariException("Doktor Bilgisine Ulaşılamadı." + eg.Dr3id);
                tckn3 = person.TcNo;
            }


            var drBransid4 = eg.Dr4id;
            if (eg.Dr4id > 0)
            {
                 query = QueryBase.From("Personel", "P")
                    .WhereAdd("P.PersonelID = ?", drBransid4);
                 person = query.Select("P").Single<Personel>();
                 if (person == null)
                     throw new UyariException("Doktor Bilgisine Ulaşılamadı." + eg.Dr4id);
                tckn4 = person.TcNo;
            }

            // Request body for the send: dates go out through DateTimeHelper.ToDateString, and the
            // patient and the form's doctor come from the joined HastaForm.
            var raporTesis = new raporTesisDVO();

            raporTesis.sigortaliTckNo = eg.HastaForm.Hastası.TcNo;
            raporTesis.tesisKodu = _Parametre.GSSUserName;
            raporTesis.raporBaslangicTarih = DateTimeHelper.ToDateString(eg.Raporbaslangictarih);
            raporTesis.raporBitisTarih = DateTimeHelper.ToDateString(eg.Raporbitistarih);
            raporTesis.raporTeshis = eg.Raporteshis;
            raporTesis.doktorTcKimlikNo = eg.HastaForm.FormunDoktoru.TcNo;
            // Rapornotesis and Protokolno are numeric on the entity and are sent in their ToString
            // form.
            raporTesis.raporNoTesis = eg.Rapornotesis.ToString();
            raporTesis.dr1TckNo = tckn1;
            raporTesis.dr2TckNo = tckn2;
            raporTesis.dr3TckNo = tckn3;
            raporTesis.dr4TckNo = tckn4;
            raporTesis.tip = eg.Tip;
            raporTesis.aciklama = eg.Aciklama;
            // The tracking number resolved above, which may come from the linked form.
            raporTesis.takipNo = GssTakipNo;
         
            raporTesis.raporTarih = DateTimeHelper.ToDateString(eg.Raportarih);
            raporTesis.protokolNo = eg.Protokolno.ToString();
            raporTesis.raporDuzenlemeTuru = eg.Raporduzenlemeturu;
            raporTesis.raporKayitSekli = eg.Raporkayitsekli;
            // One diagnosis entry is built per EreceteTanilar row, with name and code taken from
            // its Teshisler; a report without diagnoses sends an empty array.
            var l=new List<eraporTaniDVO>();
            foreach (var ExReceteGozlukRaporTani in eg.EreceteTanilar)
            {
                var ta=new eraporTaniDVO();
                ta.taniAdi = ExReceteGozlukRaporTani.Teshisler.TeshisAdi;
                ta.taniKodu = ExReceteGozlukRaporTani.Teshisler.Kod;
                l.Add(ta);
            }
            raporTesis.eraporTaniListesi = l.ToArray();

            eRaporSonucDVO result = _WSOptikSaglikTesisiRaporIslemleri.eraporGiris(raporTesis, Password);
            
            // "0" is the success code; any other result goes back to the caller unchanged, so its
            // message can be shown.
            if (result.sonucKodu != "0")
            {
                return result;
            }
            //Rapor başarıyla gönderildiyse raportakip ve raporid kaydediliyor.
            EntityManager em = new EntityManager();
            // The GSS tracking number that was sent is stored as Raportakipno. This stored value
            // is what the delete, query and approval methods later send, while raporId comes from
            // the service's reply.
            eg.Raportakipno = raporTesis.takipNo;
            eg.raporID = result.raporId;
            em.Update(eg);

            // The form is reloaded by FormID only to write a log entry through the same
            // EntityManager.
            HastaFormBO form = HastaFormBO.FromByFormID(FormID, userInfo);
            form.LogYaz(em, "Gözlük Raporun Medulaya Gönderildi.Rapor No" + eg.Raportakipno);
            return result;

           
        }

        /// <summary>
        /// Deletes the sent report at Medula and requires a stored Raportakipno. On success,
        /// raporID and Raportakipno are cleared to empty strings, which lets EraporGiris send the
        /// report again.
        /// </summary>
        public eRaporSonucDVO EraporSil(int FormID,string Password)
        {
            var eg = GetEreceteRapor(FormID);
            if (eg==null)
                throw new UyariException("Rapor Bilgisine Ulaşılamadı.");
            if (eg.Raportakipno==null || StringHelper.IsEmpty(eg.Raportakipno))
                throw new UyariException("Gözlük Raporu Zaten Medulaya Gönderilmemiş");    
            eraporSilDVO raporSil=new eraporSilDVO();

            raporSil.doktorTcKimlikNo=eg.HastaForm.FormunDoktoru.TcNo;
            raporSil.takipNo=eg.Raportakipno;
            raporSil.raporNoTesis = eg.Rapornotesis.ToString();
            raporSil.tesisKodu = _Parametre.GSSUserName;
            eRaporSonucDVO result = _WSOptikSaglikTesisiRaporIslemleri.eraporSil(raporSil, Password);
           
            if (result.sonucKodu != "0")
                return result;
            //İşlem başarılysa Donatımdan da siliyoruz.
            EntityManager em = new EntityManager();
            // Empty strings, not null, mark the report as unsent; the checks in this class accept
            // both.
            eg.raporID ="";
            eg.Raportakipno = "";
            em.Update(eg);
            HastaFormBO form = HastaFormBO.FromByFormID(FormID, userInfo);
            form.LogYaz(em, "Gözlük Raporu Meduladan Silindi " );
            return result;
        }

        /// <summary>
        /// Asks Medula for the sent report by its stored tracking number; nothing is saved locally.
        /// </summary>
        public eraporSorguCevapDVO EraporSorgula(int FormID,string Password)
        {
            var eg = GetEreceteRapor(FormID);
            if (eg == null)
                throw new UyariException("Rapor Bilgisine Ulaşılamadı.");
            if (eg.Raportakipno==null || StringHelper.IsEmpty(eg.Raportakipno))
                throw new UyariException("Gözlük Raporu Zaten Medulaya Gönderilmemiş");  
            eraporSorguIstekDVO sorgu=new eraporSorguIstekDVO();
            sorgu.doktorTcKimlikNo=eg.HastaForm.FormunDoktoru.TcNo;
            sorgu.raporTakipNo=eg.Raportakipno;
            sorgu.tesisKodu = _Parametre.GSSUserName;
            eraporSorguCevapDVO result = _WSOptikSaglikTesisiRaporIslemleri.eraporSorgula(sorgu, Password);
            return result;
        }

        /// <summary>
        /// Approves the sent report under the TC number passed in, not the form's doctor; the
        /// service reply is returned as is and nothing is stored.
        /// </summary>
        public eraporOnayCevapDVO EraporOnay(int FormID,string doktorTcKimlikNo,string Password)
        {
            OptikEraporSonuc onayResult=new OptikEraporSonuc();
            var eg = GetEreceteRapor(FormID);
            if (eg==null)
                throw new UyariException("Rapor Bilgisine Ulaşılamadı.");
            if (eg.Raportakipno == null || StringHelper.IsEmpty(eg.Raportakipno))
                throw new UyariException("Gözlük Raporu Zaten Medulaya Gönderilmemiş");  
            eraporOnayIstekDVO onayIstek=new eraporOnayIstekDVO();
            onayIstek.doktorTcKimlikNo=doktorTcKimlikNo;
            onayIstek.raporTakipNo=eg.Raportakipno;
            onayIstek.tesisKodu = _Parametre.GSSUserName;
            var result = _WSOptikSaglikTesisiRaporIslemleri.eraporOnay(onayIstek, Password);

            return result;
        }

        /// <summary>
        /// Lists reports waiting for the given doctor's approval at this facility; no local report
        /// is read.
        /// </summary>
        public eraporOnayBekleyenListeSorguCevapDVO EraporOnayBekleyenListeSorgu(string doktorTcKimlikNo, string Password)
        {
            eraporOnayBekleyenListeSorguIstekDVO sorgu = new eraporOnayBekleyenListeSorguIstekDVO();
            sorgu.doktorTcKimlikNo = doktorTcKimlikNo;
            sorgu.tesisKodu = _Parametre.GSSUserName;
            
                var EOnayBekleyenListeSorgu = _WSOptikSaglikTesisiRaporIslemleri.eraporOnayBekleyenListe(sorgu, Password);
           
            return EOnayBekleyenListeSorgu;
        }

        /// <summary>
        /// Chief physician approval: same preconditions as EraporOnay, using the stored tracking
        /// number and the given TC number.
        /// </summary>
        public eraporBashekimOnayCevapDVO EraporBashekimOnay(int FormID, string doktorTcKimlikNo, string Password)
        {
            var eg = GetEreceteRapor(FormID);
            if (eg == null)
                throw new UyariException("Rapor Bilgisine Ulaşılamadı.");
            if (eg.Raportakipno == null || StringHelper.IsEmpty(eg.Raportakipno))
                throw new UyariException("Gözlük Raporu Zaten Medulaya Gönderilmemiş");  
            eraporBashekimOnayIstekDVO onayIstek = new eraporBashekimOnayIstekDVO();
            onayIstek.doktorTcKimlikNo = doktorTcKimlikNo;
            onayIstek.raporTakipNo = eg.Raportakipno;
            onayIstek.tesisKodu = _Parametre.GSSUserName;
            var result =    _WSOptikSaglikTesisiRaporIslemleri.eraporBashekimOnay(onayIstek, Password);
      
            return result;
        }
          
        

        /// <summary>
        /// Lists reports waiting for chief physician approval for the given TC number at this
        /// facility.
        /// </summary>
        public eraporBashekimOnayBekleyenListeSorguCevapDVO EraporBashekimOnayBekleyenListeSorgu ( string doktorTcKimlikNo, string Password)
        {
            eraporBashekimOnayBekleyenListeSorguIstekDVO sorgu = new eraporBashekimOnayBekleyenListeSorguIstekDVO();
            sorgu.doktorTcKimlikNo = doktorTcKimlikNo;
            sorgu.tesisKodu = _Parametre.GSSUserName;
            var con = _WSOptikSaglikTesisiRaporIslemleri.eraporBashekimOnayBekleyenListeSorgu(sorgu, Password);
           
            return con;
        }

        /// <summary>
        /// Lists this facility's reports for the given patient and doctor TC numbers.
        /// </summary>
        public eraporListeSorguCevapDVO EraporListeSorgula(string hastaTcKimlikNo, string doktorTcKimlikNo, string Password)
        {
            eraporListeSorguIstekDVO sorgu = new eraporListeSorguIstekDVO();
            sorgu.doktorTcKimlikNo = doktorTcKimlikNo;
            sorgu.tesisKodu = _Parametre.GSSUserName;
            sorgu.hastaTcKimlikNo = hastaTcKimlikNo;
          
                var con = _WSOptikSaglikTesisiRaporIslemleri.eraporListeSorgula(sorgu, Password);

            return con;

        }
        /// <summary>
        /// Loads the report for FormID together with its form, patient, the form's doctor and its
        /// diagnoses. Because of the inner joins, a report whose form, patient or doctor row is
        /// missing is not returned, while the left joins keep reports that have no diagnoses.
        /// Callers treat a null result as a missing report.
        /// </summary>
        public EreceteGozlukRapor GetEreceteRapor(int FormID)
        {
            IQuery query = QueryBase.From("EreceteGozlukRapor","E")
                                    .InnerJoin("E.HastaForm","HF")
                                    .InnerJoin("HF.Hastası","H")
                                    .InnerJoin("HF.FormunDoktoru", "P")
                                    .LeftJoin("E.EreceteTanilar","ET")
                                    .LeftJoin("ET.Teshisler","T")
                                    .WhereAdd("E.FORM_ID = ?",FormID);
            query.ShowSQL();
            return query.Single<EreceteGozlukRapor>();
        }
         

        
        
    }
}
