/*
 * Sends e-prescriptions to Medula's signed-prescription web service and keeps the local records in
 * step with what the service reports. Each public operation loads the local prescription or builds
 * a request object, turns it into XML, and signs it with the doctor's e-signature card. The signed
 * bytes then go through a private wrapper that adds the doctor's identity number, the facility
 * code and a version number, and calls WSEReceteIslemleri with the e-prescription password.
 * SetPassword must be called first, because every request reads the credential fields it sets. A
 * result code of "0000" counts as success and leads to local updates; any other code is raised as
 * a MedulaException.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenromex.Helper;
using Fenromex.Hastane.Entities;
using Fenromex.Hastane.Enums;
using Fenromex.DBLayer;
using Fenromex.DBLayer.Queries;
using Fenromex.Medula.ereceteIslemeriWS;
using Fenromex.DBLayer.SQL;
using Fenromex.Hastane.Servisler;

namespace Fenromex.Medula.YardimciServisler
{
    /// <summary>
    /// One instance is tied to one user's context. Its credentials are held in fields, so the same
    /// instance can send several requests for the same doctor and card once SetPassword has run.
    /// </summary>
    public class EReceteEImza
    {
        /// <summary>
        /// This facility code is sent with every request. It is read once, in the constructor, and
        /// never changes afterwards.
        /// </summary>
        string tesisKodu;
        public EReceteEImza(UserInfo userInfo)
        {
            this.userInfo = userInfo;
            // The facility code comes from the GSSUserName field of the parameter table, so that
            // table must be available when the object is created.
            tesisKodu = ((Parametre)this.userInfo.GetParametreTable()).GSSUserName; 
        }

        /// <summary>
        /// Every WSEReceteIslemleri instance made by the private wrappers receives this user
        /// context.
        /// </summary>
        UserInfo userInfo;        

        /// <summary>
        /// These four credentials are null until SetPassword runs. The doctor number and the
        /// e-prescription password go into each service call, while the two e-signature values are
        /// used only in Imzala.
        /// </summary>
        private string doktorTcKimlikNo { get; set; }
        private string ereceteSifresi { get; set; }
        private string eImzaSifresi { get; set; }
        private string eImzaCartType { get; set; }

        /// <summary>
        /// Signs an XML string with the card PIN and card type set by SetPassword. The returned
        /// bytes are what every private service wrapper sends.
        /// </summary>
        private byte[] Imzala(string xml)
        {
            XmlImzalama xmlImzalama = new XmlImzalama();
            return xmlImzalama.XmlImzala(xml,eImzaSifresi,eImzaCartType);
        }

        /// <summary>
        /// Only this wrapper sends the version as a number and converts the doctor number to long
        /// and the facility code to Int32. The other wrappers pass both as strings, so a
        /// non-numeric facility code affects this call alone.
        /// </summary>
        private imzaliEreceteGirisCevapDVO imzaliEreceteGiris(byte[] imzaliErecete)
        {
            imzaliEreceteGirisIstekDVO istekDVO = new imzaliEreceteGirisIstekDVO();
            istekDVO.surumNumarasi = 1;
            istekDVO.doktorTcKimlikNo = doktorTcKimlikNo.ToLong();
            istekDVO.tesisKodu = tesisKodu.ToInt32();
            istekDVO.imzaliErecete = imzaliErecete;
            WSEReceteIslemleri wsERecete = new WSEReceteIslemleri(userInfo);
            imzaliEreceteGirisCevapDVO giris = wsERecete.imzaliEreceteGiris(istekDVO, ereceteSifresi);
            return giris;
        }

        /// <summary>
        /// Sends a signed prescription-level explanation payload. Like the wrappers below it, this
        /// returns the raw response and does not check sonucKodu.
        /// </summary>
        private imzaliEreceteAciklamaEkleCevapDVO imzaliEreceteAciklamaEkle(byte[] imzaliEreceteAciklama)
        {
            imzaliEreceteAciklamaEkleIstekDVO istekDVO = new imzaliEreceteAciklamaEkleIstekDVO();
            istekDVO.imzaliEreceteAciklama = imzaliEreceteAciklama;
            istekDVO.doktorTcKimlikNo = doktorTcKimlikNo;
            istekDVO.tesisKodu = tesisKodu.ToString();
            istekDVO.surumNumarasi = "1";
            WSEReceteIslemleri wsERecete = new WSEReceteIslemleri(userInfo);
            imzaliEreceteAciklamaEkleCevapDVO giris = wsERecete.imzaliEreceteAciklamaEkle(istekDVO, ereceteSifresi);
            return giris;
        }

        /// <summary>
        /// Sends one signed payload for a single drug's explanations. It is called once for each
        /// pending row in imzaliEreceteIlacAciklamaEkle.
        /// </summary>
        private imzaliEreceteIlacAciklamaEkleCevapDVO imzaliEreceteIlacAciklamaEkle(byte[] imzaliEreceteIlacAciklama)
        {
            imzaliEreceteIlacAciklamaEkleIstekDVO istekDVO = new imzaliEreceteIlacAciklamaEkleIstekDVO();
            istekDVO.imzaliEreceteIlacAciklama = imzaliEreceteIlacAciklama;
            istekDVO.doktorTcKimlikNo = doktorTcKimlikNo;
            istekDVO.tesisKodu = tesisKodu.ToString();
            istekDVO.surumNumarasi = "1";
            WSEReceteIslemleri wsERecete = new WSEReceteIslemleri(userInfo);
            imzaliEreceteIlacAciklamaEkleCevapDVO giris = wsERecete.imzaliEreceteIlacAciklamaEkle(istekDVO, ereceteSifresi);
            return giris;
        }

        /// <summary>
        /// Sends a signed approval. The public imzaliEreceteOnay returns the response from here
        /// without checking sonucKodu.
        /// </summary>
        private imzaliEreceteOnayCevapDVO imzaliEreceteOnay(byte[] imzaliEreceteOnay)
        {
            imzaliEreceteOnayIstekDVO istekDVO = new imzaliEreceteOnayIstekDVO();
            istekDVO.imzaliEreceteOnay = imzaliEreceteOnay;
            istekDVO.doktorTcKimlikNo = doktorTcKimlikNo;
            istekDVO.tesisKodu = tesisKodu.ToString();
            istekDVO.surumNumarasi = "1";
            WSEReceteIslemleri wsERecete = new WSEReceteIslemleri(userInfo);
            imzaliEreceteOnayCevapDVO giris = wsERecete.imzaliEreceteOnay(istekDVO, ereceteSifresi);
            return giris;
        }

        /// <summary>
        /// Sends a signed approval cancellation. The response is passed straight back to the
        /// caller, who must inspect sonucKodu.
        /// </summary>
        private imzaliEreceteOnayIptalCevapDVO imzaliEreceteOnayIptal(byte[] imzaliEreceteOnayIptal)
        {
            imzaliEreceteOnayIptalIstekDVO istekDVO = new imzaliEreceteOnayIptalIstekDVO();
            istekDVO.imzaliEreceteOnayIptal = imzaliEreceteOnayIptal;
            istekDVO.doktorTcKimlikNo = doktorTcKimlikNo;
            istekDVO.tesisKodu = tesisKodu.ToString();
            istekDVO.surumNumarasi = "1";
            WSEReceteIslemleri wsERecete = new WSEReceteIslemleri(userInfo);
            imzaliEreceteOnayIptalCevapDVO giris = wsERecete.imzaliEreceteOnayIptal(istekDVO, ereceteSifresi);
            return giris;
        }

        /// <summary>
        /// Sends a signed delete request. The public imzaliEreceteSil checks the result code before
        /// clearing the local number.
        /// </summary>
        private imzaliEreceteSilCevapDVO imzaliEreceteSil(byte[] imzaliEreceteSil)
        {
            imzaliEreceteSilIstekDVO istekDVO = new imzaliEreceteSilIstekDVO();
            istekDVO.imzaliEreceteSil = imzaliEreceteSil;
            istekDVO.doktorTcKimlikNo = doktorTcKimlikNo;
            istekDVO.tesisKodu = tesisKodu.ToString();
            istekDVO.surumNumarasi = "1";
            WSEReceteIslemleri wsERecete = new WSEReceteIslemleri(userInfo);
            imzaliEreceteSilCevapDVO giris = wsERecete.imzaliEreceteSil(istekDVO, ereceteSifresi);
            return giris;
        }

        /// <summary>
        /// Sends a signed query request and returns the response as is.
        /// </summary>
        private imzaliEreceteSorguCevapDVO imzaliEreceteSorgu(byte[] imzaliEreceteSorgula)
        {
            imzaliEreceteSorguIstekDVO istekDVO = new imzaliEreceteSorguIstekDVO();
            istekDVO.imzaliEreceteSorgula = imzaliEreceteSorgula;
            istekDVO.doktorTcKimlikNo = doktorTcKimlikNo;
            istekDVO.tesisKodu = tesisKodu.ToString();
            istekDVO.surumNumarasi = "1";
            WSEReceteIslemleri wsERecete = new WSEReceteIslemleri(userInfo);
            imzaliEreceteSorguCevapDVO sonuc = wsERecete.imzaliEreceteSorgu(istekDVO, ereceteSifresi);
            return sonuc;
        }

        /// <summary>
        /// Sends a signed payload of added diagnoses.
        /// </summary>
        private imzaliEreceteTaniEkleCevapDVO imzaliEreceteTaniEkle(byte[] imzaliEreceteTani)
        {
            imzaliEreceteTaniEkleIstekDVO istekDVO = new imzaliEreceteTaniEkleIstekDVO();
            istekDVO.imzaliEreceteTani = imzaliEreceteTani;
            istekDVO.doktorTcKimlikNo = doktorTcKimlikNo;
            istekDVO.tesisKodu = tesisKodu.ToString();
            istekDVO.surumNumarasi = "1";
            WSEReceteIslemleri wsERecete = new WSEReceteIslemleri(userInfo);
            imzaliEreceteTaniEkleCevapDVO sonuc = wsERecete.imzaliEreceteTaniEkle(istekDVO, ereceteSifresi);
            return sonuc;
        }

        /// <summary>
        /// Builds the full prescription object from database functions that take these IDs: the
        /// header and patient data, then drugs with their explanations, then prescription
        /// explanations, then diagnoses. A missing header or an empty drug list stops the process
        /// with a warning, while explanations and diagnoses may be absent. The same DbTable is
        /// reused for each query.
        /// </summary>
        private ereceteBilgisi GetERecetBilgisi(int FormID, int ReceteID)
        {
            DbTable dbTable = new DbTable();
            string strSql = "SELECT * FROM [dbo].[ERecete.EreceteBilgisi](?,?)";
            dbTable.SetSql(strSql);
            dbTable.AddParam(FormID);
            dbTable.AddParam(ReceteID);
            dbTable.Refresh();
            // With no header row, nothing can be built, so a warning is raised instead of
            // returning an empty object.
            if (!dbTable.HasRows)
            {
                throw new UyariException("Reçete Bilgisine Ulaşılamadı");
            }
            ereceteBilgisi ereceteBilgisi = new ereceteBilgisi();
            ereceteBilgisi.doktorAdi = dbTable.GetValueStr("doktorAdi");
            ereceteBilgisi.doktorBransKodu = dbTable.GetValueInt("doktorBransKodu");
            ereceteBilgisi.doktorSertifikaKodu = dbTable.GetValueInt("doktorSertifikaKodu");
            ereceteBilgisi.doktorSoyadi = dbTable.GetValueStr("doktorSoyadi");
            ereceteBilgisi.doktorTcKimlikNo = dbTable.GetValueStr("doktorTcKimlikNo");
            ereceteBilgisi.protokolNo = dbTable.GetValueStr("protokolNo");
            ereceteBilgisi.provizyonTipi = dbTable.GetValueInt("provizyonTipi");
            ereceteBilgisi.receteAltTuru = dbTable.GetValueInt("receteAltTuru");
            // The dates are turned into strings here, because the request object stores them as
            // text.
            ereceteBilgisi.receteTarihi = dbTable.GetValueDT("receteTarihi").ToDateString();
            ereceteBilgisi.receteTuru = dbTable.GetValueInt("receteTuru");
            ereceteBilgisi.seriNo = dbTable.GetValueStr("seriNo");
            ereceteBilgisi.takipNo = dbTable.GetValueStr("takipNo");
            ereceteBilgisi.tcKimlikNo = dbTable.GetValueStr("tcKimlikNo");
            ereceteBilgisi.tesisKodu = dbTable.GetValueStr("tesisKodu");
            ereceteBilgisi.kisiBilgisi = new kisiBilgisi();
            ereceteBilgisi.kisiBilgisi.adi = dbTable.GetValueStr("kisiBilgisi_adi");
            ereceteBilgisi.kisiBilgisi.cinsiyeti = dbTable.GetValueStr("kisiBilgisi_cinsiyeti");
            ereceteBilgisi.kisiBilgisi.dogumTarihi = dbTable.GetValueDT("kisiBilgisi_dogumTarihi").ToDateString();
            ereceteBilgisi.kisiBilgisi.soyadi = dbTable.GetValueStr("kisiBilgisi_soyadi");
            ereceteBilgisi.kisiBilgisi.tcKimlikNo = dbTable.GetValueStr("kisiBilgisi_tcKimlikNo");

            // A prescription with no drug rows is refused with a warning.
            strSql = "SELECT * FROM [dbo].[ERecete.IlacBilgisi](?)";
            dbTable.SetSql(strSql);
            dbTable.AddParam(ReceteID);
            dbTable.Refresh();
            if (!dbTable.HasRows)
            {
                throw new UyariException("İlaç Bilgisine Ulaşılmadı");
            }
            // The table works like a cursor: GetValue reads the current row and MoveNext at the
            // end of the loop advances it. Without that call, the first drug would be read again
            // on each pass.
            for (int i = 0; i < dbTable.Count(); i++)
			{
                ereceteIlacBilgisi ereceteIlacBilgisi = new ereceteIlacBilgisi();
                ereceteIlacBilgisi.adet=dbTable.GetValueInt("adet");
                ereceteIlacBilgisi.ilacAdi=dbTable.GetValueStr("ilacAdi");
                ereceteIlacBilgisi.kullanimDoz1 =dbTable.GetValueInt("kullanimDoz1");
                ereceteIlacBilgisi.kullanimDoz2=dbTable.GetValueDouble("kullanimDoz2");
                ereceteIlacBilgisi.kullanimPeriyot=dbTable.GetValueInt("kullanimPeriyot");
                ereceteIlacBilgisi.kullanimPeriyotBirimi=dbTable.GetValueInt("kullanimPeriyotBirimi");
                ereceteIlacBilgisi.kullanimSekli=dbTable.GetValueInt("kullanimSekli");
                string barkod = dbTable.GetValueStr("barkod");
                // A non-numeric barcode aborts the whole prescription, not just this drug. For
                // example, a barcode of "86A1" raises a warning naming the drug, and nothing is
                // signed or sent.
                if (!barkod.IsNumeric())
                {
                    string uyari = string.Format("[{0}] İlaçının Barkod Bilgisi Hatalıdır.[{1}] Bu İlaç Medulaya Gönderilmiyeçek. Barkod Bilgisinin Düzeltilmesi İçin Bilgi İşleme Haber Veriniz", ereceteIlacBilgisi.ilacAdi, barkod);
                    throw new UyariException(uyari);
                }
                ereceteIlacBilgisi.barkod = barkod;
                // The row ID of the drug links the drug to its own explanations. A separate
                // DbTable is used so that the cursor of the outer drug table is not disturbed.
                int ID = dbTable.GetValueInt("ID");
                strSql = "SELECT * FROM [dbo].[ERecete.IlacBilgisi.IlacAciklamaBilgisi](?,?)";
                DbTable dbTableIlacAciklama = new DbTable();
                dbTableIlacAciklama.SetSql(strSql);
                dbTableIlacAciklama.AddParam(ReceteID);
                dbTableIlacAciklama.AddParam(ID);
                dbTableIlacAciklama.Refresh();
                if (dbTableIlacAciklama.HasRows)
                {
                    for (int k = 0; k < dbTableIlacAciklama.Count(); k++)
                    {
                        ereceteIlacAciklamaBilgisi ereceteIlacAciklamaBilgisi = new ereceteIlacAciklamaBilgisi();
                        ereceteIlacAciklamaBilgisi.aciklama = dbTableIlacAciklama.GetValueStr("aciklama");
                        ereceteIlacAciklamaBilgisi.aciklamaTuru = dbTableIlacAciklama.GetValueInt("aciklamaTuru");
                        ereceteIlacBilgisi.ereceteIlacAciklamaBilgisiList.Add(ereceteIlacAciklamaBilgisi);
                        dbTableIlacAciklama.MoveNext();
                    }
                }
                // The drug is added only after its explanations are attached and its barcode has
                // passed the check.
                ereceteBilgisi.ereceteIlacBilgisiList.Add(ereceteIlacBilgisi);
                
                dbTable.MoveNext();
			}
            strSql = "SELECT * FROM [dbo].[ERecete.AciklamaBilgisi](?)";
            dbTable.SetSql(strSql);
            dbTable.AddParam(ReceteID);
            dbTable.Refresh();
            // Explanations are optional, so an empty result simply leaves the list empty.
            if (dbTable.HasRows)
            {
                for (int i = 0; i < dbTable.Count(); i++)
                {
                    ereceteAciklamaBilgisi ereceteAciklamaBilgisi = new ereceteAciklamaBilgisi();
                    ereceteAciklamaBilgisi.aciklama = dbTable.GetValueStr("aciklama");
                    ereceteAciklamaBilgisi.aciklamaTuru = dbTable.GetValueInt("aciklamaTuru");
                    ereceteBilgisi.ereceteAciklamaBilgisiList.Add(ereceteAciklamaBilgisi);
                    dbTable.MoveNext();
                }
            }

            strSql = "SELECT * FROM [dbo].[ERecete.TaniBilgisi](?)";
            dbTable.SetSql(strSql);
            dbTable.AddParam(ReceteID);
            dbTable.Refresh();
            // Diagnoses are optional as well. With no rows, the XML carries no diagnosis elements.
            if (dbTable.HasRows)
            {
                for (int i = 0; i < dbTable.Count(); i++)
                {
                    ereceteTaniBilgisi ereceteTaniBilgisi = new ereceteTaniBilgisi();
                    ereceteTaniBilgisi.taniKodu = dbTable.GetValueStr("taniKodu");
                    ereceteTaniBilgisi.taniAdi = dbTable.GetValueStr("taniAdi");
                    ereceteBilgisi.ereceteTaniBilgisiList.Add(ereceteTaniBilgisi);
                    dbTable.MoveNext();
                }
            }

            return ereceteBilgisi;
                                    
        }

        /// <summary>
        /// Looks up the local e-prescription entity by both the form ID and the prescription ID.
        /// Callers treat null as "not found".
        /// </summary>
        private Erecete GetErecete(int FormID, int ReceteID)
        { 
            IQuery iQuery = QueryBase.From("Erecete", "E")
                                .WhereAdd("E.FORM_ID = ?", FormID)
                                .WhereAdd("E.ID = ?", ReceteID);
                                
            Erecete erecete = iQuery.Select("E").Single<Erecete>();
            return erecete;
        }
        /// <summary>
        /// Stores the doctor's identity number, the e-prescription password, and the e-signature
        /// PIN and card type. It must run before any public operation, because each request and
        /// each signature reads these values.
        /// </summary>
        public void SetPassword(string doktorTcKimlikNo, string ereceteSifresi, string eImzaSifresi, string eImzaCartType)
        {
            this.doktorTcKimlikNo = doktorTcKimlikNo;
            this.ereceteSifresi = ereceteSifresi;
            this.eImzaSifresi = eImzaSifresi;
            this.eImzaCartType = eImzaCartType;
        }
       
       
        /// <summary>
        /// Registers a prescription with Medula: it builds the full XML, signs it, sends it, and on
        /// success stores the returned prescription number along with a record of who sent it and
        /// when.
        /// </summary>
        public void imzaliEreceteGiris(int FormID, int ReceteID)
        {
            Erecete erecete = GetErecete(FormID, ReceteID);

            if (erecete == null)
            {
                throw new UyariException("Reçete Bilgisine Ulaşılamadı");
            }
            // A stored prescription number means the prescription was already accepted. Sending it
            // again is refused, and imzaliEreceteSil clears the number when a resend is needed.
            if (!erecete.EreceteNo.IsEmpty())
            {
                throw new UyariException("Zaten Medulaya Kaydedilmiş");
            }

            ereceteBilgisi eReceteBilgisi = GetERecetBilgisi(FormID, ReceteID);
            // Signing happens only after the data has been gathered and checked, so a data error
            // never needs the card.
            byte[] byteImzaliXml = Imzala(eReceteBilgisi.GetXml());
            imzaliEreceteGirisCevapDVO giris = imzaliEreceteGiris(byteImzaliXml);
            // On any code other than "0000", an exception is raised before the entity is touched,
            // so the local record stays unsent.
            if (giris.sonucKodu != "0000")
            {
                throw new MedulaException(giris.sonucKodu, giris.sonucMesaji);
            }
            // This number is the key that every later operation uses, such as delete, approval,
            // query and added explanations.
            erecete.EreceteNo = giris.ereceteDVO.ereceteNo;
            erecete.EimzaMi = EvetHayirInt.Evet;
            erecete.MedulaKayitTarih = Sabitler.NowDateTime;
            erecete.MedulaKayitUsername = Sabitler.UserName;
            EntityManager em = new EntityManager();
            em.Update(erecete);
        }

        /// <summary>
        /// Deletes a registered prescription at Medula and then clears the local number. This
        /// allows the prescription to be sent again through imzaliEreceteGiris.
        /// </summary>
        public void imzaliEreceteSil(int FormID, int ReceteID)
        {
            Erecete erecete = GetErecete(FormID, ReceteID);

            if (erecete == null)
            {
                throw new UyariException("Reçete Bilgisine Ulaşılamadı");
            }
            // Only prescriptions that already hold a Medula number can be deleted.
            if (erecete.EreceteNo.IsEmpty())
            {
                throw new UyariException("Zaten Medulaya Kaydedilmemiş");
            }

            imzaliEreceteSilBilgisi imzaliEreceteSilBilgisi = new imzaliEreceteSilBilgisi();
            imzaliEreceteSilBilgisi.doktorTcKimlikNo = doktorTcKimlikNo;
            imzaliEreceteSilBilgisi.tesisKodu = tesisKodu;
            imzaliEreceteSilBilgisi.ereceteNo = erecete.EreceteNo;
            // The delete request carries only the doctor, the facility and the prescription
            // number, and it is signed just like a new prescription.
            byte[] byteImzaliXml = Imzala(imzaliEreceteSilBilgisi.GetXml());
                                   
            imzaliEreceteSilCevapDVO sil = imzaliEreceteSil(byteImzaliXml);
            if (sil.sonucKodu != "0000")
            {
                throw new MedulaException(sil.sonucKodu, sil.sonucMesaji);
            }
            // The local number is cleared only after Medula confirms the delete, so a failed call
            // leaves the record linked.
            erecete.EreceteNo = null;
            EntityManager em = new EntityManager();
            em.Update(erecete);
        }

        /// <summary>
        /// Cancels an approval by prescription number and approval type. Nothing is stored locally,
        /// and the caller must check sonucKodu in the response.
        /// </summary>
        public imzaliEreceteOnayIptalCevapDVO imzaliEreceteOnayIptal(string ereceteNo, string receteOnayTuru)
        {
            imzaliEreceteOnayIptalBilgisi imzaliEreceteOnayIptalBilgisi = new imzaliEreceteOnayIptalBilgisi();
            imzaliEreceteOnayIptalBilgisi.doktorTcKimlikNo = doktorTcKimlikNo;
            imzaliEreceteOnayIptalBilgisi.ereceteNo = ereceteNo;
            imzaliEreceteOnayIptalBilgisi.tesisKodu = tesisKodu;
            imzaliEreceteOnayIptalBilgisi.receteOnayTuru = receteOnayTuru;
            
            byte[] byteImzaliXml = Imzala(imzaliEreceteOnayIptalBilgisi.GetXml());
            return imzaliEreceteOnayIptal(byteImzaliXml);

        }

        /// <summary>
        /// Approves a prescription by number and approval type. As with the cancellation, the
        /// response is returned unchecked and no local record changes.
        /// </summary>
        public imzaliEreceteOnayCevapDVO imzaliEreceteOnay(string ereceteNo, string receteOnayTuru)
        {
            imzaliEreceteOnayBilgisi imzaliEreceteOnayBilgisi = new imzaliEreceteOnayBilgisi();
            imzaliEreceteOnayBilgisi.doktorTcKimlikNo = doktorTcKimlikNo;
            imzaliEreceteOnayBilgisi.ereceteNo = ereceteNo;
            imzaliEreceteOnayBilgisi.tesisKodu = tesisKodu;
            imzaliEreceteOnayBilgisi.receteOnayTuru = receteOnayTuru;
            byte[] byteImzaliXml = Imzala(imzaliEreceteOnayBilgisi.GetXml());
            return imzaliEreceteOnay(byteImzaliXml);

        }

        /// <summary>
        /// Queries a prescription by its number. The signed request carries only the doctor, the
        /// facility and that number.
        /// </summary>
        public imzaliEreceteSorguCevapDVO imzaliEreceteSorgu(string ereceteNo)
        {
            imzaliEreceteSorgulaBilgisi imzaliEreceteSorgulaBilgisi = new imzaliEreceteSorgulaBilgisi();
            imzaliEreceteSorgulaBilgisi.doktorTcKimlikNo = doktorTcKimlikNo;
            imzaliEreceteSorgulaBilgisi.ereceteNo = ereceteNo;
            imzaliEreceteSorgulaBilgisi.tesisKodu = tesisKodu;
            byte[] byteImzaliXml = Imzala(imzaliEreceteSorgulaBilgisi.GetXml());
            return imzaliEreceteSorgu(byteImzaliXml);

        }

        /// <summary>
        /// Sends all pending prescription-level explanations for an already registered prescription
        /// in a single signed request. After success, it marks each one as sent.
        /// </summary>
        public void imzaliEreceteAciklamaEkle(int FormID, int ReceteID)
        {
            Erecete erecete = GetErecete(FormID, ReceteID);

            if (erecete == null)
            {
                throw new UyariException("Reçete Bilgisine Ulaşılamadı");
            }
            if (erecete.EreceteNo.IsEmpty())
            {
                throw new UyariException("Medulaya Gönderilmemiş.Medulaya Gönderilmişler Özerinden Bu İşlemi Yapabilirsiniz");
            }

            imzaliEreceteAciklamaBilgisi imzaliEreceteAciklamaBilgisi = new imzaliEreceteAciklamaBilgisi();
            imzaliEreceteAciklamaBilgisi.doktorTcKimlikNo = doktorTcKimlikNo;
            imzaliEreceteAciklamaBilgisi.ereceteNo = erecete.EreceteNo;
            imzaliEreceteAciklamaBilgisi.tesisKodu = tesisKodu;
            imzaliEreceteAciklamaBilgisi.ereceteAciklamaBilgisiList = new List<ereceteAciklamaBilgisi>();

            // Only rows with Gonderildi = 0 are picked up. This means explanations marked after an
            // earlier success are not sent twice.
            IQuery iqueryEreceteAciklama = QueryBase.From("EreceteAciklamaExtra", "EAE")
                                .WhereAdd("EAE.RECETE_ID = ?", ReceteID)
                                .WhereAdd("EAE.Gonderildi = 0");

            List<EreceteAciklamaExtra> ereceteAciklamaExtra = iqueryEreceteAciklama.Select("EAE").AsList<EreceteAciklamaExtra>();

            foreach (var item in ereceteAciklamaExtra)
            {
                ereceteAciklamaBilgisi ereceteAciklama = new ereceteAciklamaBilgisi();
                ereceteAciklama.aciklama = item.Aciklama;
                ereceteAciklama.aciklamaTuru = item.Aciklamaturu;
                imzaliEreceteAciklamaBilgisi.ereceteAciklamaBilgisiList.Add(ereceteAciklama);
            }

            byte[] byteImzaliXml = Imzala(imzaliEreceteAciklamaBilgisi.GetXml());
                                   
            imzaliEreceteAciklamaEkleCevapDVO ekle = imzaliEreceteAciklamaEkle(byteImzaliXml);
            // When the call fails, the exception leaves every row unsent, so the next call sends
            // the same set again.
            if (ekle.sonucKodu != "0000")
            {
                throw new MedulaException(ekle.sonucKodu, ekle.sonucMesaji);
            }
            EntityManager em;
            if (ekle.sonucKodu == "0000")
            {
                em = new EntityManager();
                // Each sent explanation is marked with a separate Update call.
                foreach (var item in ereceteAciklamaExtra)
                {
                    //Gönderilen Açıklamalar Update Edildi
                    item.Gonderildi = EvetHayirInt.Evet;
                    em.Update(item);
                }

            }

        }

        /// <summary>
        /// Sends the pending diagnoses of a registered prescription in a single signed request.
        /// After success, it flags the diagnosis rows of that prescription as sent.
        /// </summary>
        public void imzaliEreceteTaniEkle(int FormID, int ReceteID)
        {
            Erecete erecete = GetErecete(FormID, ReceteID);

            if (erecete == null)
            {
                throw new UyariException("Reçete Bilgisine Ulaşılamadı");
            }
            if (erecete.EreceteNo.IsEmpty())
            {
                throw new UyariException("Medulaya Gönderilmemiş.Medulaya Gönderilmişler Özerinden Bu İşlemi Yapabilirsiniz");
            }

            imzaliEreceteTaniBilgisi imzaliEreceteTaniBilgisi = new imzaliEreceteTaniBilgisi();
            imzaliEreceteTaniBilgisi.doktorTcKimlikNo = doktorTcKimlikNo;
            imzaliEreceteTaniBilgisi.ereceteNo = erecete.EreceteNo;
            imzaliEreceteTaniBilgisi.tesisKodu = tesisKodu;
            imzaliEreceteTaniBilgisi.ereceteTaniBilgisiList = new List<ereceteTaniBilgisi>();

            DbTable dbTableEreceteTani = new DbTable();
            string strSql = "SELECT * FROM [dbo].[ERecete.TaniEkle](?)";
            dbTableEreceteTani.SetSql(strSql);
            dbTableEreceteTani.AddParam(ReceteID);
            dbTableEreceteTani.Refresh();
            // When there are no diagnoses to send, a warning is raised and nothing is signed.
            if (!dbTableEreceteTani.HasRows)
            {
                throw new UyariException("Gönderilecek Tanı Yok");
            }
            for (int i = 0; i < dbTableEreceteTani.Count(); i++)
            {
                ereceteTaniBilgisi ereceteTani = new ereceteTaniBilgisi();
                ereceteTani.taniAdi = dbTableEreceteTani.GetValueStr("taniAdi");
                ereceteTani.taniKodu = dbTableEreceteTani.GetValueStr("taniKodu");
                imzaliEreceteTaniBilgisi.ereceteTaniBilgisiList.Add(ereceteTani);
                dbTableEreceteTani.MoveNext();
            }

            byte[] byteImzaliXml = Imzala(imzaliEreceteTaniBilgisi.GetXml());

            imzaliEreceteTaniEkleCevapDVO taniEkle = imzaliEreceteTaniEkle(byteImzaliXml);
            if (taniEkle.sonucKodu != "0000")
            {
                throw new MedulaException(taniEkle.sonucKodu, taniEkle.sonucMesaji);
            }
            if (taniEkle.sonucKodu == "0000")
            {
                // This update sets Gonderildi = 1 on every ERECETE_TANI_EXTRA row for the
                // prescription ID. The choice of rows does not depend on which diagnoses the query
                // returned.
                Update upEreceteTaniExtra = new Update("ERECETE_TANI_EXTRA");
                upEreceteTaniExtra.SetValue("Gonderildi", 1);
                upEreceteTaniExtra.AddWhere("RECETE_ID", ReceteID);
                EntityManager em = new EntityManager();
                em.Execute(upEreceteTaniExtra);
            }

        }

        /// <summary>
        /// Sends the pending drug explanations of a registered prescription. Each explanation goes
        /// in its own signed request, identified by the barcode of its drug.
        /// </summary>
        public void imzaliEreceteIlacAciklamaEkle(int FormID, int ReceteID)
        {
            Erecete erecete = GetErecete(FormID, ReceteID);

            if (erecete == null)
            {
                throw new UyariException("Reçete Bilgisine Ulaşılamadı");
            }
            if (erecete.EreceteNo.IsEmpty())
            {
                throw new UyariException("Medulaya Gönderilmemiş.Medulaya Gönderilmişler Özerinden Bu İşlemi Yapabilirsiniz");
            }

            // The left join loads the drug linked to each explanation, because each request needs
            // that drug's barcode.
            IQuery iQueryIlacAciklama = QueryBase.From("EreceteIlacAciklamaExtra", "EIA")
                                .LeftJoin("EIA.EreceteIlacListesi", "EI")
                                .WhereAdd("EIA.RECETE_ID = ?", ReceteID)
                                .WhereAdd("EIA.Gonderildi = 0"); 
                  
            List<EreceteIlacAciklamaExtra> ereceteIlacAciklamaExtra = iQueryIlacAciklama.Select("EIA", "EI").AsList<EreceteIlacAciklamaExtra>();
            
            // When nothing is pending, a warning is raised before any signing.
            if (ereceteIlacAciklamaExtra.Count == 0)
            {
                throw new UyariException("Gönderilecek Bilgi Yok");
            }
            EntityManager em = new EntityManager();
            // Each pass signs and sends one explanation and marks it sent before moving on. If the
            // third of five fails, the first two stay marked and a retry sends only the last
            // three.
            foreach (var item in ereceteIlacAciklamaExtra)
            {
                imzaliEreceteIlacAciklamaBilgisi imzaliEreceteIlacAciklamaBilgisi = new imzaliEreceteIlacAciklamaBilgisi();
                imzaliEreceteIlacAciklamaBilgisi.barkod = item.EreceteIlacListesi.Barkod;
                imzaliEreceteIlacAciklamaBilgisi.doktorTcKimlikNo = doktorTcKimlikNo;
                imzaliEreceteIlacAciklamaBilgisi.ereceteNo = erecete.EreceteNo;
                imzaliEreceteIlacAciklamaBilgisi.tesisKodu = tesisKodu;
                imzaliEreceteIlacAciklamaBilgisi.ereceteIlacAciklamaBilgisiList = new List<ereceteIlacAciklamaBilgisi>();
                ereceteIlacAciklamaBilgisi ereceteIlacAciklamaBilgis = new ereceteIlacAciklamaBilgisi();
                ereceteIlacAciklamaBilgis.aciklama = item.Aciklama;
                ereceteIlacAciklamaBilgis.aciklamaTuru = item.AciklamaTuru;
                imzaliEreceteIlacAciklamaBilgisi.ereceteIlacAciklamaBilgisiList.Add(ereceteIlacAciklamaBilgis);
                // Each request needs its own signature, so the card is used once for every
                // explanation row.
                byte[] byteImzaliXml = Imzala(imzaliEreceteIlacAciklamaBilgisi.GetXml());
                imzaliEreceteIlacAciklamaEkleCevapDVO ilacaciklamaEkle = imzaliEreceteIlacAciklamaEkle(byteImzaliXml);
                if (ilacaciklamaEkle.sonucKodu != "0000")
                {
                    throw new MedulaException(ilacaciklamaEkle.sonucKodu, ilacaciklamaEkle.sonucMesaji);
                }
                if (ilacaciklamaEkle.sonucKodu == "0000")
                {
                    item.Gonderildi = EvetHayirInt.Evet;
                    //Gönderilen Kayıt Güncellendi
                    em.Update(item);
                }
            }

        }

        

        
    }
}
