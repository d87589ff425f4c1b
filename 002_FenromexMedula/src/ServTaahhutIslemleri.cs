/*
 * Sends a dental commitment form's data to a remote web service and keeps the returned commitment
 * number on the local DisTaahhut row, keyed by form ID. Registering reads that row, its
 * DisTaahhutItem rows and the patient form's GSS tracking number, converts the item tooth numbers,
 * calls the service, and then stores TaahhutNo and TaahhutCikti. Deleting calls the service and
 * clears both fields. The stored TaahhutNo works as a state flag: registering needs it empty,
 * while reading or deleting by form ID needs it set. The ByTaahhutNo and ByTcNo variants skip the
 * local row and pass their argument straight to the service.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenromex.Medula.taahhutIslemleriWS;
using Fenromex.Hastane.Entities;
using Fenromex.Helper;
using Fenromex.DBLayer;
using Fenromex.DBLayer.Queries;

namespace Fenromex.Medula
{
    public class ServTaahhutIslemleri : BaseServis
    {
        /// <summary>
        /// Client for the remote commitment calls, created once per instance from the caller's
        /// UserInfo.
        /// </summary>
        private WSTaahhutIslemleri _WSTaahhutIslemleri;
        /// <summary>
        /// GSSUserName from this parameter table is parsed as an int and sent as saglikTesisKodu on
        /// every request, so a non-numeric value makes each call throw FormatException before
        /// anything is sent.
        /// </summary>
        private Parametre _Parametre;

        public ServTaahhutIslemleri(UserInfo info)
            : base(info)
        {
            _WSTaahhutIslemleri = new WSTaahhutIslemleri(info);
            _Parametre = info.GetParametreTable();
        }

        /// <summary>
        /// Builds a taahhutKayitDVO from the form's DisTaahhut row, its items and the patient form,
        /// sends it, and saves the returned number and output on the row. All checks and
        /// conversions run before the remote call, so any failure up to that call leaves the
        /// database untouched.
        /// </summary>
        public taahhutCevapDVO DisTaahhutKayit(int FormID)
        {
            IQuery queryTaahhut = QueryBase.From("DisTaahhut", "DT")
                .WhereAdd("DT.FORM_ID = ? ", FormID);
            DisTaahhut disTaahhut = queryTaahhut.Select("DT").Single<DisTaahhut>();
            if (disTaahhut == null)
            {
                throw new UyariException("Diş Taahhut Formuna Ulaşılmadı");
            }
            // A stored number means the form is already registered, so the same form is never sent
            // twice until DisTaahhutSil clears it.
            if (!string.IsNullOrEmpty(disTaahhut.TaahhutNo))
            {
                throw new UyariException("Zaten Medulaya Kaydedilmiş");
            }
            taahhutKayitDVO giris = new taahhutKayitDVO();
            giris.saglikTesisKodu = Convert.ToInt32(_Parametre.GSSUserName);
            giris.taahhut = new taahhutDVO();
            giris.taahhut.adressCaddeSokak = disTaahhut.AdressCaddeSokak;
            giris.taahhut.adressDisKapiNo = disTaahhut.AdressDiskapino;
            giris.taahhut.adressEposta = disTaahhut.AdressEposta;
            giris.taahhut.adressIcKapiNo = disTaahhut.AdressIckapino;
            giris.taahhut.adressIlce = disTaahhut.AdressIlce;
            giris.taahhut.adressIlPlaka = Convert.ToInt32(disTaahhut.AdressIlplaka);
            giris.taahhut.adressPostaKodu = disTaahhut.AdresPostaKodu;
            giris.taahhut.adressTelefon = disTaahhut.AdressTelefon;
            giris.taahhut.hastaTCKimlikNo = disTaahhut.HastaTckimlikNo;
            giris.taahhut.taahhutAlanAd = disTaahhut.TaahhutAlanAd;
            giris.taahhut.taahhutAlanSoyad = disTaahhut.TaahhutAlanSoyad;

            HastaFormBO form = HastaFormBO.FromByFormID(FormID, userInfo);
            if (form == null)
            {
                throw new UyariException("Hasta Formuna Ulaşılmadı");
            }
            // The request cannot be sent without the patient form's tracking number, so that
            // number has to be obtained first.
            if (string.IsNullOrEmpty(form.GssTakipNo))
            {
                throw new UyariException("Hasta Formuna GSS Takip No Almamış.Lütfen Önce Takip Noyu Alınız.Tekrar Deneyiniz");
            }
            giris.takipNo = form.GssTakipNo;
            List<taahhutDisDVO> taahhutDises = new List<taahhutDisDVO>();

            IQuery query = QueryBase.From("DisTaahhutItem", "DHI")
                .WhereAdd("DHI.FORM_ID = ? ", FormID);
            IQuery queryDis = query.Select("DHI");
            List<DisTaahhutItem> takipFormuItems = queryDis.AsList<DisTaahhutItem>();
            // Items with an empty DisNo are skipped. Any other item may hold several
            // comma-separated numbers, and each one is expanded into its own request entry.
            foreach (DisTaahhutItem disItem in takipFormuItems)
            {
                if (!string.IsNullOrEmpty(disItem.DisNo))
                {
                    bool sabit = false;
                    // Only the first character decides the mapping branch below, but the Replace
                    // call then strips every C in the text.
                    if (disItem.DisNo.Substring(0, 1) == "C")
                    {
                        sabit = true;
                    }
                    
                    // This overwrites DisNo on the loaded item in memory. Only disTaahhut is
                    // updated later, so the change is not written here.
                    disItem.DisNo = disItem.DisNo.Replace("C", "");
                    string[] disNos = disItem.DisNo.Split(',');
                    List<int> disNoList = new List<int>();
                    foreach (string disNo in disNos)
                    {
                        // An empty or non-numeric token, such as the middle one in "3,,4", makes
                        // Convert.ToInt32 throw FormatException, and the whole registration stops.
                        int i = Convert.ToInt32(disNo);
                        if (sabit)
                        {
                            // C-prefixed numbers are split into groups of five. For example, 0
                            // becomes 51 and 4 becomes 55, 5 becomes 61, 10 becomes 71, and 19
                            // becomes 85. Values of 20 or more fall into no branch and are dropped
                            // without an error.
                            int kadran = i / 5;
                            int kadranPlus = 0;
                            if (kadran == 0)
                            {
                                kadranPlus = 51;
                                disNoList.Add(i + kadranPlus);
                            }
                            else if (kadran == 1)
                            {
                                kadranPlus = 56;
                                disNoList.Add(i + kadranPlus);
                            }
                            else if (kadran == 2)
                            {
                                kadranPlus = 61;
                                disNoList.Add(i + kadranPlus);
                            }
                            else if (kadran == 3)
                            {
                                kadranPlus = 66;
                                disNoList.Add(i + kadranPlus);
                            }
                        }
                        else
                        {
                            // Other numbers are split into groups of eight. For example, 0 becomes
                            // 11 and 7 becomes 18, 8 becomes 21, 16 becomes 31, and 31 becomes 48.
                            // Values of 32 or more are dropped without an error.
                            int kadran = i / 8;
                            int kadranPlus = 0;
                            if (kadran == 0)
                            {
                                kadranPlus = 11;
                                disNoList.Add(i + kadranPlus);
                            }
                            else if (kadran == 1)
                            {
                                kadranPlus = 13;
                                disNoList.Add(i + kadranPlus);
                            }
                            else if (kadran == 2)
                            {
                                kadranPlus = 15;
                                disNoList.Add(i + kadranPlus);
                            }
                            else if (kadran == 3)
                            {
                                kadranPlus = 17;
                                disNoList.Add(i + kadranPlus);
                            }
                        }

                        
                    }

                    // Each converted number becomes one entry carrying the item's KodText, so an
                    // item "1,2" with one code produces two entries, 12 and 13, with that same
                    // code.
                    foreach (int i in disNoList)
                    {
                        taahhutDisDVO tDis = new taahhutDisDVO();
                        tDis.disNo = i;
                        tDis.sutKodu = disItem.KodText;
                        taahhutDises.Add(tDis);
                    }
                }
            }
            giris.taahhutDiss = taahhutDises.ToArray();

            // The remote call comes before the local update, so if it throws, the row keeps an
            // empty TaahhutNo and registration can be retried.
            taahhutCevapDVO cevap = _WSTaahhutIslemleri.disTaahhutKayit(giris);

            disTaahhut.TaahhutNo = cevap.taahhutNo.ToString();
            disTaahhut.TaahhutCikti = cevap.taahhutCikti.ToString();
            EntityManager eMan = new EntityManager();
            eMan.Update(disTaahhut);

            return cevap;
        }

        /// <summary>
        /// Reads the registered commitment back through the stored TaahhutNo. The number is parsed
        /// with Convert.ToInt32, so it must be numeric text.
        /// </summary>
        public taahhutCevapDVO DisTaahhutOku(int FormID)
        {
            IQuery queryTaahhut = QueryBase.From("DisTaahhut", "DT")
                .WhereAdd("DT.FORM_ID = ? ", FormID);
            DisTaahhut disTaahhut = queryTaahhut.Select("DT").Single<DisTaahhut>();
            if (disTaahhut == null)
            {
                throw new UyariException("Diş Taahhut Formuna Ulaşılmadı");
            }
            if (string.IsNullOrEmpty(disTaahhut.TaahhutNo))
            {
                throw new UyariException("Zaten Medulaya Kaydedilmemiş");
            }

            taahhutOkuDVO okuDVO = new taahhutOkuDVO();
            okuDVO.saglikTesisKodu = Convert.ToInt32(_Parametre.GSSUserName);
            okuDVO.taahhutNo = Convert.ToInt32(disTaahhut.TaahhutNo);

            taahhutCevapDVO cevap = _WSTaahhutIslemleri.okuDisTaahhut(okuDVO);
            return cevap;
        }

        /// <summary>
        /// Reads any commitment by its number, without checking for a local form.
        /// </summary>
        public taahhutCevapDVO DisTaahhutOkuByTaahhutNo(int taahhutNo)
        {
            taahhutOkuDVO okuDVO = new taahhutOkuDVO();
            okuDVO.saglikTesisKodu = Convert.ToInt32(_Parametre.GSSUserName);
            okuDVO.taahhutNo = taahhutNo;

            taahhutCevapDVO cevap = _WSTaahhutIslemleri.okuDisTaahhut(okuDVO);
            return cevap;
        }

        /// <summary>
        /// The guard here tests the patient's ID number, not TaahhutNo, so this lookup can run
        /// before registration even though its message says the form is not registered.
        /// </summary>
        public taahhutKisiCevapDVO DisTaahhutKisiOku(int FormID)
        {
            IQuery queryTaahhut = QueryBase.From("DisTaahhut", "DT")
                .WhereAdd("DT.FORM_ID = ? ", FormID);
            DisTaahhut disTaahhut = queryTaahhut.Select("DT").Single<DisTaahhut>();
            if (disTaahhut == null)
            {
                throw new UyariException("Diş Taahhut Formuna Ulaşılmadı");
            }
            if (string.IsNullOrEmpty(disTaahhut.HastaTckimlikNo))
            {
                throw new UyariException("Zaten Medulaya Kaydedilmemiş");
            }
            taahhutKisiOkuDVO okuDVO = new taahhutKisiOkuDVO();            
            okuDVO.saglikTesisKodu = Convert.ToInt32(_Parametre.GSSUserName);
            // The ID is parsed as Int64, so values past the Int32 range are accepted, while
            // non-numeric text throws FormatException.
            okuDVO.tcKimlikNo = Convert.ToInt64(disTaahhut.HastaTckimlikNo);            
            taahhutKisiCevapDVO cevap = _WSTaahhutIslemleri.okuKisiDisTaahhut(okuDVO);
            return cevap;            
        }
        /// <summary>
        /// Same lookup as DisTaahhutKisiOku, but it takes the ID directly, with no local row and
        /// the same Int64 parsing.
        /// </summary>
        public taahhutKisiCevapDVO DisTaahhutKisiOkuByTcNo(string tcKimlikNo)
        {
            taahhutKisiOkuDVO okuDVO = new taahhutKisiOkuDVO();
            okuDVO.saglikTesisKodu = Convert.ToInt32(_Parametre.GSSUserName);
            okuDVO.tcKimlikNo = Convert.ToInt64(tcKimlikNo);
            taahhutKisiCevapDVO cevap = _WSTaahhutIslemleri.okuKisiDisTaahhut(okuDVO);
            return cevap;
        }

        /// <summary>
        /// Deletes by commitment number only and never touches any local DisTaahhut row.
        /// </summary>
        public taahhutCevapDVO DisTaahhutSilByTaahhutNo(int taahhutNo)
        {
            taahhutOkuDVO okuDVO = new taahhutOkuDVO();
            okuDVO.saglikTesisKodu = Convert.ToInt32(_Parametre.GSSUserName);
            okuDVO.taahhutNo = taahhutNo;

            taahhutCevapDVO cevap = _WSTaahhutIslemleri.silDisTaahhut(okuDVO);
            return cevap;
        }

        public taahhutCevapDVO DisTaahhutSil(int FormID)
        {
            IQuery queryTaahhut = QueryBase.From("DisTaahhut", "DT")
                .WhereAdd("DT.FORM_ID = ? ", FormID);
            DisTaahhut disTaahhut = queryTaahhut.Select("DT").Single<DisTaahhut>();
            if (disTaahhut == null)
            {
                throw new UyariException("Diş Taahhut Formuna Ulaşılmadı");
            }
            if (string.IsNullOrEmpty(disTaahhut.TaahhutNo))
            {
                throw new UyariException("Zaten Medulaya Kaydedilmemiş");
            }

            taahhutOkuDVO okuDVO = new taahhutOkuDVO();
            okuDVO.saglikTesisKodu = Convert.ToInt32(_Parametre.GSSUserName);
            okuDVO.taahhutNo = Convert.ToInt32(disTaahhut.TaahhutNo);

            // The response is not inspected. Once the call returns without throwing, the local
            // number and output are cleared, so DisTaahhutKayit can register the form again.
            taahhutCevapDVO cevap = _WSTaahhutIslemleri.silDisTaahhut(okuDVO);

            disTaahhut.TaahhutNo = null;
            disTaahhut.TaahhutCikti = null;
            EntityManager eMan = new EntityManager();
            eMan.Update(disTaahhut);

            return cevap;
        }
    }
}
