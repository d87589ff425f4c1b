/*
 * Reads the data of one patient form and its related records, and stores a per-form status row for
 * each record kind. HizmetServis counts a doctor's examinations for one day. ServENabiz returns
 * the form with its patient, doctor and institution, then the province and district, bed name,
 * triage level, prescribed drugs, billable procedures, lab and radiology results and discharge
 * data. Each comes back as an entity or as one of the flat row types declared here. The raw-SQL
 * readers give each row a fresh NEWID string so the mapper has a key value, then map it with
 * QueryBase.FromSQL(...).Fetch(...). KaydetSolriRaENabiz keeps which record kinds went through and
 * the last error text and code.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenromex.Hastane.Entities;
using System.ComponentModel.DataAnnotations;
using Fenromex.Helper;
using Fenromex.DBLayer;
using Fenromex.DBLayer.Attributes;
using Fenromex.Hastane.BO;
using Fenromex.DBLayer.Queries;
using Fenromex.DBLayer.SQL;

namespace Fenromex.Hastane.Servisler
{
    /// <summary>
    /// Static day counters for one doctor. Neither method uses instance state, so they can be
    /// called without a UserInfo.
    /// </summary>
    public class HizmetServis
    {

        /// <summary>
        /// Adds three separate counts for the doctor on Tarih. The first counts outpatient forms
        /// under the contract that carry the normal examination flag. The second counts
        /// appointments of type 'N' for unit type 'P' with FormID 0, IsSetHastaID and the contract.
        /// The third counts such appointments with HastaID 0 and KayitSekli 'W', and does not
        /// filter by contract.
        /// </summary>
        public static Int32 DoktoraKayitliNormalMuayene(int DoktorID, int SozlesmeID, DateTime Tarih)
        {
           // The two flags are OR-ed into one FormFlag value. How a combined flag is matched is up
           // to HastaFormQuery. The date range comes from DateTimeHelper.MinTarih and MaxTarih of
           // Tarih, while the appointment queries below pass Tarih itself as both bounds.
           var iDigerleri = HastaFormQuery.GetCount(new HastaFormQueryInfo()
            {
                TarihBas = Fenromex.Helper.DateTimeHelper.MinTarih(Tarih),
                TarihBit = Fenromex.Helper.DateTimeHelper.MaxTarih(Tarih),
                SonDoktorID = DoktorID,
                SozlesmeID = SozlesmeID,
                FormFlag = HastaFormFlag.TedaviTuruAyaktan | HastaFormFlag.HasNormalMuayene ,          
            });

            // Restricted to the contract and to appointments with IsSetHastaID set. RandevuTip 'N'
            // and BirimTip 'P' are shared with the next query.
            Int32 iRDVar = RandevuQuery.GetCount(new RandevuQueryInfo()
            {
                SozlesmeID = SozlesmeID,
                BirimID = DoktorID,
                BirimTip = "P",
                TarihBas = Tarih,
                TarihBit = Tarih,
                FormID = 0,
                RandevuTip = "N",
                IsSetHastaID = true
            });

            // No SozlesmeID here, so these appointments are counted whatever contract they belong
            // to. KayitSekli 'W' and HastaID 0 narrow the set instead.
            Int32 iRDYok = RandevuQuery.GetCount(new RandevuQueryInfo()
            {
                BirimID = DoktorID,
                BirimTip = "P",
                TarihBas = Tarih,
                TarihBit = Tarih,
                FormID = 0,
                HastaID = 0,
                RandevuTip = "N",
                KayitSekli = "W"
            });

            // Worked example: 4 forms, 2 appointments from the second query and 1 from the third
            // return 7.
            return iDigerleri + iRDVar + iRDYok;
        }


        /// <summary>
        /// Counts only outpatient forms with the emergency examination flag for the doctor,
        /// contract and day. Unlike the normal variant, no appointment counts are added.
        /// </summary>
        public static Int32 DoktoraKayitliAcilMuayene(int DoktorID, int SozlesmeID, DateTime Tarih)
        {
            var iDigerleri = HastaFormQuery.GetCount(new HastaFormQueryInfo()
            {
                TarihBas = Fenromex.Helper.DateTimeHelper.MinTarih(Tarih),
                TarihBit = Fenromex.Helper.DateTimeHelper.MaxTarih(Tarih),
                SonDoktorID = DoktorID,
                SozlesmeID = SozlesmeID,
                FormFlag = HastaFormFlag.TedaviTuruAyaktan | HastaFormFlag.HasAcilMuayene,
            });

            return iDigerleri;
        }
    }

    /// <summary>
    /// Row shape for ReceteIlacBilgisiGonder. Property names match the query's column aliases,
    /// which is how the mapper fills them. NEWID carries the per-row key that the query generates.
    /// </summary>
    public class tempIlac
    {
        [PrimaryKey("NEWID")]
        public string NEWID { get; set; }
        public Double kullanimDoz2 { get; set; }
        public Int32 adet { get; set; }
        public Int32 kullanimSekli { get; set; }
        public String KullanimSekliAdi { get; set; }
        public String BARKOD { get; set; }
        public String ADI { get; set; }
        public Int32 kullanimDoz1 { get; set; }
        public Int32 kullanimPeriyotBirimi { get; set; }
        public Int32 kullanimPeriyot { get; set; }      
    }


    /// <summary>
    /// Row shape filled by getIslemKayit. Each property is matched to the SQL alias of the same
    /// name.
    /// </summary>
    public class tempHastaFormIslemler
    {
        [PrimaryKey("NEWID")]
        public string NEWID { get; set; }
        public DateTime GERCEKLESME_ZAMANI { get; set; }
        public DateTime KABUL_ZAMANI { get; set; }
        public string ISLEM_KODU { get; set; }
        public string ISLEM_ADI { get; set; }
        public DateTime ISLEM_ZAMANI { get; set; }
        public int ADET { get; set; }
        public decimal HASTA_TUTARI { get; set; }
        public decimal KURUM_TUTARI { get; set; }
        public string RANDEVU_ZAMANI { get; set; }
        public int ISLEM_REFERANS_NUMARASI { get; set; }
        public string KULLANICI_KIMLIK_NUMARASI { get; set; }
        public string GSS_ISLEM_TIPI { get; set; }
        public string BOLUM_ADI { get; set; }
        public string SKRS_KODU { get; set; }
    }

    /// <summary>
    /// Generic key/code/value row. getYatakAdi reuses it with an empty Code and the bed name in
    /// Value.
    /// </summary>
    public class CodeSystem
    {
        [PrimaryKey("NEWID")]
        public string NEWID { get; set; }
        public string Code { get; set; }
        public string Value { get; set; }

    }

    /// <summary>
    /// Row shape returned by getHastaneBilgileri. Both properties carry PrimaryKey, so the pair
    /// acts as the key.
    /// </summary>
    public class tempHastaneBilgileri
    {
        [PrimaryKey("HastaneSkrsKodu")]
        public string HastaneSkrsKodu { get; set; }
        [PrimaryKey("SolriRaSifre")]
        public string SolriRaSifre { get; set; }
    }

    /// <summary>
    /// Row shape returned by getIlIlceBilgisi. ADI holds the name from ILLER and ILCE_ADI the name
    /// from ILCELER.
    /// </summary>
    public class IlIlce
    {
        [PrimaryKey]
        public string NEWID { get; set; }
        public string ADI { get; set; }
        public string ILCE_ADI { get; set; }
    }

    /// <summary>
    /// Per-user service. The single _DbTable created in the constructor is reused by every
    /// taniAdiDuzelt call on the same instance, so that call replaces the table's SQL and contents
    /// each time.
    /// </summary>
    public class ServENabiz : BaseServis
    {
        Parametre _Parametre = null;
        DbTable _DbTable = null;

        public ServENabiz(UserInfo userInfo) : base(userInfo)
        {
            // The cast requires GetParametreTable to return a Parametre; any other non-null type
            // throws InvalidCastException here.
            _Parametre = (Parametre)userInfo.GetParametreTable();
            _DbTable = new Fenromex.DBLayer.SQL.DbTable();
        }

        #region Hasta Kayit

        /// <summary>
        /// Loads one form by FormID. It uses left joins along Hastası, Uyruk, HastaFormYeniDogan,
        /// ServisHastaList, FormunDoktoru, AnlasmaliKurumu and Bransi, so a missing related row
        /// does not hide the form. Whatever Single yields for the filter is returned unchanged.
        /// </summary>
        public HastaForm hastaKayit(int FormID)
        {
            var query = QueryBase.From("HastaForm" ,"HF")
                    .LeftJoin("HF.Hastası" ,"H")
                    .LeftJoin("H.Uyruk","UY")
                    .LeftJoin("HF.HastaFormYeniDogan" ,"HFYD" )
                    .LeftJoin("HF.ServisHastaList" ,"SH" )
                    .LeftJoin("HF.FormunDoktoru" ,"P" )
                    .LeftJoin("HF.AnlasmaliKurumu" ,"AK" )
                    .LeftJoin("P.Bransi"  ,"B")
                    .WhereAdd("HF.FormID = ?", FormID);

            query.ShowSQL(); 

            HastaForm ent =  query.Single<HastaForm>();

            return ent;

        }

        //IlIlce
        public IlIlce getIlIlceBilgisi(int IlceID)
        {
            // Joins each district to its province through ILCE.IL_ID = IL.KOD_ID and picks the
            // district by ILCE_ID. NEWID() fills the key column that IlIlce needs. IlceID is an
            // int, so formatting it into the text inserts only an optional minus sign and digits.
            var sqlstr = string.Format(
                                        @"select  NEWID = CONVERT(VARCHAR(200),NEWID()),
	                                        IL.ADI,ILCE_ADI=ILCE.ADI 
                                        from 
	                                        ILCELER ILCE(NOLOCK) ,                                           
	                                        ILLER  IL (NOLOCK) 
                                        where
                                        ILCE.IL_ID=IL.KOD_ID AND 
                                        ILCE.ILCE_ID={0}
                                            ", IlceID);

            var sql = new Select(sqlstr);

            var ent = QueryBase.FromSQL(sql).Fetch("IlIlce").Single<IlIlce>();

            return ent;
        }

        //YATAK
        public string getYatakAdi(int YatakID)
        {
            // Reads the YATAK column of the bed as Value and an empty Code, so the row fits the
            // CodeSystem shape.
            var sqlstr = string.Format(
                                       @"select  NEWID = CONVERT(VARCHAR(200),NEWID()), Code='',Value=YATAK from YATAKLAR WHERE YATAK_ID={0}
                                            ", YatakID);

            var sql = new Select(sqlstr);

            var ent = QueryBase.FromSQL(sql).Fetch("CodeSystem").Single<CodeSystem>();

            // When no row is mapped, the caller gets an empty string instead of null.
            if (ent != null)
            {
                return ent.Value;
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// Turns the form's TriajDurumu into a reversed three-step code: 1 and 2 give "3", 3 gives
        /// "2", and 4 and 5 give "1". A form with no DoktorTaniTedaviSevk row, or any other value,
        /// gives "0". Example: TriajDurumu 4 returns "1".
        /// </summary>
        public string getTriajDurumuSys(int FormID)
        {
            // FormID is passed as a query parameter here, unlike the raw-SQL readers, which format
            // ids into the text.
            var diagnosisEnt = QueryBase.From("DoktorTaniTedaviSevk" , "DT")
                           .WhereAdd("DT.FORM_ID = ?" , FormID).Single<DoktorTaniTedaviSevk>();

            if (diagnosisEnt == null)
                return "0";


            if (diagnosisEnt.TriajDurumu == 1)
                return "3";
            if (diagnosisEnt.TriajDurumu == 2)
                return "3";
            if (diagnosisEnt.TriajDurumu == 3)
                return "2";
            if (diagnosisEnt.TriajDurumu == 4)
                return "1";
            if (diagnosisEnt.TriajDurumu == 5)
                return "1";

            return "0";
        }

        /// <summary>
        /// Same lookup as getTriajDurumuSys, but returns the label for levels 1 to 5. It returns
        /// the string "0", not an empty string, when there is no row or the level is outside 1 to
        /// 5.
        /// </summary>
        public string getTriajDurumu(int FormID)
        {
            var diagnosisEnt = QueryBase.From("DoktorTaniTedaviSevk", "DT")
                           .WhereAdd("DT.FORM_ID = ?", FormID).Single<DoktorTaniTedaviSevk>();

            if (diagnosisEnt == null)
                return "0";


            if (diagnosisEnt.TriajDurumu == 1)
                return "1.Kademe Resüstasyon";
            if (diagnosisEnt.TriajDurumu == 2)
                return "2.Kademe Çok Acil";
            if (diagnosisEnt.TriajDurumu == 3)
                return "3.Kademe Acil";
            if (diagnosisEnt.TriajDurumu == 4)
                return "4.Kademe Bekleyebilir";
            if (diagnosisEnt.TriajDurumu == 5)
                return "5.Kademe Acil Değil";

            return "0";
        }

        #endregion

        #region Recete

        //Ilac
        public List<tempIlac> ReceteIlacBilgisiGonder(Int32 ereceteID)
        {
            // Lists the drugs of one prescription with name, barcode, dose, period, count and
            // usage form name. The joins are inner joins in the WHERE clause, so a drug is left
            // out in three cases. Its list entry may have a non-numeric barcode or an empty name,
            // or its kullanimSekli may have no SkrsIlacKullanimSekli.Kodu. The parts after -- are
            // SQL comments and filter nothing. ereceteID is an int, so only digits enter the text.
            string sqltext = string.Format(@"SELECT
                                                NEWID = CONVERT(VARCHAR(200),NEWID()),
	                                            EIL.ADI,
	                                            EIL.BARKOD,
	                                            ERECETE_ILAC.kullanimDoz1,
	                                            ERECETE_ILAC.kullanimPeriyotBirimi,	
	                                            ERECETE_ILAC.kullanimSekli,
	                                            ERECETE_ILAC.kullanimDoz2,
	                                            ERECETE_ILAC.kullanimPeriyot,
	                                            ERECETE_ILAC.adet,
                                                KullanimSekliAdi=SkrsIlacKullanimSekli.Adi
                                            FROM 
	                                            ERECETE_ILAC , 
	                                            ERECETE, 
	                                            --SKRS_ILAC SKRS,
	                                            ERECETE_ILAC_LISTESI EIL,
                                                SkrsIlacKullanimSekli
                                            WHERE 
	                                            ERECETE.ID = ERECETE_ILAC.RECETE_ID AND
	                                            ERECETE_ILAC.RECETE_ID = {0} AND
	                                            --SKRS.BARKODU = EIL.BARKOD AND
                                                ERECETE_ILAC.kullanimSekli=SkrsIlacKullanimSekli.Kodu and
	                                            ISNUMERIC(EIL.BARKOD) = 1 AND 
	                                            ISNULL(EIL.ADI,'') != '' AND 
	                                            ERECETE_ILAC.ILAC_ID = EIL.ID --AND 
	                                            --(CASE WHEN SKRS.AKTIF = 1 THEN 1 
		                                         --   WHEN coalesce(GUNCELLENMETARIHI,OLUSTURULMATARIHI,getdate())  > ERECETE.receteTarihi THEN 1 ELSE 0 END) = 1 ", ereceteID);

            var sql = new Select(sqltext);
            
            // AsList returns every matched row, one per drug line of the prescription, or an empty
            // list when none match.
            var ent = QueryBase.FromSQL(sql).Fetch("tempIlac").AsList<tempIlac>();

            return ent;
        }

        //RaporDoktor
        public List<RaporDoktor> getRaporDoktorlari(int RaporID)
        {
            // Returns every RaporDoktor row of the report. Personel is left-joined, so a row with
            // no matching staff record is still listed.
            var query = QueryBase.From("RaporDoktor", "RD" )
                    .LeftJoin("RD.Personel" ,"P" )
                    .WhereAdd("RD.RAPOR_ID = ?" , RaporID);

            List<RaporDoktor> ent = query.AsList<RaporDoktor>();

            return ent;
        }

        //SolriRaParametre
        public tempHastaneBilgileri getHastaneBilgileri()
        {
            // There is no WHERE clause, so the result depends on how many rows SolriRaParametre
            // holds and on how Single treats more than one.
            String sqltext = @"select NEWID = CONVERT(VARCHAR(200),NEWID()),  HastaneSkrsKodu,SolriRaSifre from SolriRaParametre (nolock)";

            var ent = QueryBase.FromSQL(sqltext).Fetch("tempHastaneBilgileri","T").Single<tempHastaneBilgileri>();

            return ent;
        }
     
        #endregion

        #region Islem


        /// <summary>
        /// Lists the procedure items of one form that are to be sent. Cancelled items are skipped
        /// (IPTAL_FLG other than 'H'), and so are items with MEDULAYA_GONDER 'H'. Also skipped are
        /// services whose GSS_ISLEM_TIPI is 'Medulaya Gönderme', and items where neither the
        /// service nor its type has a GSS_ISLEM_TIPI.
        /// </summary>
        public List<tempHastaFormIslemler> getIslemKayit(Int32 FormID)
        {
            // GERCEKLESME_ZAMANI is the first non-null of ONAY_TARIH, ISLEM_TARIHI and TARIH.
            // HASTA_TUTARI is the patient amount minus any discount, times 100/108, rounded to 2
            // places: 54 with no discount gives 50.00. The department name and code fall back from
            // the branch of the form's last doctor, to the service's own branch code when above 0,
            // to the applying doctor's branch.
            string sqltext = string.Format(
                                        @"SELECT 
                                           NEWID = CONVERT(VARCHAR(200),NEWID()),
	                                        GERCEKLESME_ZAMANI = COALESCE(HFI.ONAY_TARIH,HFI.ISLEM_TARIHI,HFI.TARIH),
                                            ISLEM_KODU = H.KOD_TEXT,
                                            ISLEM_ADI = H.ADI,
                                            GIRISIMSEL_ISLEM_KODU = ISNULL(HFI.PAKET_KOD,''),
                                            ISLEM_ZAMANI=HFI.TARIH,
                                            ADET=HFI.MIKTAR,
                                            HASTA_TUTARI = ROUND ((HFI.HASTA_TUTAR - ISNULL(HFI.HASTA_INDIRIM,0))*100/108,2),
                                            KURUM_TUTARI = HFI.KURUM_TUTAR,
                                            RANDEVU_ZAMANI='',
                                            ISLEM_REFERANS_NUMARASI=HFI.ITEM_ID,
                                            KULLANICI_KIMLIK_NUMARASI='',                                         
                                            GSS_ISLEM_TIPI = COALESCE(H.GSS_ISLEM_TIPI,HT.GSS_ISLEM_TIPI,''),
                                            BOLUM_ADI = COALESCE(SB.SKRS_ADI,SBH.SKRS_ADI,SBU.SKRS_ADI),
                                            SKRS_KODU = COALESCE(SB.SKRS_KODU,SBH.SKRS_KODU,SBU.SKRS_KODU,''),
                                            KABUL_ZAMANI=HF.TARIH
                                        FROM
										HASTA_FORM HF (NOLOCK)
											LEFT OUTER JOIN PERSONEL P (NOLOCK)
												LEFT OUTER JOIN SEVK_BOLUMLERI SB (NOLOCK) ON SB.GSS_KODU = P.BRANS_KODU
											ON P.PERSONEL_ID = HF.SON_DOKTOR_ID ,
                                           HASTA_FORM_ITEM HFI (NOLOCK)
												LEFT OUTER JOIN PERSONEL PU (NOLOCK)
													LEFT OUTER JOIN SEVK_BOLUMLERI SBU (NOLOCK) ON SBU.GSS_KODU = PU.BRANS_KODU
												ON PU.PERSONEL_ID = HFI.UYGULAYAN_DOKTOR_ID ,
										   HIZMETLER H(NOLOCK) 
												LEFT OUTER JOIN SEVK_BOLUMLERI SBH (NOLOCK) ON SBH.GSS_KODU = H.MEDULA_BRANS_KODU AND H.MEDULA_BRANS_KODU >  0,
										HIZMET_TURU HT (NOLOCK)
                                         WHERE   
										HFI.FORM_ID = HF.FORM_ID  AND
										HFI.HIZMET_ID = H.KOD_ID  AND
										H.TUR_ID = HT.KOD_ID  AND
				                        ISNULL(HFI.MEDULAYA_GONDER,'E') != 'H' AND
                                            ISNULL(H.GSS_ISLEM_TIPI,'') != 'Medulaya Gönderme' AND
					                        COALESCE(H.GSS_ISLEM_TIPI,HT.GSS_ISLEM_TIPI,'') != '' AND
                                            HFI.FORM_ID = {0} AND  
                                            ISNULL(HFI.IPTAL_FLG,'H') = 'H'", FormID);
            

            var sql = new Select(sqltext);

            var ent = QueryBase.FromSQL(sql).Fetch("tempHastaFormIslemler").AsList<tempHastaFormIslemler>();

            return ent;
        }

        #endregion

        /// <summary>
        /// Reads the status row of a form. KaydetSolriRaENabiz uses a null result to decide that a
        /// new row must be created.
        /// </summary>
        public SolriRaENabiz GetSolriRaENabiz(Int32 FormID)
        {
            SolriRaENabiz ent = QueryBase.From("SolriRaENabiz", "S")
                                           .WhereAdd("S.FormID = ?", FormID).Single<SolriRaENabiz>();

            return ent;
        }

        /// <summary>
        /// Updates the form's status row after one step, creating it when missing. Gonderildi is
        /// reset to 0 on each call and set to 1 only when basarili is true, so it reflects just the
        /// latest call. kayitType chooses which field changes. An unrecognised kayitType still
        /// saves the reset Gonderildi and any error fields.
        /// </summary>
        public SolriRaENabiz KaydetSolriRaENabiz(Int32 FormID , string sysTakipNo , string kayitType , Boolean yapildiMi , string hataMesaji , Boolean basarili , string hataKodu)
        {
            EntityManager emHasta = new EntityManager();

            SolriRaENabiz sneEnt = GetSolriRaENabiz(FormID);

            if (sneEnt == null)
            {
                sneEnt = new SolriRaENabiz();
                sneEnt.FormID = FormID;
            }

            // The error text is written only when yapildiMi is false and is not cleared on
            // success, so a later successful call keeps the earlier text. Example: kayitType
            // "IslemKayit" with message "timeout" stores "IslemKayit : timeout".
            if (yapildiMi==false)
            {
                sneEnt.HataAcklm = kayitType + " : " + hataMesaji;
            }

            sneEnt.Gonderildi = 0;

            // Any code other than "S0000", including null, overwrites HataKodu. "S0000" leaves the
            // stored code as it was.
            if (hataKodu != "S0000")
            {
                sneEnt.HataKodu =  hataKodu;
            }
            
            if (basarili)
            {
                sneEnt.Gonderildi = 1;
            }
            // HastaKayit stores only the tracking number. Each of the other five kinds sets its
            // own flag to 1 when yapildiMi is true and to 0 otherwise, leaving the other flags
            // untouched.
            if (kayitType == "HastaKayit")
            {
                sneEnt.SysTakipNo = sysTakipNo;
            }
            else if (kayitType == "IslemKayit")
            {
                sneEnt.IslemKayit = 0;
                if (yapildiMi)              
                    sneEnt.IslemKayit = 1; 
            }
            else if (kayitType == "FaturaKayit")
            {
                sneEnt.FaturaKayit = 0;
                if (yapildiMi)
                    sneEnt.FaturaKayit = 1;
            }
            else if (kayitType == "LabSonucKayit")
            {
                sneEnt.LabSonucKayit = 0;
                if (yapildiMi)
                    sneEnt.LabSonucKayit = 1;
            }
            else if (kayitType == "MuayeneKayit")
            {
                sneEnt.MuayeneKayit = 0;
                if (yapildiMi)
                    sneEnt.MuayeneKayit = 1;
            }
            else if (kayitType == "CikisKayit")
            {
                sneEnt.CikisKayit = 0;
                if (yapildiMi)
                    sneEnt.CikisKayit = 1;
            }
            else if (kayitType == "sil")
            {
                // The delete branch clears the tracking number and writes "silindi" over any error
                // text set above. The per-kind flags keep their values.
                sneEnt.SysTakipNo = "";
                sneEnt.Gonderildi = 0;
                sneEnt.HataAcklm = "silindi";                    
            }
                // One Save covers both a new entity and one loaded by GetSolriRaENabiz, and the
                // transaction spans only this save.
                emHasta.BeginTransaction();
                emHasta.Save(sneEnt);
                emHasta.CommitTransaction();
            
            

            return sneEnt;

        }

        //LabSonucKayit
        public List<tempLabSonuclari> getLabSonuc(Int32 FormID)
        {
           // Unions approved lab results (LAB_RAD 'L') with approved radiology reports (LAB_RAD
           // 'R') of one form into one row shape. For lab rows, the name gets ' - ' and ALT_ADI
           // appended when ALT_ADI is non-empty, and the result is BULGU followed by TEXT_BULGU.
           // The in-range flag is 1 when HL is empty. Radiology rows take their times from the
           // form item, falling back to TARIH, and always carry flag 1.
           string sqltext = string.Format(
                                         @"SELECT 
                                            NEWID = CONVERT(VARCHAR(200),NEWID()),
                                            LAB_RAD = 'L',
                                            ISLEM_REFERANS_NUMARASI = FORMITEMID,
                                            TETKIK_ORNEK_NUMARASI = NUMUNE_ID,
                                            TETKIK_ORNEGININ_ALINDIGI_ZAMAN = ALINDI_TARIHI,
                                            TETKIK_ORNEGININ_KABUL_ZAMANI = TESLIM_TARIHI,
                                            TETKIK_SONUC_TARIHI = ISNULL(SONUC_TARIH,ONAY_TARIHI),
                                            TETKIK_SONUC_ONAY_TARIHI = ONAY_TARIHI,
                                            DIS_SONUC_ERISIM_BILGISI = '',
                                            TETKIK_SONUC_PARAMETRE_ADI = CASE WHEN ISNULL(ALT_ADI,'') != '' THEN ADI + ' - ' + ALT_ADI ELSE ADI END,
                                            TETKIK_SONUCU = ISNULL(BULGU,'') + ISNULL(TEXT_BULGU,''),
                                            TETKIK_SONUCU_BIRIMI = BIRIM,
                                            TETKIK_SONUCU_REFERANS_DEGERI = MINIMUM + ' - ' + MAXIMUM,
                                            TETKIK_SONUCU_REFERANS_DEGER_DEGER_ARALIGINDA_MI = CASE WHEN ISNULL(HL,'') = '' THEN 1 ELSE 0 END,
                                            LO.TEXT
                                            FROM 
                                            LAB_ORNEKLERI_VIEW LO
                                            WHERE
                                            LO.FORM_ID = {0} AND
                                            LO.ONAY_TARIHI IS NOT NULL


                                            UNION ALL

                                            SELECT 
                                            NEWID = CONVERT(VARCHAR(200),NEWID()),
                                            LAB_RAD = 'R',
                                            ISLEM_REFERANS_NUMARASI = HFI.ITEM_ID,
                                            TETKIK_ORNEK_NUMARASI = RAPOR_ID,
                                            TETKIK_ORNEGININ_ALINDIGI_ZAMAN = ISNULL(HFI.ISLEM_TARIHI,HFI.TARIH),
                                            TETKIK_ORNEGININ_KABUL_ZAMANI = ISNULL(HFI.ISLEM_TARIHI,HFI.TARIH),
                                            TETKIK_SONUC_TARIHI = ISNULL(HFI.ONAY_TARIH,HFI.TARIH),
                                            TETKIK_SONUC_ONAY_TARIHI = ISNULL(HFI.ONAY_TARIH,HFI.TARIH),
                                            DIS_SONUC_ERISIM_BILGISI = '',
                                            TETKIK_SONUC_PARAMETRE_ADI = H.ADI,
                                            TETKIK_SONUCU = RR.RAPOR,
                                            TETKIK_SONUCU_BIRIMI = '',
                                            TETKIK_SONUCU_REFERANS_DEGERI = '',
                                            TETKIK_SONUCU_REFERANS_DEGER_DEGER_ARALIGINDA_MI = 1,
                                            TEXT = ''
                                            FROM 
                                            RADYOLOJI_RAPOR RR,
                                            HASTA_FORM_ITEM HFI (NOLOCK),
                                            HIZMETLER H (NOLOCK)
                                            WHERE
                                            H.KOD_ID = HFI.HIZMET_ID AND
                                            HFI.FORM_ID = RR.FORM_ID AND
                                            RR.ITEM_ID = HFI.ITEM_ID AND
                                            HFI.ONAY_TARIH IS NOT NULL AND
                                            HFI.FORM_ID = {0}

                                            ORDER BY 1", FormID);

            var sql = new Select(sqltext);

            var ents = QueryBase.FromSQL(sql).Fetch("tempLabSonuclari").AsList<tempLabSonuclari>();

            List<tempLabSonuclari> lstEntNew = new List<tempLabSonuclari>();

            // Keeps only the first row met for each TETKIK_SONUC_PARAMETRE_ADI, even across
            // samples or across the lab and radiology halves. Example: rows named A, B, A yield A,
            // B. Two null names compare equal, so only one null-named row survives.
            foreach (var item in ents)
            {
                if (lstEntNew.Count(sonuc => sonuc.TETKIK_SONUC_PARAMETRE_ADI == item.TETKIK_SONUC_PARAMETRE_ADI) == 0)
                {
                    lstEntNew.Add(item);
                }
            }
            

            return lstEntNew;
        }

        /// <summary>
        /// Reads the discharge time and reason of a form. The time falls back from the ward stay
        /// row whose SH_ID equals the form's SH_MAX_ID, to SON_CIKIS_TARIHI, to MUAYENE_BITIS. The
        /// reason falls back from the ward stay to DTTS.CIKIS_ID, then to '', which an integer
        /// COALESCE turns into 0.
        /// </summary>
        public tempCikisBilgileri CikisKayit(Int32 FormID)
        {
            string sqltext = string.Format(
            @"SELECT  NEWID = CONVERT(VARCHAR(200),NEWID()),
                                                CIKIS_TARIHI=COALESCE(SH.CIKIS_TARIHI,HF.SON_CIKIS_TARIHI,DTTS.MUAYENE_BITIS),
                                                CIKISID=COALESCE(SH.CIKIS_NEDENI_ID, DTTS.CIKIS_ID,'')
                                          FROM  
                                                HASTA_FORM  HF(NOLOCK)
                                                LEFT OUTER JOIN SERVIS_HASTA SH (NOLOCK)  ON  HF.FORM_ID   = SH.FORM_ID AND HF.SH_MAX_ID = SH.SH_ID  
                                                LEFT OUTER JOIN DOKTOR_TANI_TEDAVI_SEVK DTTS (NOLOCK)  ON  HF.FORM_ID   = DTTS.FORM_ID
                                         WHERE 
                                                HF.FORM_ID ={0}
                                                ", FormID);

            Select sql = new Select(sqltext);

            tempCikisBilgileri ent = QueryBase.FromSQL(sql).Fetch("tempCikisBilgileri").Single<tempCikisBilgileri>();

            return ent;
        }

        /// <summary>
        /// Returns the ADI of the active ICD10YENI row for the code, or the given name when none
        /// exists. Single quotes in kodu are doubled so the value stays one SQL string literal, and
        /// a null kodu is looked up as ''.
        /// </summary>
        public String taniAdiDuzelt(String kodu, String adi)
        {
            string sqlstr = string.Format("select * from ICD10YENI WHERE KODU='{0}' AND AKTIF='1'", (kodu ?? "").Replace("'", "''"));

            // Replaces the shared table's SQL and reloads it, so rows from a previous call do not
            // remain.
            _DbTable.SetSql(sqlstr);

            _DbTable.Refresh();

            if (_DbTable.HasRows)
            {
                return _DbTable.GetValueStr("ADI");
            }

            return adi;
        }
    }
    /// <summary>
    /// Row shape returned by CikisKayit. Unlike the other row shapes here, it derives from
    /// BaseEntity.
    /// </summary>
    public class tempCikisBilgileri : BaseEntity
    {
        [PrimaryKey("NEWID")]
        public string NEWID { get; set; }
        public DateTime CIKIS_TARIHI { get; set; }
        public int CIKISID { get; set; }

    }
    /// <summary>
    /// Row shape shared by both halves of getLabSonuc, where LAB_RAD 'L' or 'R' marks the source.
    /// Lab rows fill TEXT from the view, and radiology rows leave it ''.
    /// </summary>
    public class tempLabSonuclari
    {
        [PrimaryKey("NEWID")]
        public string NEWID { get; set; }
        public Int32 ISLEM_REFERANS_NUMARASI { get; set; }
        public Int32 TETKIK_ORNEK_NUMARASI { get; set; }
        public DateTime TETKIK_ORNEGININ_ALINDIGI_ZAMAN { get; set; }
        public DateTime TETKIK_ORNEGININ_KABUL_ZAMANI { get; set; }
        public DateTime TETKIK_SONUC_TARIHI { get; set; }
        public DateTime TETKIK_SONUC_ONAY_TARIHI { get; set; }
        public String DIS_SONUC_ERISIM_BILGISI { get; set; }
        public String TETKIK_SONUC_PARAMETRE_ADI { get; set; }
        public String TETKIK_SONUCU { get; set; }
        public String TETKIK_SONUCU_BIRIMI { get; set; }
        public String TETKIK_SONUCU_REFERANS_DEGERI { get; set; }
        public Int32 TETKIK_SONUCU_REFERANS_DEGER_DEGER_ARALIGINDA_MI { get; set; }
        public String TEXT { get; set; }
        public String LAB_RAD { get; set; }

    }
}
