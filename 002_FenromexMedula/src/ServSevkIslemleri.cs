/*
 * Reports, cancels and lists referral records with a remote service and keeps the local form rows
 * in step with the results. Each FormID method loads rows through DBLayer queries and throws
 * UyariException when a row, link or diagnosis is missing or the record is already in the
 * requested state. It then fills a request DVO, calls _WSSevkIslemleri, and only after that call
 * returns does it store the returned number through EntityManager.Update. Every request carries
 * the facility code parsed from _Parametre.GSSUserName. Each cancel method needs the number that
 * its registering counterpart saved.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Fenromex.Helper;
using Fenromex.Medula.sevkIslemleriWS;
using System.Web.Services;
using Microsoft.Web.Services3;


namespace Fenromex.Medula
{
    public class ServSevkIslemleri : BaseServis
    {
        WSSevkIslemleri _WSSevkIslemleri;
        Hastane.Entities.Parametre _Parametre;
        public ServSevkIslemleri(UserInfo info): base(info)
        {
            _WSSevkIslemleri = new WSSevkIslemleri(info);
            // The cast throws InvalidCastException if GetParametreTable returns another type.
            // Every method later reads GSSUserName from this object.
            _Parametre = (Hastane.Entities.Parametre)info.GetParametreTable();
        }


        /// <summary>
        /// Reports the HastaFormSevk referral for FormID and saves the returned esevkNo on that
        /// row, so a second call is refused at the ESevkNo check. The form or its linked form must
        /// have a takip number and there must be at least one diagnosis row. If a
        /// HastaFormSevkMutadDisi row exists, its MedulaRaporId from MutatDisiAracRaporKaydet is
        /// also required.
        /// </summary>
        public sevkCevapDVO SevkBildirim(int FormID)
        {
         
            // The left joins load the department and the referring doctor with the row. A missing
            // link leaves that navigation null, and the checks below catch it; the row is not
            // filtered out.
            DBLayer.Queries.IQuery q = DBLayer.Queries.QueryBase.From("HastaFormSevk", "HFS")
                                .LeftJoin("HFS.SevkBolum", "SB")
                                .LeftJoin("HFS.SevkEdenDoktor", "P")
                                .WhereAdd("HFS.FORM_ID = ? ", FormID);
            DBLayer.Queries.IQuery qq = q.Select("HFS", "SB", "P");
            Hastane.Entities.HastaFormSevk fSevk = qq.Single<Hastane.Entities.HastaFormSevk>();
            if (fSevk == null)
            {
                throw new UyariException("Sevk Formuna Ulaşılmadı");
            }

                  
            // A non-empty ESevkNo means the report was already sent. SevkBildirimIptal clears it
            // so the report can be sent again.
            if (!string.IsNullOrEmpty(fSevk.ESevkNo))
            {
                throw new UyariException("Zaten Sevk Bildirimi Yapılmış");
            }

            sevkBildirimDVO ist = new sevkBildirimDVO();
            ist.saglikTesisKodu = Convert.ToInt32(_Parametre.GSSUserName);
            ist.refakakciGerekcesi = fSevk.RefakatciGerekcesi;
            ist.protokolNo = fSevk.ProtokolNo;
            ist.sevkVasitasi = fSevk.SevkVasitaNo;
            ist.sevkEdilenIl = fSevk.IlId;
            ist.sevkNedeniAciklama = fSevk.SevkNedeni;
            ist.sevkNedeni = fSevk.SevkGerekceNo;
            ist.tedaviTipi = fSevk.TedaviTipiNo;
            // sevkEdilenTesis is set only when a code is stored; otherwise the DVO keeps its
            // default.
            if (!StringHelper.IsEmpty(fSevk.SevkEdilenTesisKodu))
            {
                ist.sevkEdilenTesis = StringHelper.ToInt32(fSevk.SevkEdilenTesisKodu);
            }
         
            if (fSevk.SevkBolum == null)
            {
                throw new UyariException("Sevk Edilen Bölüm Bilgisine Ulaşılamadı");
            }
            ist.sevkEdilenBrans = fSevk.SevkBolum.GssKodu.ToString();

            if (fSevk.SevkEdenDoktor == null)
            {
                throw new UyariException("Sevk Edilen Doktor Bilgisine Ulaşılamadı");
            }
            ist.sevkEdenDoktor = new sevkDoktorDVO[1];
            ist.sevkEdenDoktor[0] = new sevkDoktorDVO();
            ist.sevkEdenDoktor[0].bransKodu = fSevk.SevkEdenDoktor.BransKodu.ToString();
            ist.sevkEdenDoktor[0].doktorTipi = "1";//bilerek
            ist.sevkEdenDoktor[0].doktorTescilNo = fSevk.SevkEdenDoktor.Tescilno;

            // refakatci is derived from the reason: a non-empty reason gives "E", and a null or
            // empty one gives "H".
            if (!string.IsNullOrEmpty(ist.refakakciGerekcesi))
            {
                ist.refakatci = "E";
            }
            else
            {
                ist.refakatci = "H";
            }
            // Starts at 0 and is replaced below only when a HastaFormSevkMutadDisi row has a
            // MedulaRaporId.
            ist.raporId = 0;


            DBLayer.Queries.IQuery qht = DBLayer.Queries.QueryBase.From("HastaForm", "HF")
                              .LeftJoin("HF.HastaBagliForm", "HFB")
                              .WhereAdd("HF.FORM_ID = ? ", FormID);
            qq = qht.Select("HF", "HFB");


            // The linked form is joined so that BagliHastaForm() can supply the takip number when
            // the form itself has none.
            var hFormBO =Hastane.Entities.HastaFormBO.FromByQuery(qq,FormID,userInfo);

            if (hFormBO == null)
            {
                throw new UyariException("Form Bilgisine Ulaşılamadı");
            }

            // The form's own GssTakipNo is tried first, then the linked form's. For example, an
            // empty own number with a linked number "X" sends "X"; if both are empty, the method
            // throws.
            if (!string.IsNullOrEmpty(hFormBO.GssTakipNo))
            {
                ist.sevkTakipNo = hFormBO.GssTakipNo;
            }
            else
            {
                if (hFormBO.BagliHastaForm() != null && !string.IsNullOrEmpty(hFormBO.BagliHastaForm().GssTakipNo))
                {
                    ist.sevkTakipNo = hFormBO.BagliHastaForm().GssTakipNo;
                }
                else
                {
                    throw new UyariException("Hasta Formu Takip Almadığı İçin Sevk Bildir Yapamazsınız.Lütfen Önce Hasta Formuna Takip Alınız.Tekrar Deneyiniz");
                }
            }

            DBLayer.Queries.IQuery qqm = DBLayer.Queries.QueryBase.From("HastaFormSevkMutadDisi", "HF")

                                .WhereAdd("HF.FORM_ID = ? ", FormID);
            qq = qqm.Select("HF");
            Hastane.Entities.HastaFormSevkMutadDisi mdSevk = qq.Single<Hastane.Entities.HastaFormSevkMutadDisi>();
            // A row here without MedulaRaporId blocks the report, so MutatDisiAracRaporKaydet must
            // have stored the id first. Convert.ToInt64 throws FormatException for a non-numeric
            // id.
            if (mdSevk != null)
            {
                if (string.IsNullOrEmpty(mdSevk.MedulaRaporId))
                {
                    throw new UyariException("Mutad Dışı Araç Kayıt Medulaya Kaydedilmemiş.Lütfen Önce Onu Kaydediniz");
                }
                ist.raporId = Convert.ToInt64(mdSevk.MedulaRaporId);
            }
            
            qq = DBLayer.Queries.QueryBase.From("HastaFormSevkTanisi", "HFST")
                                            .LeftJoin("HFST.Teshisler", "T")
                                            .WhereAdd("HFST.FORM_ID = ? ", FormID);

            // Each diagnosis row's Teshisler.Kod becomes one sevkTaniDVO in the request.
            var tanilar = qq.AsList<Hastane.Entities.HastaFormSevkTanisi>();

            if (tanilar.Count == 0)
            {
                throw new UyariException("Sevk Tanısı Girilmemiş");
            }
            int index = 0;
            // The array is sized to the row count; for example, three rows fill indexes 0, 1 and
            // 2. A row whose Teshisler link is null throws NullReferenceException at the Kod read.
            ist.sevkTani = new sevkTaniDVO[tanilar.Count];
            foreach (var t in tanilar)
            {
                ist.sevkTani[index] = new sevkTaniDVO();
                ist.sevkTani[index].sevkTaniKodu = t.Teshisler.Kod;
                index++;
            }
            // Distinct uses the DVO type's own equality, so duplicates are dropped only if that
            // type compares by value.
            ist.sevkTani = ist.sevkTani.Distinct().ToArray();



            // Text longer than 254 characters is cut with StringHelper.Mid from index 0 with
            // length 254; for example, 300 characters become the first 254. Null or shorter text
            // passes unchanged.
            if (ist.sevkNedeniAciklama != null && ist.sevkNedeniAciklama.Length > 254)
            {
                ist.sevkNedeniAciklama = StringHelper.Mid(ist.sevkNedeniAciklama, 0, 254);
            }
            else
            {
                ist.sevkNedeniAciklama = ist.sevkNedeniAciklama;
            }
            // The local row is updated only after the service returns. If sevkBildirim throws,
            // ESevkNo stays empty and the report can be retried.
            var res= _WSSevkIslemleri.sevkBildirim(ist);
            fSevk.ESevkNo = res.esevkNo.ToString();
            fSevk.MedulayaSevkBildirildi = Hastane.Enums.EvetHayirInt.Evet;
            DBLayer.EntityManager ent = new DBLayer.EntityManager();
            ent.Update(fSevk);

           
            return res;




        }

        /// <summary>
        /// Cancels a reported referral by its takip number, then clears ESevkNo and resets the flag
        /// so SevkBildirim can run again. Only HFS is selected because the cancel request needs no
        /// department or doctor data.
        /// </summary>
        public sevkIptalCevapDVO SevkBildirimIptal(int FormID)
        {
            DBLayer.Queries.IQuery q = DBLayer.Queries.QueryBase.From("HastaFormSevk", "HFS")
                         
                                .WhereAdd("HFS.FORM_ID = ? ", FormID);
            DBLayer.Queries.IQuery qq = q.Select("HFS");
            Hastane.Entities.HastaFormSevk fSevk = qq.Single<Hastane.Entities.HastaFormSevk>();
            if (fSevk == null)
            {
                throw new UyariException("Sevk Formuna Ulaşılmadı");
            }

            if (string.IsNullOrEmpty(fSevk.ESevkNo))
            {
                throw new UyariException("Zaten Sevk Bildirimi Yapılmamış");
            }
            sevkBildirimIptalDVO ist = new sevkBildirimIptalDVO();

            ist.saglikTesisKodu = Convert.ToInt32(_Parametre.GSSUserName);

            DBLayer.Queries.IQuery qh = DBLayer.Queries.QueryBase.From("HastaForm", "HF")
                              .LeftJoin("HF.HastaBagliForm", "HFB")
                              .WhereAdd("HF.FORM_ID = ? ", FormID);
            qq = qh.Select("HF", "HFB");


            var hFormBO = Hastane.Entities.HastaFormBO.FromByQuery(qq, FormID, userInfo);

            // The takip number is chosen the same way as in SevkBildirim: the form's own number
            // first, then the linked form's, and UyariException if neither exists.
            if (!string.IsNullOrEmpty(hFormBO.GssTakipNo))
            {
                ist.sevkTakipNo = hFormBO.GssTakipNo;
            }
            else
            {
                if (hFormBO.BagliHastaForm() != null && !string.IsNullOrEmpty(hFormBO.BagliHastaForm().GssTakipNo))
                {
                    ist.sevkTakipNo = hFormBO.BagliHastaForm().GssTakipNo;
                }
                else
                {
                    throw new UyariException("GSS Takip Numarasına Ulaşılamadı");
                }
            }


            // The request holds only the facility code and the takip number; the stored esevkNo is
            // not sent. The local fields are cleared only after this call returns.
            var result = _WSSevkIslemleri.sevkBildirimIptal(ist);
            fSevk.ESevkNo =null;
            fSevk.MedulayaSevkBildirildi = Hastane.Enums.EvetHayirInt.Hayir;
            DBLayer.EntityManager ent = new DBLayer.EntityManager();
            ent.Update(fSevk);
            
            return result;
        }

        /// <summary>
        /// Registers the accepted referral from HastaFormSevkKabul, using SevkKabulTakipNo with one
        /// treatment entry and one doctor entry. It stores the returned esevkNo on the row, and
        /// SevkKayitIptal later sends that number back.
        /// </summary>
        public sevkCevapDVO SevkKayit(int FormID)
        {

            DBLayer.Queries.IQuery q = DBLayer.Queries.QueryBase.From("HastaFormSevkKabul", "HFS")
                                .LeftJoin("HFS.SevkKabulEdenDoktor", "P")
                                .WhereAdd("HFS.FORM_ID = ? ", FormID);
            DBLayer.Queries.IQuery qq = q.Select("HFS", "P");
            Hastane.Entities.HastaFormSevkKabul fSevk = qq.Single<Hastane.Entities.HastaFormSevkKabul>();
            if (fSevk == null)
            {
                throw new UyariException("Sevk Kabul Formuna Ulaşılmadı");
            }

            if(string.IsNullOrEmpty(fSevk.SevkKabulTakipNo))
             {
                 throw new UyariException("Kabul Takip No Boş Olduğu İçin Medulaya Kaydedemezsiniz");
             }

            sevkKayitDVO ist = new sevkKayitDVO();
            ist.saglikTesisKodu = Convert.ToInt32(_Parametre.GSSUserName);
            if (!string.IsNullOrEmpty(fSevk.RefakatciGerekcesi))
            {
                ist.refakatci = "E";
            }
            else
            {
                ist.refakatci = "H";
            }
            // ToDateString formats the stored dates for the request. A single sevkTedaviDVO
            // carries the start date, end date and treatment type.
            ist.ayrilisTarihi = fSevk.AyrilisTarihi.ToDateString();
            ist.kabulTakipNo = fSevk.SevkKabulTakipNo;
            ist.donusVasitasi = fSevk.DonusVasitaNo;
            ist.sevkTedavi = new sevkTedaviDVO[1];
            ist.sevkTedavi[0] = new sevkTedaviDVO();
            ist.sevkTedavi[0].baslangicTarihi = fSevk.BaslangicTarihi.ToDateString();
            ist.sevkTedavi[0].bitisTarihi = fSevk.BitisTarihi.ToDateString();
            ist.sevkTedavi[0].tedaviTuru = fSevk.TedaviTipiNo;

            // The doctor slot is created before the null check, but a missing doctor still throws
            // before anything is sent.
            ist.tedaviEdenDoktor = new sevkDoktorDVO[1];
            ist.tedaviEdenDoktor[0] = new sevkDoktorDVO();

            if (fSevk.SevkKabulEdenDoktor == null)
            {
                throw new UyariException("Sevk Kabul Eden Doktor Bilgisinie Ulaşılmadı");
            }

            ist.tedaviEdenDoktor[0].doktorTescilNo = fSevk.SevkKabulEdenDoktor.Tescilno;
            ist.tedaviEdenDoktor[0].bransKodu = fSevk.SevkKabulEdenDoktor.BransKodu.ToString();
            ist.tedaviEdenDoktor[0].doktorTipi = "1";

            DBLayer.Queries.IQuery qqm = DBLayer.Queries.QueryBase.From("HastaFormSevkMutadDisi", "HF")

                                .WhereAdd("HF.FORM_ID = ? ", FormID);
            qq = qqm.Select("HF");
            Hastane.Entities.HastaFormSevkMutadDisi mdSevk = qq.Single<Hastane.Entities.HastaFormSevkMutadDisi>();

            // A HastaFormSevkMutadDisi row without MedulaRaporId does not stop this registration,
            // unlike in SevkBildirim; raporId is sent as 0 instead. With no row at all, raporId
            // keeps the DVO's default.
            if (mdSevk != null)
            {
                if (string.IsNullOrEmpty(mdSevk.MedulaRaporId))
                {
                    ist.raporId = 0;
                }
                else
                {
                    ist.raporId = Convert.ToInt64(mdSevk.MedulaRaporId);
                }
            }


            // InnerJoin drops diagnosis rows that have no Teshisler match, so the count check
            // below sees only rows that have a code.
            qq = DBLayer.Queries.QueryBase.From("HastaFormSevkKabulTanisi", "HFST")
                                         .InnerJoin("HFST.Teshisler", "T")
                                         .WhereAdd("HFST.FORM_ID = ? ", FormID);
            qq = qq.Select("HFST", "T");

            var tanilar = qq.AsList<Hastane.Entities.HastaFormSevkKabulTanisi>();


            if (tanilar.Count == 0)
            {
                throw new UyariException("Sevk Kabul Tanısı Girilmemiş");
            }
            int index = 0;
            ist.tedaviTani = new sevkTaniDVO[tanilar.Count];
            foreach (var t in tanilar)
            {
                ist.tedaviTani[index] = new sevkTaniDVO();
                ist.tedaviTani[index].sevkTaniKodu = t.Teshisler.Kod;
                index++;
            }
            ist.tedaviTani = ist.tedaviTani.Distinct().ToArray();
            // ESevkNo and the flag are written only after sevkKayit returns.
            var result= _WSSevkIslemleri.sevkKayit(ist);
            DBLayer.EntityManager ent = new DBLayer.EntityManager();
            fSevk.ESevkNo = result.esevkNo.ToString();
            fSevk.MedulayaSevkBildirildi = Hastane.Enums.EvetHayirInt.Evet;
            ent.Update(fSevk);
            return result;

        }

        /// <summary>
        /// Cancels a registration by sending the ESevkNo that SevkKayit stored, then clears that
        /// number and resets the flag.
        /// </summary>
        public sevkIptalCevapDVO SevkKayitIptal(int FormID)
        {

            DBLayer.Queries.IQuery q = DBLayer.Queries.QueryBase.From("HastaFormSevkKabul", "HFS")
                                .LeftJoin("HFS.SevkKabulEdenDoktor", "P")
                                .WhereAdd("HFS.FORM_ID = ? ", FormID);
            DBLayer.Queries.IQuery qq = q.Select("HFS", "P");
            Hastane.Entities.HastaFormSevkKabul fSevk = qq.Single<Hastane.Entities.HastaFormSevkKabul>();
            if (fSevk == null)
            {
                throw new UyariException("Sevk Kabul Formuna Ulaşılmadı");
            }

            if (string.IsNullOrEmpty(fSevk.ESevkNo))
            {
                throw new UyariException("Zaten Medulaya Kaydedilmemiş");
            }


            sevkKayitIptalDVO ist = new sevkKayitIptalDVO();
            ist.saglikTesisKodu = Convert.ToInt32(_Parametre.GSSUserName);
            // The number sent here is the one returned by SevkKayit, not SevkKabulTakipNo.
            ist.sevkTakipNo = fSevk.ESevkNo;

            var result = _WSSevkIslemleri.sevkKayitIptal(ist);

            DBLayer.EntityManager ent = new DBLayer.EntityManager();
            fSevk.ESevkNo = null;
            fSevk.MedulayaSevkBildirildi = Hastane.Enums.EvetHayirInt.Hayir;
            ent.Update(fSevk);

            return result;
        }

        public sevkListeCevapDVO SevkListele(string tcKimlikNo)
        {
            sevkListeDVO ist = new sevkListeDVO();
            // Convert.ToInt64 throws FormatException for non-numeric text and gives 0 for null.
            ist.tcKimlikNo = Convert.ToInt64(tcKimlikNo);
            ist.saglikTesisKodu = Convert.ToInt32(_Parametre.GSSUserName);
            return _WSSevkIslemleri.sevkListele(ist);

        }

        /// <summary>
        /// Registers the HastaFormSevkMutadDisi report for FormID and stores the returned raporId
        /// in MedulaRaporId. SevkBildirim requires that id, and MutatDisiAracRaporSil later cancels
        /// the report by it.
        /// </summary>
        public mutatDisiRaporCevapDVO MutatDisiAracRaporKaydet(int FormID)
        {
            // Up to three referring doctors are left-joined, and each one present becomes a
            // request entry.
            DBLayer.Queries.IQuery qqm = DBLayer.Queries.QueryBase.From("HastaFormSevkMutadDisi", "HFSD")
                                .LeftJoin("HFSD.SevkEdenDoktor1", "P1")
                                .LeftJoin("HFSD.SevkEdenDoktor2", "P2")
                                .LeftJoin("HFSD.SevkEdenDoktor3", "P3")
                                .WhereAdd("HFSD.FORM_ID = ? ", FormID);
            DBLayer.Queries.IQuery qq = qqm.Select("HFSD", "P1", "P2", "P3");
            Hastane.Entities.HastaFormSevkMutadDisi fSevk = qq.Single<Hastane.Entities.HastaFormSevkMutadDisi>();

            if (fSevk == null)
            {
                throw new UyariException("Sevk Mutad Dışı Formuna Ulaşılmadı");
            }

            if (!string.IsNullOrEmpty(fSevk.MedulaRaporId))
            {
                throw new UyariException("Zaten Medulaya Kaydedilmiş");
            }
            mutatDisiRaporDVO ist = new mutatDisiRaporDVO();
            ist.saglikTesisKodu = Convert.ToInt32(_Parametre.GSSUserName);
            ist.raporNo = fSevk.RaporNo;
            ist.protokolNo = fSevk.ProtokolNo;
            ist.raporTarihi = fSevk.RaporTarihi.ToDateString();
            ist.baslangicTarihi = fSevk.RaporBasTarihi.ToDateString();
            ist.bitisTarihi = fSevk.RaporBitTarihi.ToDateString();
            ist.sevkVasitasi = fSevk.SevkVasitasiNo;
            ist.mutatDisiGerekcesi = fSevk.MutadDisiGerekcesi;
            ist.refakatciGerekcesi = fSevk.RefekatciGerekcesi;

            qq = DBLayer.Queries.QueryBase.From("HastaForm", "HF")
                           .InnerJoin("HF.Hastası", "H")
                           .WhereAdd("HF.FORM_ID = ? ", FormID);
            qq = qq.Select("HF", "H");
            Hastane.Entities.HastaFormBO hForm = Hastane.Entities.HastaFormBO.FromByQuery(qq, FormID, userInfo);
            // haksahibiTCNO starts from the patient's TcNo and is replaced by Yupassno when that
            // is non-empty; an empty Yupassno keeps the TcNo value.
            ist.haksahibiTCNO = Convert.ToInt64(hForm.Hastası().TcNo);
            if(!string.IsNullOrEmpty(hForm.Hastası().Yupassno))
            {
                ist.haksahibiTCNO = Convert.ToInt64(hForm.Hastası().Yupassno);
            }
            

            // Doctors are appended in slot order 1, 2, 3 and null slots are skipped. With only
            // slots 1 and 3 set, the array has two entries; with all three null, an empty array is
            // sent.
            List<sevkDoktorDVO> doktorList = new List<sevkDoktorDVO>();
            if (fSevk.SevkEdenDoktor1 != null)
            {
                sevkDoktorDVO dvo = new sevkDoktorDVO();
                dvo.bransKodu = fSevk.SevkEdenDoktor1.BransKodu.ToString();
                dvo.doktorTescilNo = fSevk.SevkEdenDoktor1.Tescilno;
                dvo.doktorTipi = "1";
                doktorList.Add(dvo);
            }
            if (fSevk.SevkEdenDoktor2 != null)
            {
                sevkDoktorDVO dvo = new sevkDoktorDVO();
                dvo.bransKodu = fSevk.SevkEdenDoktor2.BransKodu.ToString();
                dvo.doktorTescilNo = fSevk.SevkEdenDoktor2.Tescilno;
                dvo.doktorTipi = "1";
                doktorList.Add(dvo);
            }
            if (fSevk.SevkEdenDoktor3 != null)
            {
                sevkDoktorDVO dvo = new sevkDoktorDVO();
                dvo.bransKodu = fSevk.SevkEdenDoktor3.BransKodu.ToString();
                dvo.doktorTescilNo = fSevk.SevkEdenDoktor3.Tescilno;
                dvo.doktorTipi = "1";
                doktorList.Add(dvo);
            }
            ist.sevkEdenDoktor = doktorList.ToArray();

            qq = DBLayer.Queries.QueryBase.From("HastaFormSevkMutadDisiTanisi", "HFSMT")
                                            .InnerJoin("HFSMT.Teshisler", "T")
                                            .WhereAdd("HFSMT.FORM_ID = ? ", FormID);
            qq = qq.Select("HFSMT", "T");

            var tanilar = qq.AsList<Hastane.Entities.HastaFormSevkMutadDisiTanisi>();

            // InnerJoin keeps only diagnoses that have a Teshisler match, and having none at all
            // throws here before the service call.
            if (tanilar.Count == 0)
            {
                throw new UyariException("Mutad Dışı Sevk Tanısı Girilmemiş");
            }
            int index = 0;
            ist.sevkTani = new sevkTaniDVO[tanilar.Count];
            foreach (var t in tanilar)
            {
                ist.sevkTani[index] = new sevkTaniDVO();
                ist.sevkTani[index].sevkTaniKodu = t.Teshisler.Kod;
                index++;
            }
            ist.sevkTani = ist.sevkTani.Distinct().ToArray();

            var result=_WSSevkIslemleri.mutatDisiAracRaporKaydet(ist);

            DBLayer.EntityManager ent = new DBLayer.EntityManager();
            // raporId is stored as text. SevkBildirim parses it back with ToInt64, while
            // MutatDisiAracRaporSil uses ToInt32.
            fSevk.MedulaRaporId = result.raporId.ToString();
            ent.Update(fSevk);
            return result;

        }


        /// <summary>
        /// Cancels the stored report by its MedulaRaporId and then clears the id, which lets
        /// MutatDisiAracRaporKaydet register the report again.
        /// </summary>
        public mutatDisiIptalCevapDVO MutatDisiAracRaporSil(int FormID)
        {
            DBLayer.Queries.IQuery qqm = DBLayer.Queries.QueryBase.From("HastaFormSevkMutadDisi", "HFSD")
                               
                                .WhereAdd("HFSD.FORM_ID = ? ", FormID);
            DBLayer.Queries.IQuery qq = qqm.Select("HFSD");
            Hastane.Entities.HastaFormSevkMutadDisi fSevk = qq.Single<Hastane.Entities.HastaFormSevkMutadDisi>();

            if (fSevk == null)
            {
                throw new UyariException("Sevk Mutad Dışı Formuna Ulaşılmadı");
            }

            if (string.IsNullOrEmpty(fSevk.MedulaRaporId))
            {
                throw new UyariException("Zaten Medulaya Kaydedilmemiş");
            }
            mutatDisiRaporIptalDVO ist = new mutatDisiRaporIptalDVO();
            ist.saglikTesisKodu = Convert.ToInt32(_Parametre.GSSUserName);
            // Convert.ToInt32 throws OverflowException for an id above Int32.MaxValue and
            // FormatException for non-numeric text.
            ist.raporID = Convert.ToInt32(fSevk.MedulaRaporId);

           var result =_WSSevkIslemleri.mutatDisiAracRaporSil(ist);
            DBLayer.EntityManager ent = new DBLayer.EntityManager();
            // The id is cleared only after the service call returns, so a failed call leaves it
            // stored.
            fSevk.MedulaRaporId =null;
            ent.Update(fSevk);
            return result;
        }

    }
}
