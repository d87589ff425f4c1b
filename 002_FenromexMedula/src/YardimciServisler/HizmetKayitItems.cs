/*
 * Turns the stored records of one form into the web-service DVO objects for a hizmet kayit
 * request, one DVO per row of a table-valued SQL function. Every reader method follows the same
 * pattern on the single shared dbTable: build the SELECT, add parameters in placeholder order,
 * Refresh, then read each row and advance with MoveNext. Because they all reuse that one DbTable,
 * calls on an instance must run one after another. GetAllItems chains the readers into one mixed
 * list, drops most groups for one examination code, and spreads a "4" or "C" ozelDurum onto the
 * tani items. The tahlil and diger readers also fill missing data from HizmetKayıtLabServis and
 * HizmetKayıtRaporServis.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenromex.DBLayer.SQL;
using Fenromex.Helper;
using Fenromex.Medula.Servis;
using Fenromex.Medula.hizmetKayitIslemleriWS;
using TedaviIslemBilgisiDVO = Fenromex.Medula.raporIslemleriWS.tedaviIslemBilgisiDVO;

namespace Fenromex.Medula.YardimciServisler
{
    public class HizmetKayitItems
    {
        /// <summary>
        /// Kept only to build the HizmetKayıtRaporServis in GetDigerIslemBilgisiItems.
        /// </summary>
        UserInfo userInfo;
        /// <summary>
        /// One DbTable for the whole instance; each reader replaces its SQL, parameters and rows,
        /// so a reader's rows must be fully read before the next reader is called.
        /// </summary>
        Fenromex.DBLayer.SQL.DbTable dbTable;
        
        /// <summary>
        /// Creates the instance's own DbTable, so separate instances do not share query state.
        /// </summary>
        public HizmetKayitItems(UserInfo UserInfo)
        {
            userInfo = UserInfo;
             dbTable = new DbTable();
        }

        /// <summary>
        /// Gathers every group of DVOs for FormID into a List&lt;object&gt; in a fixed order:
        /// muayene, tahlil, tani, kan, konsultasyon, malzeme, ilac, ameliyat, tetkik, yatis, diger.
        /// Any exception from a reader, such as the UyariException from the tahlil reader, ends the
        /// whole call with no partial result.
        /// </summary>
        public List<object> GetAllItems(int FormID)
        {
                        List<object> Result = new List<object>();
                
                        // The muayene DVO is read first because its sutKodu decides which other
                        // groups are read.
                        muayeneBilgisiDVO muayeneBilgisiDVO = GetMuayeneBilgisiItem(FormID);
                        // An examination row is sent only when it has a sutKodu; the reader
                        // returns an empty DVO when there are no rows, and that DVO is left out
                        // here.
                        if (!muayeneBilgisiDVO.sutKodu.IsEmpty())
                        {
                            Result.Add(muayeneBilgisiDVO);
                        }
                        bool OzelDurum4VeyaC = false;

                        if (muayeneBilgisiDVO != null) 
                        {
                            // When the examination code is "520021", every group except muayene
                            // and tani is left out of the result.
                            if (muayeneBilgisiDVO.sutKodu == "520021")
                            {
                                OzelDurum4VeyaC = true;
                            }
        	            }
                        if (!OzelDurum4VeyaC)
                        {
                            // Skipped under the "520021" code; otherwise the tahlil items may
                            // carry results fetched from the lab service.
                            List<tahlilBilgisiDVO> TahlilBilgisiItems = GetTahlilBilgisiItems(FormID);
                            Result.AddRange(TahlilBilgisiItems);
                        }
                        // Diagnoses are always read. The list is kept in a local because the loop
                        // below changes these same objects after they are added to Result.
                        List<taniBilgisiDVO> TaniBilgisiItems = GettTaniBilgisiItems(FormID);
                        Result.AddRange(TaniBilgisiItems);
                        // Same flag as above: kan through diger are all skipped together for the
                        // "520021" code.
                        if (!OzelDurum4VeyaC)
                        {
                            List<kanBilgisiDVO> kanBilgisiDVO = GetKanBilgisiItems(FormID);
                            Result.AddRange(kanBilgisiDVO);
                            List<konsultasyonBilgisiDVO> konsultasyonBilgisiDVO = GetKonsultasyonBilgisiItems(FormID);
                            Result.AddRange(konsultasyonBilgisiDVO);
                            List<malzemeBilgisiDVO> malzemeBilgisiDVO = GetMalzemeBilgisiItems(FormID);
                            Result.AddRange(malzemeBilgisiDVO);
                            List<ilacBilgisiDVO> ilacBilgisiDVO = GetIlacBilgisiItems(FormID);
                            Result.AddRange(ilacBilgisiDVO);
                            List<ameliyatveGirisimBilgisiDVO> ameliyatBilgisiDVO = GetAmeliyatBilgisiItems(FormID);
                            Result.AddRange(ameliyatBilgisiDVO);
                            List<tetkikveRadyolojiBilgisiDVO> tetkikveRadyolojiBilgisiDVO = GetTetkikveRadyolojiBilgisiItems(FormID);
                            Result.AddRange(tetkikveRadyolojiBilgisiDVO);
                            List<hastaYatisBilgisiDVO> hastaYatisBilgisiDVO = GetHastaYatisBilgisiItems(FormID);
                            Result.AddRange(hastaYatisBilgisiDVO);
                            List<digerIslemBilgisiDVO> digerIslemBilgisiDVO = GetDigerIslemBilgisiItems(FormID);
                            Result.AddRange(digerIslemBilgisiDVO);
                        }

                        // Looks through every collected item, of any DVO type, for an ozelDurum
                        // property by reflection, so each group that has that property takes part
                        // without a type check.
                        foreach (object Item in Result)
                        {
                            System.Reflection.PropertyInfo prop = Item.GetType().GetProperty("ozelDurum");
                            if (prop != null)
                            {
                                // Convert.ToString turns a null property value into an empty
                                // string, so items with no ozelDurum simply fail the "4"/"C" test.
                                string OzelDurum = Convert.ToString(prop.GetValue(Item, null));
                                // The first item in list order whose ozelDurum is "4" or "C" wins.
                                // For example, if the muayene item has "C", every tani item gets
                                // "C" even when a later item has "4".
                                if (ObjectHelper.In(OzelDurum, "4", "C"))
                                {
                                    // Writes through the TaniBilgisiItems references; these are
                                    // the same objects already in Result, so the returned list
                                    // shows the change.
                                    foreach (taniBilgisiDVO eItem in TaniBilgisiItems)
                                    {
                                        eItem.ozelDurum = OzelDurum;
                                    }
                                    // Stops after the first match, so at most one value is copied
                                    // onto the tani items.
                                    break;
                                }
                            }
                        }

                        return Result;
        }

        /// <summary>
        /// Reads the kan rows for a form. When ItemID is above zero, only the row whose
        /// hizmetSunucuRefNo equals it is returned. With no rows, the result is an empty list,
        /// never null.
        /// </summary>
        public List<kanBilgisiDVO> GetKanBilgisiItems(int FormID, int ItemID = 0)
        {
                    
                        List<kanBilgisiDVO> Result = new List<kanBilgisiDVO>();
                
                        // The "(?)" passes FormID to the table-valued function; the optional WHERE
                        // adds a second positional placeholder after it.
                        string cmd = "SELECT * FROM [dbo].[Medula.hizmetKayit.kanBilgisi] (?)";
                        
                        if (ItemID > 0)
                        {
                            cmd += " WHERE hizmetSunucuRefNo = ?";
                        }
                
                        dbTable.SetSql(cmd);
                
                        // Parameters are added in the same order as the "?" placeholders: FormID
                        // always first, ItemID second only when the WHERE clause was added.
                        dbTable.AddParam(FormID);
                        
                        if (ItemID > 0)
                        {
                            dbTable.AddParam(ItemID);
                        }
                        
                        // Runs the query on the shared dbTable; the GetValue calls below read the
                        // current row of this result.
                        dbTable.Refresh();
                
                        if (!dbTable.HasRows) 
                        {
                            return Result;
                        }
                
                        // Reads the current row, then MoveNext advances, so each pass of the loop
                        // maps exactly one row.
                        for (int i = 0; i < dbTable.Count(); i++)
                        {
                            kanBilgisiDVO eItem = new kanBilgisiDVO();
                
                            eItem.adet =  dbTable.GetValueInt("adet");
                            // The integer branch code is sent as its decimal string; the same
                            // int-to-string step is used for hizmetSunucuRefNo.
                            eItem.bransKodu = dbTable.GetValueInt("bransKodu").ToString();
                            eItem.drTescilNo = dbTable.GetValueStr("drTescilNo");
                            eItem.sutKodu = dbTable.GetValueStr("sutKodu");
                            eItem.hizmetSunucuRefNo = dbTable.GetValueInt("hizmetSunucuRefNo").ToString();
                            // Dates are sent as strings produced by ToDateString.
                            eItem.islemTarihi = dbTable.GetValueDT("islemTarihi").ToDateString();
                            eItem.isbtBilesenNo = dbTable.GetValueStr("IsbtBilesenNo");
                            eItem.isbtUniteNo = dbTable.GetValueStr("IsbtUniteNo");
                            eItem.ozelDurum = dbTable.GetValueStr("ozelDurum");
                            eItem.drAnesteziTescilNo = dbTable.GetValueStr("drAnesteziTescilNo");
                            // adetSpecified must be true or the XML serializer leaves adet out of
                            // the message; the same flag is set in every reader that fills adet.
                            eItem.adetSpecified = true;
                            Result.Add(eItem);
                            dbTable.MoveNext();
                        }
                        
                        return Result;
        }

        /// <summary>
        /// Reads the malzeme rows for a form, with the same optional ItemID filter on
        /// hizmetSunucuRefNo and the same empty-list result when there are no rows.
        /// </summary>
        public List<malzemeBilgisiDVO> GetMalzemeBilgisiItems(int FormID, int ItemID = 0)
        {
                    
                        List<malzemeBilgisiDVO> Result = new List<malzemeBilgisiDVO>();
                
                        string cmd = "SELECT * FROM [dbo].[Medula.hizmetKayit.malzemeBilgisi] (?)";
                        
                        if (ItemID > 0)
                        {
                            cmd += " WHERE hizmetSunucuRefNo = ?";
                        }
                
                        dbTable.SetSql(cmd);
                
                        dbTable.AddParam(FormID);
                        
                        if (ItemID > 0)
                        {
                            dbTable.AddParam(ItemID);
                        }
                        
                        // This is the only reader that sets a command timeout, 300, before running
                        // its query.
                        dbTable.SetCommandTimeout(300);
                        dbTable.Refresh();
                
                        if (!dbTable.HasRows) 
                        {
                            return Result;
                        }
                
                        for (int i = 0; i < dbTable.Count(); i++)
                        {
                            malzemeBilgisiDVO eItem = new malzemeBilgisiDVO();
                            
                            eItem.adet = dbTable.GetValueInt("adet");
                            eItem.adetSpecified = true;
                            eItem.barkod = dbTable.GetValueStr("barkod");
                            eItem.hizmetSunucuRefNo = dbTable.GetValueInt("hizmetSunucuRefNo").ToString();
                            eItem.islemTarihi = dbTable.GetValueDT("islemTarihi").ToDateString();
                            eItem.kodsuzMalzemeAdi = dbTable.GetValueStr("kodsuzMalzemeAdi");

                            // The unnamed-item price is sent only when it is above zero; a zero or
                            // negative price leaves kodsuzMalzemeFiyatiSpecified false, so the
                            // price is omitted from the message.
                            if (dbTable.GetValueDecimal("kodsuzMalzemeFiyati") > 0)
                            {
                                eItem.kodsuzMalzemeFiyati = Convert.ToDouble(dbTable.GetValueDecimal("kodsuzMalzemeFiyati"));
                                eItem.kodsuzMalzemeFiyatiSpecified = true;

                            }
                            eItem.malzemeKodu = dbTable.GetValueStr("malzemeKodu");
                            eItem.malzemeTuru = dbTable.GetValueStr("malzemeTuru");
                            eItem.paketHaric = dbTable.GetValueStr("paketHaric");
                            eItem.katkiPayi =  dbTable.GetValueStr("katkiPayi");
                            eItem.ozelDurum = dbTable.GetValueStr("ozelDurum");
                            eItem.kdv = dbTable.GetValueInt("kdv");
                            // kdv is always marked as specified, so a value of 0 is still sent.
                            eItem.kdvSpecified = true;

                            // malzemeBrans is set only for a positive branch value; otherwise the
                            // DVO field keeps its default.
                            if (dbTable.GetValueInt("malzemeBrans") > 0)
                            {
                                eItem.malzemeBrans = dbTable.GetValueInt("malzemeBrans").ToString();
                            }

                            eItem.firmaTanimlayiciNo = dbTable.GetValueStr("firmaTanimlayiciNo");
                            // The purchase date goes through the same ToDateString step as
                            // islemTarihi.
                            eItem.malzemeSatinAlisTarihi = dbTable.GetValueDT("malzemeSatinAlisTarihi").ToDateString();
                            eItem.donorId = dbTable.GetValueStr("donorId");
                            Result.Add(eItem);
                            dbTable.MoveNext();
                        }
                        
                        return Result;
        }
        
        /// <summary>
        /// Reads the ilac rows for a form, with the same optional ItemID filter and empty-list
        /// result as the other readers.
        /// </summary>
        public List<ilacBilgisiDVO> GetIlacBilgisiItems(int FormID, int ItemID = 0)
        {
                    
                        List<ilacBilgisiDVO> Result = new List<ilacBilgisiDVO>();
                
                        string cmd = "SELECT * FROM [dbo].[Medula.hizmetKayit.ilacBilgisi] (?)";
                        
                        if (ItemID > 0)
                        {
                            cmd += " WHERE hizmetSunucuRefNo = ?";
                        }
                
                        dbTable.SetSql(cmd);
                
                        dbTable.AddParam(FormID);
                        
                        if (ItemID > 0)
                        {
                            dbTable.AddParam(ItemID);
                        }
                        
                        dbTable.Refresh();
                
                        if (!dbTable.HasRows) 
                        {
                            return Result;
                        }
                
                        for (int i = 0; i < dbTable.Count(); i++)
                        {
                            ilacBilgisiDVO eItem = new ilacBilgisiDVO();
                            
                            eItem.adet = dbTable.GetValueInt("adet");
                            eItem.adetSpecified = true;
                            eItem.paketHaric = dbTable.GetValueStr("paketHaric");
                            // The decimal tutar column is converted to the DVO's double field.
                            eItem.tutar = Convert.ToDouble(dbTable.GetValueDecimal("tutar"));

                            // tutarSpecified is set only for a positive amount, so a zero tutar is
                            // not sent.
                            if (eItem.tutar > 0 && eItem.tutar != null)
                            {
                                eItem.tutarSpecified = true;
                            }

                            eItem.barkod = dbTable.GetValueStr("barkod");
                            eItem.hizmetSunucuRefNo = dbTable.GetValueInt("hizmetSunucuRefNo").ToString();
                            eItem.islemTarihi = dbTable.GetValueDT("islemTarihi").ToDateString();
                            eItem.ilacTuru = dbTable.GetValueStr("ilacTuru");
                            eItem.aciklama = dbTable.GetValueStr("aciklama");
                            eItem.ozelDurum = dbTable.GetValueStr("ozelDurum");
                            Result.Add(eItem);
                            dbTable.MoveNext();
                        }
                        
                        return Result;
        }
                

        /// <summary>
        /// Reads the ameliyat ve girisim rows for a form, with the same optional ItemID filter and
        /// empty-list result.
        /// </summary>
        public List<ameliyatveGirisimBilgisiDVO> GetAmeliyatBilgisiItems(int FormID, int ItemID = 0)
        {
                   
                        List<ameliyatveGirisimBilgisiDVO> Result = new List<ameliyatveGirisimBilgisiDVO>();
                
                        string cmd = "SELECT * FROM [dbo].[Medula.hizmetKayit.ameliyatveGirisimBilgileri] (?)";
                        
                        if (ItemID > 0)
                        {
                            cmd += " WHERE hizmetSunucuRefNo = ?";
                        }
                
                        dbTable.SetSql(cmd);
                
                        dbTable.AddParam(FormID);
                        
                        if (ItemID > 0)
                        {
                            dbTable.AddParam(ItemID);
                        }
                        
                        dbTable.Refresh();
                
                        if (!dbTable.HasRows) 
                        {
                            return Result;
                        }
                
                        for (int i = 0; i < dbTable.Count(); i++)
                        {
                            ameliyatveGirisimBilgisiDVO eItem = new ameliyatveGirisimBilgisiDVO();
                            
                            eItem.adet = dbTable.GetValueInt("adet");
                            eItem.adetSpecified = true;
                            eItem.aciklama = dbTable.GetValueStr("aciklama");

                            // An RTF aciklama is converted to plain text and has no length limit
                            // applied here.
                            if (eItem.aciklama.IsRtfText())
                            {
                                eItem.aciklama = eItem.aciklama.RTFToText();
                            }
                            else if (!StringHelper.IsEmpty(eItem.aciklama))
                            {
                                // Non-empty plain text goes through Mid(0, 254), so at most the
                                // first 254 characters are kept.
                                eItem.aciklama = StringHelper.Mid(eItem.aciklama, 0,254);
                            }
                            else
                            {
                                // An empty or null aciklama becomes "", so the DVO never carries
                                // null here.
                                eItem.aciklama = "";
                            }
                            eItem.ayniFarkliKesi = dbTable.GetValueStr("ayniFarkliKesi");
                            eItem.bransKodu = dbTable.GetValueInt("bransKodu").ToString();
                            eItem.drTescilNo = dbTable.GetValueStr("drTescilNo");
                            eItem.hizmetSunucuRefNo = dbTable.GetValueInt("hizmetSunucuRefNo").ToString();
                            eItem.islemTarihi = dbTable.GetValueDT("islemTarihi").ToDateString();
                            eItem.sagSol = dbTable.GetValueStr("sagSol");
                            eItem.sutKodu = dbTable.GetValueStr("sutKodu");
                            eItem.euroscore = dbTable.GetValueStr("euroscore");
                            eItem.ozelDurum = dbTable.GetValueStr("ozelDurum");
                            eItem.drAnesteziTescilNo = dbTable.GetValueStr("drAnesteziTescilNo");
                            Result.Add(eItem);
                            dbTable.MoveNext();
                        }
                        
                        return Result;
        }
        
        /// <summary>
        /// Reads the tetkik ve radyoloji rows. The aciklama text is chosen from the row's
        /// TetkikSonuc and TetkikRapor columns by modality and by RaporGonderimSekli, then cut to a
        /// length limit.
        /// </summary>
        public List<tetkikveRadyolojiBilgisiDVO> GetTetkikveRadyolojiBilgisiItems(int FormID,
            int ItemID = 0)
        {
                    
                        List<tetkikveRadyolojiBilgisiDVO> Result = new List<tetkikveRadyolojiBilgisiDVO>();
                
                        string cmd = "SELECT * FROM [dbo].[Medula.hizmetKayit.tetkikveRadyolojiBilgisi] (?)";
                        
                        if (ItemID > 0)
                        {
                            cmd += " WHERE hizmetSunucuRefNo = ?";
                        }
                
                        dbTable.SetSql(cmd);
                        dbTable.AddParam(FormID);
                        if (ItemID > 0)
                        {
                            dbTable.AddParam(ItemID);
                        }
                        dbTable.Refresh();
                        if (!dbTable.HasRows) 
                        {
                            return Result;
                        }
                        
                        for (int i = 0; i < dbTable.Count(); i++)
                        {
                            tetkikveRadyolojiBilgisiDVO eItem = new tetkikveRadyolojiBilgisiDVO();

                            // These columns only steer how aciklama is built; they are not copied
                            // into the DVO.
                            string RaporGonderimSekli = dbTable.GetValueStr("RaporGonderimSekli");
                            string GssIslemTipi = dbTable.GetValueStr("GssIslemTipi");
                            int EK10C = dbTable.GetValueInt("EK10C");
                            string tedaviTuru = dbTable.GetValueStr("TedaviTuru");
                            string TetkikSonuc = dbTable.GetValueStr("TetkikSonuc");
                            string TetkikRapor = dbTable.GetValueStr("TetkikRapor");

                            // Null text becomes "" before RTFToText and Trim are called on it.
                            if (TetkikSonuc == null) TetkikSonuc = "";
                            if (TetkikRapor == null) TetkikRapor = "";
                            // TetkikRapor is always passed through RTFToText, whether or not it is
                            // RTF, and is trimmed afterwards.
                            TetkikRapor = TetkikRapor.RTFToText();
                            eItem.adet = dbTable.GetValueInt("adet");
                            eItem.adetSpecified = true;
                            eItem.accession = dbTable.GetValueStr("accession");
                            eItem.modality = dbTable.GetValueStr("modality");
                            TetkikRapor = TetkikRapor.Trim();
                            TetkikSonuc = TetkikSonuc.Trim();

                            // For modality "B" or "M", the report text is used, or the result text
                            // when the report is empty, and up to 3000 characters are kept.
                            if(eItem.modality == "B" || eItem.modality == "M")
                            {
                                eItem.aciklama = TetkikRapor;

                                if(eItem.aciklama.IsEmpty())
                                {
                                    eItem.aciklama = TetkikSonuc;
                                }
                                eItem.aciklama = eItem.aciklama.Mid(0,3000);
                            }
                            else 
                            {

                                // Other modalities start from result followed by report. For
                                // example, sonuc "A" and rapor "B" give "AB" unless one of the
                                // rules below replaces it.
                                eItem.aciklama = TetkikSonuc + TetkikRapor;
                                // "SONUCGITSIN" keeps only the result text, or the report text
                                // when the result is empty.
                                if(RaporGonderimSekli == "SONUCGITSIN")
                                {
                                    if(!TetkikSonuc.IsEmpty())
                                    {
                                        eItem.aciklama = TetkikSonuc;
                                    }
                                    else 
                                    {
                                        eItem.aciklama = TetkikRapor;
                                    }
                                }
                                else if(RaporGonderimSekli == "RAPORGITMESIN" && EK10C == 0 && TetkikSonuc.IsEmpty() && tedaviTuru != "Y")
                                {
                                    // Reached for "RAPORGITMESIN" only when EK10C is 0, the result
                                    // is empty and TedaviTuru is not "Y"; all text is dropped.
                                    // With a non-empty result the combined text stays.
                                    eItem.aciklama = "";
                                }

                                // Non-"B"/"M" text is limited to 200 characters after the rules
                                // above.
                                eItem.aciklama = eItem.aciklama.Mid(0,200);
                            }
                            eItem.ayniFarkliKesi = dbTable.GetValueStr("ayniFarkliKesi");
                            eItem.bransKodu = dbTable.GetValueInt("bransKodu").ToString();
                            eItem.drTescilNo = dbTable.GetValueStr("drTescilNo");
                            eItem.hizmetSunucuRefNo = dbTable.GetValueInt("hizmetSunucuRefNo").ToString();
                            eItem.islemTarihi = dbTable.GetValueDT("islemTarihi").ToDateString();
                            eItem.sagSol = dbTable.GetValueStr("sagSol");
                            eItem.sutKodu = dbTable.GetValueStr("sutKodu");
                            eItem.ozelDurum = dbTable.GetValueStr("ozelDurum");
                            eItem.drAnesteziTescilNo = dbTable.GetValueStr("drAnesteziTescilNo");
                            Result.Add(eItem);
                            dbTable.MoveNext();
                        }
                        
                        return Result;
        }
        

        /// <summary>
        /// Reads the tahlil rows for a form. A Patoloji row gets its single result from its own
        /// TetkikSonuc; every other row gets its results from HizmetKayıtLabServis after all rows
        /// are read.
        /// </summary>
        public List<tahlilBilgisiDVO> GetTahlilBilgisiItems(int FormID, int ItemID = 0)
        {
        
	                    List<tahlilBilgisiDVO> Result = new List<tahlilBilgisiDVO>();
	                
	                    string cmd = "SELECT * FROM [dbo].[Medula.hizmetKayit.tahlilBilgisi] (?)";
	                    
	                    if (ItemID > 0)
	                    {
	                        cmd += " WHERE hizmetSunucuRefNo = ?";
	                    }

                        // Stays 0 until a row gives a positive HastaID; it is passed to the lab
                        // service below.
                        int HastaID = 0;
	                    dbTable.SetSql(cmd);
	                    dbTable.AddParam(FormID);
	                    if (ItemID > 0)
	                    {
	                        dbTable.AddParam(ItemID);
	                    }
	                    dbTable.Refresh();
	                    if (!dbTable.HasRows) 
	                    {
	                        return Result;
	                    }
	                    for (int i = 0; i < dbTable.Count(); i++)
	                    {
	                        tahlilBilgisiDVO eItem = new tahlilBilgisiDVO();
	                        // Takes HastaID from the first row that has a positive value and
	                        // ignores later rows.
	                        if (HastaID <= 0)
	                        {
	                            HastaID = dbTable.GetValueInt("HastaID");
	                        }

	                        string GssIslemTipi = dbTable.GetValueStr("GssIslemTipi");
	                        string Sonuc = dbTable.GetValueStr("TetkikSonuc");
	                        string HizmetTipi = dbTable.GetValueStr("HizmetTipi"); 

	                        eItem.adet = dbTable.GetValueInt("adet");
	                        eItem.adetSpecified = true;
	                        eItem.bransKodu = dbTable.GetValueInt("bransKodu").ToString();
	                        eItem.drTescilNo = dbTable.GetValueStr("drTescilNo");
	                        eItem.hizmetSunucuRefNo = dbTable.GetValueInt("hizmetSunucuRefNo").ToString();
	                        eItem.islemTarihi = dbTable.GetValueDT("islemTarihi").ToDateString();
	                        eItem.sutKodu = dbTable.GetValueStr("sutKodu");
	                      
	                        eItem.ozelDurum = dbTable.GetValueStr("ozelDurum");
	                        eItem.drAnesteziTescilNo = dbTable.GetValueStr("drAnesteziTescilNo");
	                        if (HizmetTipi == "Patoloji")
	                        {
	                            // A Patoloji row needs a non-blank TetkikSonuc; a null or
	                            // whitespace-only result throws UyariException, which ends this
	                            // method and GetAllItems.
	                            if ((Sonuc ?? "").Trim().IsEmpty())
	                            {
	                                throw new UyariException("Tetkik Rapor Sonucu Girilmemiş.İşlem:");
	                            }
	                            tahlilSonucDVO tahlilSonucDVO = new tahlilSonucDVO();
	                            Sonuc = Sonuc.Trim();
	                            // The trimmed result is cut to 15 characters and sent as the only
	                            // tahlilSonucDVO, with tahlilTipi "0".
	                            tahlilSonucDVO.sonuc = Sonuc.Mid(0, 15);
	                            tahlilSonucDVO.tahlilTipi = "0";
	                            eItem.tahlilSonuclari = new tahlilSonucDVO[1];
	                            eItem.tahlilSonuclari[0] = tahlilSonucDVO;
	                        }
	                        Result.Add(eItem);
	                        dbTable.MoveNext();
	                    }
	                    
	                    // The lab service is created only when at least one row was read, using
	                    // the HastaID found above and the same FormID.
	                    if (Result.Count > 0)
	                    {
	                        HizmetKayıtLabServis HizmetKayıtLabServis = new HizmetKayıtLabServis(HastaID, FormID);
	                        foreach (tahlilBilgisiDVO tahlilBilgisiDVO in Result)
	                        {
	                            // Only rows without results, meaning the non-Patoloji rows, are
	                            // looked up by hizmetSunucuRefNo.
	                            if (tahlilBilgisiDVO.tahlilSonuclari == null)
	                            {
	                                tahlilBilgisiDVO.tahlilSonuclari = HizmetKayıtLabServis.GetTahlilSonuc(tahlilBilgisiDVO.hizmetSunucuRefNo);
	                            
	                                // When the first lookup returns an empty array,
	                                // GetTahlilSonuc2 is tried for the same refNo.
	                                if (tahlilBilgisiDVO.tahlilSonuclari.Length == 0)
	                                {
	                                    tahlilBilgisiDVO.tahlilSonuclari = HizmetKayıtLabServis.GetTahlilSonuc2(tahlilBilgisiDVO.hizmetSunucuRefNo);
	                                }
	                            }
	                        }
	                    }
	                    
	                    return Result;
        }

        /// <summary>
        /// Reads the yatis rows for a form, with the same optional ItemID filter and empty-list
        /// result. These rows carry start and end dates instead of an islemTarihi or adet.
        /// </summary>
        public List<hastaYatisBilgisiDVO> GetHastaYatisBilgisiItems(int FormID, int ItemID = 0)
        {
                    
                        List<hastaYatisBilgisiDVO> Result = new List<hastaYatisBilgisiDVO>();
                
                        string cmd = "SELECT * FROM [dbo].[Medula.hizmetKayit.yatisBilgisi] (?)";
                        if (ItemID > 0)
                        {
                            cmd += " WHERE hizmetSunucuRefNo = ?";
                        }
                        dbTable.SetSql(cmd);
                        dbTable.AddParam(FormID);
                        if (ItemID > 0)
                        {
                            dbTable.AddParam(ItemID);
                        }
                        dbTable.Refresh();
                        if (!dbTable.HasRows) 
                        {
                            return Result;
                        }
                        for (int i = 0; i < dbTable.Count(); i++)
                        {
                            hastaYatisBilgisiDVO eItem = new hastaYatisBilgisiDVO();
                            eItem.bransKodu = dbTable.GetValueInt("bransKodu").ToString();
                            eItem.drTescilNo = dbTable.GetValueStr("drTescilNo");
                            eItem.hizmetSunucuRefNo = dbTable.GetValueInt("hizmetSunucuRefNo").ToString();
                            eItem.refakatciGunSayisi = dbTable.GetValueInt("refakatciGunSayisi").ToString();
                            eItem.sutKodu = dbTable.GetValueStr("sutKodu");
                            eItem.ozelDurum = dbTable.GetValueStr("ozelDurum");
                            eItem.drAnesteziTescilNo = dbTable.GetValueStr("drAnesteziTescilNo");
                            // Both stay dates go through ToDateString like the other dates.
                            eItem.yatisBaslangicTarihi = dbTable.GetValueDT("yatisBaslangicTarihi").ToDateString();
                            eItem.yatisBitisTarihi = dbTable.GetValueDT("yatisBitisTarihi").ToDateString();
                            eItem.aciklama = dbTable.GetValueStr("aciklama");
                            Result.Add(eItem);
                            dbTable.MoveNext();
                        }
                        
                        return Result;
        }

        /// <summary>
        /// Reads the diger islem rows. Rows that have a TedaviRaporTuru but no raporTakipNo then
        /// try to get a report number from the reports that HizmetKayıtRaporServis returns for the
        /// same form.
        /// </summary>
        public List<digerIslemBilgisiDVO> GetDigerIslemBilgisiItems(int FormID, int ItemID = 0)
        {
        
            List<digerIslemBilgisiDVO> Result = new List<digerIslemBilgisiDVO>();
            string cmd = "SELECT * FROM [dbo].[Medula.hizmetKayit.digerIslemBilgisi] (?)";
            if (ItemID > 0)
            {
                cmd += " WHERE hizmetSunucuRefNo = ?";
            }
            dbTable.SetSql(cmd);
            dbTable.AddParam(FormID);
            if (ItemID > 0)
            {
                dbTable.AddParam(ItemID);
            }
            dbTable.Refresh();
            if (!dbTable.HasRows) 
            {
                return Result;
            }
            
            // Holds TedaviRaporTuru for each row, kept parallel to Result, so index i in both
            // lists describes the same row.
            List<string> DiyalizTipiItems = new List<string>();
            // Set when at least one row needs a report number; only then is the report service
            // called.
            bool TedaviRaporuYok = false;
            
            for (int i = 0; i < dbTable.Count(); i++)
            {
                digerIslemBilgisiDVO eItem = new digerIslemBilgisiDVO();
                
                string TedaviRaporTuru = dbTable.GetValueStr("TedaviRaporTuru");
                DiyalizTipiItems.Add(TedaviRaporTuru);
                eItem.adet =dbTable.GetValueInt("adet");
                eItem.adetSpecified = true;
                eItem.bransKodu = dbTable.GetValueInt("bransKodu").ToString();
                eItem.drTescilNo = dbTable.GetValueStr("drTescilNo");
                eItem.sutKodu = dbTable.GetValueStr("sutKodu");
                eItem.hizmetSunucuRefNo = dbTable.GetValueInt("hizmetSunucuRefNo").ToString();
                eItem.islemTarihi = dbTable.GetValueDT("islemTarihi").ToDateString();
                eItem.ozelDurum = dbTable.GetValueStr("ozelDurum");
                eItem.drAnesteziTescilNo = dbTable.GetValueStr("drAnesteziTescilNo");
                eItem.raporTakipNo = dbTable.GetValueStr("raporTakipNo");
                eItem.ayniFarkliKesi = dbTable.GetValueStr("ayniFarkliKesi");
                // An empty raporTakipNo is stored as "0"; later steps treat "0" as "no report
                // yet".
                if (eItem.raporTakipNo.IsEmpty())
                {
                    eItem.raporTakipNo = "0";
                }
                
                Result.Add(eItem);

                // Any TedaviRaporTuru other than "0", including an empty one, together with a "0"
                // report number triggers the report lookup.
                if (TedaviRaporTuru != "0" && eItem.raporTakipNo == "0")
                {
                    TedaviRaporuYok = true;
                }

                dbTable.MoveNext();
            }
            
            if (TedaviRaporuYok)
            {
                HizmetKayıtRaporServis HizmetKayıtRaporServis = new HizmetKayıtRaporServis(userInfo);
                
                // The reports are fetched once for the form and then matched against every row
                // that needs a number.
                List<raporIslemleriWS.raporCevapDVO> RaporCevapDVO = HizmetKayıtRaporServis.GetMedulaRaporlari(FormID);
                
                if (RaporCevapDVO.Count > 0)
                {
                    // Used as the end date for reports that have no bitisTarihi.
                    DateTime RaporMAxTarihi = Fenromex.Hastane.Servisler.Sabitler.NowDateTime;
                    for (int i = 0; i < Result.Count; i++)
                    {
                        digerIslemBilgisiDVO digerIslemBilgisiDVO = Result[i];
                        string diyalizTipiData = DiyalizTipiItems[i];
                        DateTime RaporBaslangicTarihiMAX = RaporMAxTarihi;
                        // Only rows with a non-empty type that still have "0" are matched; rows
                        // already holding a report number keep it.
                        if (!diyalizTipiData.IsEmpty() && digerIslemBilgisiDVO.raporTakipNo == "0")
                        {
                            
                            foreach (raporIslemleriWS.raporCevapDVO raporCevapDVO in RaporCevapDVO)
                            {
                                // The report's type is compared as a string; type "7" is treated
                                // as "5" for this match.
                                string diyalizTipi = raporCevapDVO.tedaviRapor.tedaviRaporTuru.ToString();
                                if (diyalizTipi == "7")
                                {
                                    diyalizTipi = "5";
                                }
                                // Reports of a different type are skipped for this row.
                                if (diyalizTipi != diyalizTipiData)
                                {
                                    continue;
                                }
                                string butKodu = "";
                                // Takes butKodu from the first islem whose sub-report for the
                                // row's type ("1", "3", "4", "5" or "6") has a non-empty butKodu.
                                // Other types leave butKodu "".
                                foreach (TedaviIslemBilgisiDVO tedaviIslemBilgisiDVO in raporCevapDVO.tedaviRapor.islemler)
                                {
                                    if (diyalizTipiData == "1")
                                    {
                                        butKodu = tedaviIslemBilgisiDVO.diyalizRaporBilgisi.butKodu;
                                    }
                                    if (diyalizTipiData == "6")
                                    {
                                        butKodu = tedaviIslemBilgisiDVO.eswlRaporBilgisi.butKodu;
                                    }
                                    if (diyalizTipiData == "3")
                                    {
                                        butKodu = tedaviIslemBilgisiDVO.eswtRaporBilgisi.butKodu; 
                                    }
                                    if (diyalizTipiData == "5")
                                    {
                                        butKodu = tedaviIslemBilgisiDVO.ftrRaporBilgisi.butKodu;
                                    }
                                    if (diyalizTipiData == "4")
                                    {
                                        butKodu = tedaviIslemBilgisiDVO.tupBebekRaporBilgisi.butKodu;
                                    }
                                    if (!butKodu.IsEmpty())
                                    {
                                        break;
                                    }
                                } 
                                
                                bool OK = false;

                                // The report counts as matching when Find locates the row's
                                // sutKodu inside butKodu.
                                if (butKodu.Find(digerIslemBilgisiDVO.sutKodu) >= 0)
                                {
                                    OK = true;
                                }
                                // Type "6" reports match on type and dates alone, whatever their
                                // butKodu.
                                if (diyalizTipiData == "6")
                                {
                                    OK = true;
                                }
                                // Report dates and islemTarihi are strings parsed with
                                // Convert.ToDateTime, so they must be in a format it accepts.
                                DateTime RaporBaslangici =Convert.ToDateTime(raporCevapDVO.tedaviRapor.raporDVO.baslangicTarihi);
                                DateTime RaporBitisi = RaporMAxTarihi;
                                if (!raporCevapDVO.tedaviRapor.raporDVO.bitisTarihi.IsEmpty())
                                {
                                    RaporBitisi = Convert.ToDateTime(raporCevapDVO.tedaviRapor.raporDVO.bitisTarihi);
                                }
                                DateTime IslemTarihi = Convert.ToDateTime(digerIslemBilgisiDVO.islemTarihi);
                                // For type "1", the first matching report that started on or
                                // before the islem date is taken, whatever its end date, and the
                                // search for this row stops.
                                if (diyalizTipiData == "1")
                                {
                                    if (OK == true && IslemTarihi >= RaporBaslangici)
                                    {

                                        digerIslemBilgisiDVO.raporTakipNo = raporCevapDVO.raporTakipNo.ToString();
                                        break;
                                    }
                                }
                                // Other types need the islem date between report start and end,
                                // both inclusive.
                                if (OK == true && IslemTarihi >= RaporBaslangici && IslemTarihi <= RaporBitisi)
                                {
                                    // The first report that fits gives the number and sets the
                                    // start date to beat.
                                    if (digerIslemBilgisiDVO.raporTakipNo == "0")
                                    {
                                        RaporBaslangicTarihiMAX = RaporBaslangici;
                                        digerIslemBilgisiDVO.raporTakipNo = raporCevapDVO.raporTakipNo.ToString(); 
                                    }
                                    else
                                    {
                                        // A later fitting report replaces it when its start is the
                                        // same or later. For example, with an islem on the 10th
                                        // and reports starting on the 1st and the 5th that both
                                        // cover it, the row ends with the 5th's number.
                                        if (RaporBaslangici >= RaporBaslangicTarihiMAX)
                                        {
                                            RaporBaslangicTarihiMAX = RaporBaslangici;
                                            digerIslemBilgisiDVO.raporTakipNo = raporCevapDVO.raporTakipNo.ToString();
                                        }
                                    }
                                }

                            }
                        }
                    }
                }
            }
            
            return Result;
        }

        /// <summary>
        /// Reads the konsultasyon rows for a form, with the same optional ItemID filter and
        /// empty-list result; no adet is sent for these rows.
        /// </summary>
        public List<konsultasyonBilgisiDVO> GetKonsultasyonBilgisiItems(int FormID, int ItemID = 0)
        {
                    
                        List<konsultasyonBilgisiDVO> Result = new List<konsultasyonBilgisiDVO>();
                
                        string cmd = "SELECT * FROM [dbo].[Medula.hizmetKayit.konsultasyonBilgisi] (?)";
                        
                        if (ItemID > 0)
                        {
                            cmd += " WHERE hizmetSunucuRefNo = ?";
                        }
                        dbTable.SetSql(cmd);
                        dbTable.AddParam(FormID);
                        if (ItemID > 0)
                        {
                            dbTable.AddParam(ItemID);
                        }
                        dbTable.Refresh();
                        if (!dbTable.HasRows) 
                        {
                            return Result;
                        }
                        for (int i = 0; i < dbTable.Count(); i++)
                        {
                            konsultasyonBilgisiDVO eItem = new konsultasyonBilgisiDVO();
                            eItem.bransKodu =  dbTable.GetValueInt("bransKodu").ToString();
                            eItem.drTescilNo = dbTable.GetValueStr("drTescilNo");
                            eItem.sutKodu = dbTable.GetValueStr("sutKodu");
                            eItem.hizmetSunucuRefNo = dbTable.GetValueInt("hizmetSunucuRefNo").ToString();
                            eItem.islemTarihi = dbTable.GetValueDT("islemTarihi").ToDateString();
                            eItem.ozelDurum = dbTable.GetValueStr("ozelDurum");
                            eItem.drAnesteziTescilNo = dbTable.GetValueStr("drAnesteziTescilNo");
                            Result.Add(eItem);
                            dbTable.MoveNext();
                        }
                        return Result;
        }

        /// <summary>
        /// Returns a single muayene DVO made from the first row of the result. Any further rows are
        /// ignored.
        /// </summary>
        public muayeneBilgisiDVO GetMuayeneBilgisiItem(int FormID, int ItemID = 0)
        {
                    
                        muayeneBilgisiDVO Result = new muayeneBilgisiDVO();
                
                        string cmd = "SELECT * FROM [dbo].[Medula.hizmetKayit.muayeneBilgisi] (?)";
                        
                        if (ItemID > 0)
                        {
                            cmd += " WHERE hizmetSunucuRefNo = ?";
                        }
                
                        dbTable.SetSql(cmd);
                
                        dbTable.AddParam(FormID);
                        
                        if (ItemID > 0)
                        {
                            dbTable.AddParam(ItemID);
                        }
                        
                        dbTable.Refresh();
                
                        // With no rows, an empty DVO is returned, not null, so callers check its
                        // sutKodu instead.
                        if (!dbTable.HasRows) 
                        {
                            return Result;
                        }
                // Only the current, first row is read; there is no MoveNext here.
                Result.bransKodu = dbTable.GetValueInt("bransKodu").ToString();
                Result.drTescilNo = dbTable.GetValueStr("drTescilNo");
                Result.sutKodu = dbTable.GetValueStr("sutKodu");
                Result.hizmetSunucuRefNo = dbTable.GetValueInt("hizmetSunucuRefNo").ToString();
                Result.muayeneTarihi = dbTable.GetValueDT("muayeneTarihi").ToDateString();
                Result.ozelDurum = dbTable.GetValueStr("ozelDurum");
                Result.drAnesteziTescilNo = dbTable.GetValueStr("drAnesteziTescilNo");
                return Result;
        }

        /// <summary>
        /// Reads the tani rows for a form. It first asks the scalar function for the record type,
        /// then chooses which table-valued function to read. There is no ItemID filter.
        /// </summary>
        public List<taniBilgisiDVO> GettTaniBilgisiItems(int FormID)
        {
                    
                        List<taniBilgisiDVO> Result = new List<taniBilgisiDVO>();
                
                        // The first query returns one value, KayitSekli, read without a row check.
                        string cmd = "SELECT KayitSekli = [dbo].[HastaForm.GetEpikrizKayitSekli] (?)";
                        dbTable.SetSql(cmd);
                        dbTable.AddParam(FormID);
                        dbTable.Refresh();
                        string KayitSekli = dbTable.GetValueStr("KayitSekli");
                       
                        // "A" selects the Ayaktan function; any other value, empty included,
                        // selects the Yatan function.
                        if (KayitSekli == "A")
                        {
                            cmd = "SELECT * FROM [dbo].[Medula.hizmetKayit.taniBilgisiAyaktan] (?)";
                        }
                        else 
                        {
                            cmd = "SELECT * FROM [dbo].[Medula.hizmetKayit.taniBilgisiYatan] (?)";
                        }
                        // The second query replaces the first on the shared dbTable; FormID is
                        // added again for its own placeholder.
                        dbTable.SetSql(cmd);
                        dbTable.AddParam(FormID);
                        dbTable.Refresh();
                        if (!dbTable.HasRows) 
                        {
                            return Result;
                        }
                        for (int i = 0; i < dbTable.Count(); i++)
                        {
                            taniBilgisiDVO eItem = new taniBilgisiDVO();
                            eItem.taniKodu = dbTable.GetValueStr("taniKodu");
                            eItem.taniTipi = dbTable.GetValueStr("taniTipi");
                            // hizmetSunucuRefNo is read as a string here, while the other readers
                            // read it as an int and format it.
                            eItem.hizmetSunucuRefNo = dbTable.GetValueStr("hizmetSunucuRefNo");
                            eItem.birincilTani = dbTable.GetValueStr("birincilTani");
                            eItem.ozelDurum = dbTable.GetValueStr("ozelDurum");
                            Result.Add(eItem);
                            dbTable.MoveNext();
                        }
                        return Result;
        }
    }
}
