/*
 * Sends drug-report (e-rapor) requests to the Medula web service for a doctor and writes the
 * outcome back to the local database. Most methods follow the same pattern. They load the local
 * report through ServRaporBilgisi, check its tracking number, and look up the doctor in Personel
 * to get a TcNo. They then fill a request DVO whose tesisKodu is the parameter table's GSSUserName
 * and pass it, with the caller's password, to the matching WSERapor call. A report must first be
 * submitted with EraporGiris, which stores RaporTakipNo; every other method taking FormID and
 * RaporID refuses to run until that number is positive, and EraporSil sets it back to zero. On a
 * "0000" result, some methods also mark extra rows as sent or write a log line on the patient
 * form.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenromex.Helper;
using Fenromex.Hastane.Servisler;
using Fenromex.Hastane.Entities;
using Fenromex.Hastane.Enums;
using Fenromex.Medula.eraporWS;
using Fenromex.DBLayer;
using Fenromex.DBLayer.Queries;
using Fenromex.DBLayer.SQL;




namespace Fenromex.Medula.Servis
{
	/// <summary>
	/// Service facade over WSERapor that turns local report, diagnosis, ingredient and doctor
	/// records into e-rapor request objects; it keeps no per-call state beyond the three helpers
	/// set in the constructor.
	/// </summary>
	public  class ServERapor:BaseServis
	{
		/// <summary>
		/// Loads the local RaporBilgisi record by form and report id; a null result is turned into
		/// a UyariException by every caller.
		/// </summary>
		private  ServRaporBilgisi _servRaporBilgisi;
		/// <summary>
		/// Web-service client; every outgoing request in this class goes through it together with
		/// the Password argument.
		/// </summary>
		private  WSERapor _WSERapor;
		/// <summary>
		/// Parameter table of the current user; only GSSUserName is read, and it is sent as
		/// tesisKodu in every request.
		/// </summary>
		private  Parametre _Parametre;
		/// <summary>
		/// All helpers are built from the same UserInfo, so requests carry that user's facility
		/// settings; the cast assumes GetParametreTable returns a Parametre.
		/// </summary>
		public ServERapor(UserInfo info):base(info)
		{
			_servRaporBilgisi=new ServRaporBilgisi(info);
			_WSERapor=new WSERapor(info);
			_Parametre = (Parametre)info.GetParametreTable();
		}


		#region E-Rapor
		#region  E-RaporAciklamaEkle       - Raporun Açıklamasını Kaydeder.
		/// <summary>
		/// Adds a free-text explanation to a report that already has a tracking number. The service
		/// response is returned as is, without checking sonucKodu, so the caller must inspect it;
		/// nothing is written locally.
		/// </summary>
		public  EraporAciklamaEkleCevapDVO  EraporAciklamaEkle(int FormID,int RaporID, string Aciklama, int DoktorID, string Password)
		{
			// A report that exists locally but was never submitted has RaporTakipNo zero or less
			// and is rejected before any doctor lookup or service call.
			RaporBilgisi raporBilgisi=_servRaporBilgisi.GetRaporBilgisi(FormID,RaporID);
			if(raporBilgisi==null)
				throw new UyariException("Rapor Bilgisine Ulaşılamadı.");
			if(raporBilgisi.RaporTakipNo<=0)
				throw new UyariException("İlaç Raporun Kendisi Henuz Medulaya Gönderilmemiş");
			// The requesting doctor is taken from DoktorID, not from the report; only the TcNo of
			// the matched Personel row is sent.
			IQuery query = QueryBase.From("Personel", "P").WhereAdd("P.PERSONEL_ID = ?", DoktorID);
			Personel personel =(Personel) query.Select("P").Single<Personel>();
			if(personel==null)
				throw new UyariException("Isteyen Doktor Bilgisine Ulaşılamadı");

			EraporAciklamaEkleIstekDVO eraporAciklamaEkleIstek=new EraporAciklamaEkleIstekDVO();
			eraporAciklamaEkleIstek.doktorTcKimlikNo=personel.TcNo;
			eraporAciklamaEkleIstek.raporTakipNo=raporBilgisi.RaporTakipNo.ToString();
			eraporAciklamaEkleIstek.tesisKodu=_Parametre.GSSUserName;
			eraporAciklamaEkleIstek.eraporAciklamaDVO=new EraporAciklamaDVO();
			// "0" is the same placeholder EraporGiris uses when no diabetes follow-up form number
			// exists, so added explanations never reference a follow-up form.
			eraporAciklamaEkleIstek.eraporAciklamaDVO.takipFormuNo="0";
			eraporAciklamaEkleIstek.eraporAciklamaDVO.aciklama=Aciklama;


			EraporAciklamaEkleCevapDVO eraporAciklamaEkleCevap=_WSERapor.eraporAciklamaEkle(eraporAciklamaEkleIstek, Password);
			return eraporAciklamaEkleCevap;
		}
		#endregion
		#region  E-RaporTeshisEkle         - Raporun Tanılarını Kaydeder.
		/// <summary>
		/// Sends the report's not-yet-sent diagnosis rows, grouped so that there is one request per
		/// raporTeshisKodu, each carrying the list of its TaniDVO entries. Rows of a group are
		/// flagged MEDULAYA_GONDERILDI only when that group's request returns "0000".
		/// </summary>
		public  EraporTeshisEkleCevapDVO  EraporTeshisEkle(int FormID,int RaporID, int DoktorID, string Password)
		{
			RaporBilgisi raporBilgisi=_servRaporBilgisi.GetRaporBilgisi(FormID,RaporID);
			if(raporBilgisi==null)
				throw new UyariException("Rapor Bilgisine Ulaşılamadı.");
			if(raporBilgisi.RaporTakipNo<=0)
				throw new UyariException("İlaç Raporun Kendisi Henuz Medulaya Gönderilmemiş");
			IQuery query = QueryBase.From("Personel", "P").WhereAdd("P.PERSONEL_ID = ?", DoktorID);
			Personel personel =(Personel) query.Select("P").Single<Personel>();
			if(personel==null)
				throw new UyariException("Isteyen Doktor Bilgisine Ulaşılamadı");



			// Rows already flagged as sent are filtered out, so rerunning after a partial failure
			// resends only the groups that did not succeed.
			query = QueryBase.From("RaporBilgisiTeshisTaniExtra", "RT")
														.LeftJoin("RT.Teshisler", "T")
														.LeftJoin("RT.IlacKullanimTeshisleri", "IKT")
														.WhereAdd("ISNULL(RT.MEDULAYA_GONDERILDI,0) = 0")
														.WhereAdd("RT.RAPOR_ID = ?",RaporID);

			// Rows come back ordered by the usage diagnosis code, so the groups and their requests
			// are built in ascending code order.
			List<RaporBilgisiTeshisTaniExtra> taniListesi=(List<RaporBilgisiTeshisTaniExtra>) query.Select("RT", "T", "IKT").OrderBy("IKT.TESHIS_KOD").AsList<RaporBilgisiTeshisTaniExtra>();


			List<EraporTeshisEkleIstekDVO> teshisEkleIstekListesi= new List<EraporTeshisEkleIstekDVO>();
			List<List<int>> teshisIDList= new List<List<int>>();
			foreach(RaporBilgisiTeshisTaniExtra raporTeshisTani in taniListesi )
			{
				EraporTeshisEkleIstekDVO eraporTeshisIstek=null;
				// Linear search for an existing group with the same code as a string. Example:
				// rows with codes 5, 5, 7 give two requests, the first holding two TaniDVO and the
				// second one.
				foreach( EraporTeshisEkleIstekDVO istek in teshisEkleIstekListesi)
					if(istek.eraporTeshisDVO.raporTeshisKodu==raporTeshisTani.IlacKullanimTeshisleri.TeshisKod.ToString())
					{
						eraporTeshisIstek=istek;
						break;
					}
				if(eraporTeshisIstek==null)
				{
					// Header fields and the start and end dates are copied from the first row of a
					// group; later rows of the same code add only diagnoses and do not change the
					// dates.
					eraporTeshisIstek=new EraporTeshisEkleIstekDVO();
					eraporTeshisIstek.doktorTcKimlikNo=personel.TcNo;
					eraporTeshisIstek.tesisKodu=_Parametre.GSSUserName;
					eraporTeshisIstek.raporTakipNo=raporBilgisi.RaporTakipNo.ToString();
					eraporTeshisIstek.eraporTeshisDVO=new EraporTeshisDVO();
					eraporTeshisIstek.eraporTeshisDVO.raporTeshisKodu=raporTeshisTani.IlacKullanimTeshisleri.TeshisKod.ToString();
					eraporTeshisIstek.eraporTeshisDVO.baslangicTarihi=DateTimeHelper.ToDateString(raporTeshisTani.BaslangicTarihi);
					eraporTeshisIstek.eraporTeshisDVO.bitisTarihi=DateTimeHelper.ToDateString(raporTeshisTani.BitisTarihi);
					teshisEkleIstekListesi.Add(eraporTeshisIstek);
					teshisIDList.Add(new List<int>());
				}
				// IndexOf finds the group by reference, which works because each request object is
				// added to teshisEkleIstekListesi exactly once.
				teshisIDList[teshisEkleIstekListesi.IndexOf(eraporTeshisIstek)].Add(raporTeshisTani.TeshisID);
				// taniListesi is an array, so each extra diagnosis is appended by copying it to a
				// list, adding, and converting back.
				if(eraporTeshisIstek.eraporTeshisDVO.taniListesi==null)
				{
					eraporTeshisIstek.eraporTeshisDVO.taniListesi=new TaniDVO[1];
					eraporTeshisIstek.eraporTeshisDVO.taniListesi[0]=new TaniDVO();
					eraporTeshisIstek.eraporTeshisDVO.taniListesi[0].kodu=raporTeshisTani.Teshisler.Kod;
					eraporTeshisIstek.eraporTeshisDVO.taniListesi[0].adi=raporTeshisTani.Teshisler.TeshisAdi;
				}else{
					List<TaniDVO> taniDVOListesi  = eraporTeshisIstek.eraporTeshisDVO.taniListesi.ToList<TaniDVO>();
					TaniDVO taniDVO=new TaniDVO();
					taniDVO.adi=raporTeshisTani.Teshisler.TeshisAdi;
					taniDVO.kodu=raporTeshisTani.Teshisler.Kod;
					taniDVOListesi.Add(taniDVO);
					eraporTeshisIstek.eraporTeshisDVO.taniListesi = taniDVOListesi.ToArray();
				}
			}



			// Only the response of the last group sent is returned; when no unsent rows exist no
			// request is made and the method returns null.
			EraporTeshisEkleCevapDVO eraporTeshisEkleCevap=null;
			for(int i=0;i<teshisEkleIstekListesi.Count;i++)
			{
				EraporTeshisEkleIstekDVO eraporTeshisEkleIstek=teshisEkleIstekListesi[i];
				// teshisIDList is filled in step with teshisEkleIstekListesi, one id list per
				// group. Index i therefore gives the TESHIS_IDs of all rows in group i.
				// Both lists must be appended together or the wrong rows get marked.
				eraporTeshisEkleCevap=_WSERapor.eraporTeshisEkle(eraporTeshisEkleIstek, Password);
				// On any other result code the group's rows stay unflagged and the loop goes on to
				// the next group without throwing.
				if(eraporTeshisEkleCevap.sonucKodu=="0000")
				foreach(int teshisID in teshisIDList[i])
				{
					// Each row is updated with its own EntityManager, and the MEDULAYA_GONDERILDI
					// condition keeps a row that is already flagged from being updated again.
					EntityManager em=new EntityManager();
					Update update=new Update("RAPOR_BILGISI_TESHIS_TANI_EXTRA");
					update.SetValue("MEDULAYA_GONDERILDI",1);
					update.SetValue("DOKTOR_ID",DoktorID);
					update.AddWhere("RAPOR_ID", RaporID);
					update.AddWhere("TESHIS_ID", teshisID);
					update.AddWhere("ISNULL(MEDULAYA_GONDERILDI,0)", 0);
					em.Execute(update);

				}
				
			}

			return eraporTeshisEkleCevap;
		}
		#endregion
		#region  E-RaporTaniEkle           - Raporun Tanılarını Kaydeder.
		/// <summary>
		/// Adds a single diagnosis, read from Teshisler by TaniID, under the given raporTeshisKodu
		/// of a submitted report. No local flag is set and the response is returned unchecked.
		/// </summary>
		public  EraporTaniEkleCevapDVO  EraporTaniEkle(int FormID,int RaporID, int raporTeshisKodu, int TaniID, int DoktorID, string Password)
		{
			RaporBilgisi raporBilgisi=_servRaporBilgisi.GetRaporBilgisi(FormID,RaporID);
			if(raporBilgisi==null)
				throw new UyariException("Rapor Bilgisine Ulaşılamadı.");
			if(raporBilgisi.RaporTakipNo<=0)
				throw new UyariException("İlaç Raporun Kendisi Henuz Medulaya Gönderilmemiş");
			// The diagnosis lookup happens before the doctor lookup, so a missing diagnosis is
			// reported first when both are absent.
			IQuery query = QueryBase.From("Teshisler", "T").WhereAdd("T.TESHIS_ID = ?", TaniID);
			Teshisler tani =(Teshisler) query.Select("T").Single<Teshisler>();
			if(tani==null)
				throw new UyariException("Tanı Bilgisine Ulaşılamadı");
			query = QueryBase.From("Personel", "P").WhereAdd("P.PERSONEL_ID = ?", DoktorID);
			Personel personel =(Personel) query.Select("P").Single<Personel>();
			if(personel==null)
				throw new UyariException("Isteyen Doktor Bilgisine Ulaşılamadı");

			EraporTaniEkleIstekDVO eraporTaniEkleIstek=new EraporTaniEkleIstekDVO();
			eraporTaniEkleIstek.raporTeshisKodu=raporTeshisKodu.ToString();
			eraporTaniEkleIstek.doktorTcKimlikNo=personel.TcNo;
			eraporTaniEkleIstek.raporTakipNo=raporBilgisi.RaporTakipNo.ToString();
			eraporTaniEkleIstek.tesisKodu=_Parametre.GSSUserName;
			eraporTaniEkleIstek.eraporTaniDVO=new EraporTaniDVO();
			eraporTaniEkleIstek.eraporTaniDVO.taniAdi = tani.TeshisAdi;
			eraporTaniEkleIstek.eraporTaniDVO.taniKodu = tani.Kod;
		

			EraporTaniEkleCevapDVO eraporTaniEkleCevap=_WSERapor.eraporTaniEkle(eraporTaniEkleIstek, Password);
			return eraporTaniEkleCevap;
		}
		#endregion
		#region  E-RaporEtkinMaddeEkle      - Raporun Etkin Madde Kaydeder.
		/// <summary>
		/// Sends each not-yet-sent active-ingredient row of the report as its own request and flags
		/// a row as sent only when its own request returns "0000".
		/// </summary>
		public  EraporEtkinMaddeEkleCevapDVO  EraporEtkinMaddeEkle(int FormID,int RaporID,  int DoktorID, string Password)
		{
			RaporBilgisi raporBilgisi=_servRaporBilgisi.GetRaporBilgisi(FormID,RaporID);
			if(raporBilgisi==null)
				throw new UyariException("Rapor Bilgisine Ulaşılamadı.");
			if(raporBilgisi.RaporTakipNo<=0)
				throw new UyariException("İlaç Raporun Kendisi Henuz Medulaya Gönderilmemiş");
			IQuery query = QueryBase.From("Personel", "P").WhereAdd("P.PERSONEL_ID = ?", DoktorID);
			Personel personel =(Personel) query.Select("P").Single<Personel>();
			if(personel==null)
				throw new UyariException("Isteyen Doktor Bilgisine Ulaşılamadı");


			// Only rows whose MEDULAYA_GONDERILDI is null or zero are read, which makes repeated
			// calls resend just the failed or new rows.
			query = QueryBase.From("RaporBilgisiSgkEtkinMaddeExtra", "ST")
														.LeftJoin("ST.SgkIlacEtkinMadde", "SI")
														.WhereAdd("ISNULL(ST.MEDULAYA_GONDERILDI,0) = 0")
														.WhereAdd("ST.RAPOR_ID = ?",RaporID);

			List<RaporBilgisiSgkEtkinMaddeExtra> etkinMaddeList=(List<RaporBilgisiSgkEtkinMaddeExtra>) query.Select("ST", "SI").AsList<RaporBilgisiSgkEtkinMaddeExtra>();

			List<EraporEtkinMaddeEkleIstekDVO> etkinMaddeEkleIstekListesi= new List<EraporEtkinMaddeEkleIstekDVO>();
			List<int> etkinMaddeIDList= new List<int>();
			foreach(RaporBilgisiSgkEtkinMaddeExtra raporBilgisiSgkEtkinMadde in etkinMaddeList)
			{
				EraporEtkinMaddeEkleIstekDVO eraporEtkinMaddeEkleIstek=new EraporEtkinMaddeEkleIstekDVO();
				eraporEtkinMaddeEkleIstek.doktorTcKimlikNo=personel.TcNo;
				eraporEtkinMaddeEkleIstek.raporTakipNo=raporBilgisi.RaporTakipNo.ToString();
				eraporEtkinMaddeEkleIstek.tesisKodu=_Parametre.GSSUserName;
				// etkinMaddeIDList is appended in the same iteration as the request list, so index
				// i of both refers to the same row; the update loop relies on this pairing.
				etkinMaddeIDList.Add(raporBilgisiSgkEtkinMadde.ID); 
				eraporEtkinMaddeEkleIstek.eraporEtkinMaddeDVO=new EraporEtkinMaddeDVO();
				eraporEtkinMaddeEkleIstek.eraporEtkinMaddeDVO.etkinMaddeKodu=raporBilgisiSgkEtkinMadde.SgkIlacEtkinMadde.Kodu;
				// Dose values are sent with plain ToString and DozBirim is assigned directly;
				// unlike EraporGiris there is no special handling for a zero first dose.
				eraporEtkinMaddeEkleIstek.eraporEtkinMaddeDVO.kullanimDoz1=raporBilgisiSgkEtkinMadde.KullanimDoz1.ToString();
				eraporEtkinMaddeEkleIstek.eraporEtkinMaddeDVO.kullanimDoz2=raporBilgisiSgkEtkinMadde.KullanimDoz2.ToString();
				eraporEtkinMaddeEkleIstek.eraporEtkinMaddeDVO.kullanimDozBirimi=raporBilgisiSgkEtkinMadde.DozBirim;
				eraporEtkinMaddeEkleIstek.eraporEtkinMaddeDVO.kullanimDozPeriyot=raporBilgisiSgkEtkinMadde.KullanimPeriyod.ToString();
				eraporEtkinMaddeEkleIstek.eraporEtkinMaddeDVO.kullanimDozPeriyotBirimi=raporBilgisiSgkEtkinMadde.KullanimPeriyodBirim.ToString();

				etkinMaddeEkleIstekListesi.Add(eraporEtkinMaddeEkleIstek);
			}


			// Holds the response of the last request only, or null when there were no unsent rows.
			EraporEtkinMaddeEkleCevapDVO  eraporEtkinMaddeEkleCevap=null;
			for(int i=0;i<etkinMaddeEkleIstekListesi.Count;i++)
			{
				EraporEtkinMaddeEkleIstekDVO  eleIstek=etkinMaddeEkleIstekListesi[i];
				int etkinMaddeID =etkinMaddeIDList[i];

				 eraporEtkinMaddeEkleCevap=_WSERapor.eraporEtkinMaddeEkle(eleIstek, Password);
				 // A failed row is skipped silently and stays eligible for the next call.
				 if(eraporEtkinMaddeEkleCevap.sonucKodu=="0000")
				 {
					 EntityManager em=new EntityManager();
					 Update update=new Update("RAPOR_BILGISI_SGK_ETKIN_MADDE_EXTRA");
					 update.SetValue("MEDULAYA_GONDERILDI",1);
					 update.SetValue("DOKTOR_ID",DoktorID);
					 update.AddWhere("RAPOR_ID", RaporID);
					 update.AddWhere("ID", etkinMaddeID);
					 update.AddWhere("ISNULL(MEDULAYA_GONDERILDI,0)", 0);
					 em.Execute(update);
				 }

			}
			return eraporEtkinMaddeEkleCevap;
		}
		#endregion
		#region  E-RaporBashekimOnay       - Rapora Başhekim Onayı gönderir.
		/// <summary>
		/// Chief-physician approval by a raw tracking number; there is no local report check and no
		/// log entry, which suits reports that are known only on the Medula side.
		/// </summary>
		public  EraporBashekimOnayCevapDVO  EraporBashekimOnay(string raporTakipNo,  int DoktorID, string Password)
		{
			IQuery query = QueryBase.From("Personel", "P").WhereAdd("P.PERSONEL_ID = ?", DoktorID);
			Personel personel =(Personel) query.Select("P").Single<Personel>();
			if(personel==null)
				throw new UyariException("Isteyen Doktor Bilgisine Ulaşılamadı");

			EraporBashekimOnayIstekDVO eraporBashekimOnayIstek=new EraporBashekimOnayIstekDVO();
			eraporBashekimOnayIstek.doktorTcKimlikNo=personel.TcNo;
			eraporBashekimOnayIstek.raporTakipNo=raporTakipNo;
			eraporBashekimOnayIstek.tesisKodu=_Parametre.GSSUserName;

			EraporBashekimOnayCevapDVO eraporBashekimOnayCevap=_WSERapor.eraporBashekimOnay(eraporBashekimOnayIstek, Password);
			return eraporBashekimOnayCevap;
		}

		/// <summary>
		/// Chief-physician approval for a local report; on success a log line with the report id is
		/// written to the patient form.
		/// </summary>
		public  EraporBashekimOnayCevapDVO  EraporBashekimOnay(int FormID,int RaporID, int DoktorID, string Password)
		{
			RaporBilgisi raporBilgisi=_servRaporBilgisi.GetRaporBilgisi(FormID,RaporID);
			if(raporBilgisi==null)
				throw new UyariException("Rapor Bilgisine Ulaşılamadı.");
			if(raporBilgisi.RaporTakipNo<=0)
				throw new UyariException("İlaç Raporun Kendisi Henuz Medulaya Gönderilmemiş");
			IQuery query = QueryBase.From("Personel", "P").WhereAdd("P.PERSONEL_ID = ?", DoktorID);
			Personel personel =(Personel) query.Select("P").Single<Personel>();
			if(personel==null)
				throw new UyariException("Isteyen Doktor Bilgisine Ulaşılamadı");

			EraporBashekimOnayIstekDVO eraporBashekimOnayIstek=new EraporBashekimOnayIstekDVO();
			eraporBashekimOnayIstek.doktorTcKimlikNo=personel.TcNo;
			eraporBashekimOnayIstek.raporTakipNo=raporBilgisi.RaporTakipNo.ToString();
			eraporBashekimOnayIstek.tesisKodu=_Parametre.GSSUserName;

			EraporBashekimOnayCevapDVO eraporBashekimOnayCevap=_WSERapor.eraporBashekimOnay(eraporBashekimOnayIstek, Password);

			// The log is written with a fresh EntityManager only after a "0000" result; other
			// results are returned to the caller without throwing.
			if(eraporBashekimOnayCevap.sonucKodu=="0000")
			{
				HastaFormBO hastaForm=HastaFormBO.FromByFormID(FormID,userInfo);
				hastaForm.LogYaz(new EntityManager(),"İlaç Raporunu Başhekim Onayladı.Rapor No"+RaporID);
			}



			return eraporBashekimOnayCevap;
		}
		#endregion
		#region E-RaporBashekimOnayRed       - Rapora Başhekim Onayı kaldırır.
		/// <summary>
		/// Withdraws chief-physician approval for a submitted local report and logs on success;
		/// other result codes are returned, not thrown.
		/// </summary>
		public  EraporBashekimOnayRedCevapDVO  EraporBashekimOnayRed(int FormID,int RaporID,  int DoktorID, string Password)
		{
			RaporBilgisi raporBilgisi=_servRaporBilgisi.GetRaporBilgisi(FormID,RaporID);
			if(raporBilgisi==null)
				throw new UyariException("Rapor Bilgisine Ulaşılamadı.");
			if(raporBilgisi.RaporTakipNo<=0)
				throw new UyariException("İlaç Raporun Kendisi Henuz Medulaya Gönderilmemiş");
			IQuery query = QueryBase.From("Personel", "P").WhereAdd("P.PERSONEL_ID = ?", DoktorID);
			Personel personel =(Personel) query.Select("P").Single<Personel>();
			if(personel==null)
				throw new UyariException("Isteyen Doktor Bilgisine Ulaşılamadı");

			EraporBashekimOnayRedIstekDVO eraporBashekimOnayRedIstek=new EraporBashekimOnayRedIstekDVO();
			eraporBashekimOnayRedIstek.doktorTcKimlikNo=personel.TcNo;
			eraporBashekimOnayRedIstek.raporTakipNo=raporBilgisi.RaporTakipNo.ToString();
			eraporBashekimOnayRedIstek.tesisKodu=_Parametre.GSSUserName;


			EraporBashekimOnayRedCevapDVO   eraporBashekimOnayRedCevap=_WSERapor.eraporBashekimOnayRed(eraporBashekimOnayRedIstek, Password);
			if(eraporBashekimOnayRedCevap.sonucKodu=="0000")
			{
				HastaFormBO hastaForm=HastaFormBO.FromByFormID(FormID,userInfo);
				hastaForm.LogYaz(new EntityManager(),"İlaç Raporunu Başhekim Onay Red Etti.Rapor No"+RaporID);
			}
			return eraporBashekimOnayRedCevap;
		}
		#endregion
		#region E-RaporGiris                 - Medulaya İlaç Raporu göndernir
		/// <summary>
		/// Submits the local drug report to Medula. The request is built from the report, its
		/// patient form and patient, the diabetes follow-up form, active ingredients, diagnoses,
		/// doctors and extra diagnoses. On success the returned tracking number is saved locally.
		/// Unlike the other methods, a failed result throws MedulaException.
		/// </summary>
		public EraporGirisCevapDVO EraporGiris(int FormID,int RaporID,  string Password)
		{
			// The variant that also loads HastaForm and its patient is needed because takipNo and
			// the patient identity are read from them below.
			RaporBilgisi raporBilgisi=_servRaporBilgisi.GetRaporBilgisiWithHastaFormAndHastası(FormID,RaporID);
			if(raporBilgisi==null)
				throw new UyariException("Rapor Bilgisine Ulaşılamadı.");
			// The opposite of the other methods' guard: a report that already has a tracking
			// number must be deleted with EraporSil before it can be submitted again.
			if(raporBilgisi.RaporTakipNo>0)
				throw new UyariException("İlaç Raporu Zaten Medulaya Gönderilmiş");
			EraporGirisIstekDVO eraporGirisIstek=new EraporGirisIstekDVO();
			eraporGirisIstek.tesisKodu=_Parametre.GSSUserName;
			// The referring doctor on the report is the requesting doctor here, since this method
			// takes no DoktorID.
			eraporGirisIstek.doktorTcKimlikNo=raporBilgisi.PersonelSevkEden.TcNo;
			EraporDVO eraporDVO=new EraporDVO();
			eraporDVO.tesisKodu=_Parametre.GSSUserName;
			eraporGirisIstek.eraporDVO=eraporDVO;
			if(raporBilgisi.Rapordefterno>0)
				eraporDVO.raporNo=raporBilgisi.Rapordefterno.ToString();
			else
				eraporDVO.raporNo=raporBilgisi.Rapordefterno.ToString(); 
			eraporDVO.takipNo =raporBilgisi.HastaForm.GssTakipNo;
			eraporDVO.raporDuzenlemeTuru=raporBilgisi.DuzenlemeTuru.DBValueToStr();
			eraporDVO.raporTarihi=DateTimeHelper.ToDateString(raporBilgisi.RaporTarihi);
 
			eraporDVO.hastaTcKimlikNo=raporBilgisi.HastaForm.Hastası.TcNo;
			// When the patient has a non-empty Yupassno, it is sent in place of the TC number in
			// the same field.
			if(!StringHelper.IsEmpty( raporBilgisi.HastaForm.Hastası.Yupassno))
				eraporDVO.hastaTcKimlikNo= raporBilgisi.HastaForm.Hastası.Yupassno;
 
			eraporDVO.klinikTani = StringHelper.Mid(raporBilgisi.KlinikTani,0,20);

			// "0" means that no follow-up form number was found; it is replaced only by the
			// TakipFormuNo of a DiabetTakipFormu row for this form whose number is not empty.
			String aciklama="0";
			IQuery query =QueryBase.From("DiabetTakipFormu","DTF").WhereAdd("DTF.FormID = ?" ,raporBilgisi.FormID).WhereAdd("ISNULL(DTF.takipFormuNo,'') != ''");
			DiabetTakipFormu diabetTakip=(DiabetTakipFormu) query.Select("DTF").Single<DiabetTakipFormu>();
			if(diabetTakip!=null)
				aciklama=diabetTakip.TakipFormuNo;

			// One explanation entry is added when either the report text or a follow-up form
			// number exists. Example: empty Aciklama but follow-up number found gives one entry
			// carrying that number and the empty text.
			if( !StringHelper.IsEmpty(raporBilgisi.Aciklama) || aciklama!="0")
			{
				eraporDVO.eraporAciklamaListesi=new EraporAciklamaDVO[1];
				eraporDVO.eraporAciklamaListesi[0]=new EraporAciklamaDVO();
				eraporDVO.eraporAciklamaListesi[0].aciklama=raporBilgisi.Aciklama;
				eraporDVO.eraporAciklamaListesi[0].takipFormuNo=aciklama;
			}

			// The local form id is sent as the protocol number.
			eraporDVO.protokolNo =raporBilgisi.FormID.ToString();

			// Reads every active ingredient of the report from the base table, with no sent-flag
			// filter, because the whole report is being submitted.
			query =QueryBase.From("RaporBilgisiSgkEtkinMadde","RSEM")
				.LeftJoin("RSEM.SgkIlacEtkinMadde","SIM")
				.WhereAdd("RSEM.RAPOR_ID = ?" ,raporBilgisi.RaporID);

			List<RaporBilgisiSgkEtkinMadde>	 raporEtkinMaddelist=(List<RaporBilgisiSgkEtkinMadde>) query.Select("RSEM", "SIM").AsList<RaporBilgisiSgkEtkinMadde>();

			List<EraporEtkinMaddeDVO> eraporEtkinMaddeDVOList=new List<EraporEtkinMaddeDVO>();
			foreach(RaporBilgisiSgkEtkinMadde raporBilgisiSgkEtkinMadde in raporEtkinMaddelist)
			{
				EraporEtkinMaddeDVO   eraporEtkinMaddeDVO=new EraporEtkinMaddeDVO();
				eraporEtkinMaddeDVO.etkinMaddeDVO=new EtkinMaddeDVO();
				eraporEtkinMaddeDVO.etkinMaddeKodu=raporBilgisiSgkEtkinMadde.SgkIlacEtkinMadde.Kodu;
				eraporEtkinMaddeDVO.kullanimDoz1=raporBilgisiSgkEtkinMadde.KullanimDoz1.ToString();
				eraporEtkinMaddeDVO.kullanimDoz2=raporBilgisiSgkEtkinMadde.KullanimDoz2.ToString();

				eraporEtkinMaddeDVO.kullanimDozPeriyot=raporBilgisiSgkEtkinMadde.KullanimPeriyod.ToString();

				eraporEtkinMaddeDVO.kullanimDozBirimi =raporBilgisiSgkEtkinMadde.DozBirim.DBValueToStr();
				eraporEtkinMaddeDVO.kullanimDozPeriyotBirimi =raporBilgisiSgkEtkinMadde.KullanimPeriyodBirim.DBValueToStr();

				// A zero first dose overrides the dose fields. The final values are Doz1 "0", Doz2
				// "0", Periyot "0", PeriyotBirimi "0" and an empty DozBirimi, since the later
				// assignments replace the earlier ones.
				if(raporBilgisiSgkEtkinMadde.KullanimDoz1==0)
				{
						eraporEtkinMaddeDVO.kullanimDoz1="0";
						eraporEtkinMaddeDVO.kullanimDoz2="0";
						eraporEtkinMaddeDVO.kullanimDozPeriyot="";
						eraporEtkinMaddeDVO.kullanimDozPeriyotBirimi="0";
						eraporEtkinMaddeDVO.kullanimDozPeriyot="0";
						eraporEtkinMaddeDVO.kullanimDozBirimi="";
				}
				eraporEtkinMaddeDVOList.Add(eraporEtkinMaddeDVO);
			}
			eraporDVO.eraporEtkinMaddeListesi=eraporEtkinMaddeDVOList.ToArray();


			// Doctors are collected in order: the referring doctor, then the committee doctor,
			// then RaporDoktor rows, each skipped if its TcNo is already in the list.
			List<EraporDoktorDVO> raporDoktorlarList=new List<EraporDoktorDVO>();

			// The referring doctor is listed only when a registration number (Tescilno) is
			// present.
			if(!StringHelper.IsEmpty(raporBilgisi.PersonelSevkEden.Tescilno))
			{
				EraporDoktorDVO raporDoktor=new EraporDoktorDVO();
				raporDoktor.adi				=raporBilgisi.PersonelSevkEden.Adi;
				raporDoktor.soyadi			=raporBilgisi.PersonelSevkEden.Soyadi;
				raporDoktor.bransKodu		=raporBilgisi.PersonelSevkEden.BransKodu.ToString();
				raporDoktor.tcKimlikNo		=raporBilgisi.PersonelSevkEden.TcNo;
				raporDoktor.sertifikaKodu	=raporBilgisi.PersonelSevkEden.DoktorSertifikaKodu;

				// An empty certificate code is sent as "0".
				if(StringHelper.IsEmpty(raporDoktor.sertifikaKodu))
					raporDoktor.sertifikaKodu="0";
				
				// A positive branch code on the report overrides the doctor's own branch for the
				// referring and committee doctors, but not for RaporDoktor rows.
				if(raporBilgisi.BransKodu>0)
					raporDoktor.bransKodu=raporBilgisi.BransKodu.ToString();
				raporDoktorlarList.Add(raporDoktor);
			}

			// When the committee doctor has the same TcNo as the referring doctor, that doctor is
			// listed only once.
			if(raporBilgisi.PersonelKurul!=null )
			{
				bool kuralKontrolVarMi=false;
					
				foreach(EraporDoktorDVO eraporDoktor in raporDoktorlarList)
				{
					if(eraporDoktor.tcKimlikNo==raporBilgisi.PersonelKurul.TcNo)
					{
						kuralKontrolVarMi=true;
						break;
					}
				}
				if(kuralKontrolVarMi==false)
				{
					EraporDoktorDVO raporDoktor=new EraporDoktorDVO();
					raporDoktor.adi				=raporBilgisi.PersonelKurul.Adi;
					raporDoktor.soyadi			=raporBilgisi.PersonelKurul.Soyadi;
					raporDoktor.tcKimlikNo		=raporBilgisi.PersonelKurul.TcNo;
					raporDoktor.bransKodu		=raporBilgisi.PersonelKurul.BransKodu.ToString();
					raporDoktor.sertifikaKodu	=raporBilgisi.PersonelKurul.DoktorSertifikaKodu;

					if(StringHelper.IsEmpty(raporDoktor.sertifikaKodu))
						raporDoktor.sertifikaKodu="0";

					if(raporBilgisi.BransKodu>0)
						raporDoktor.bransKodu=raporBilgisi.BransKodu.ToString();
					raporDoktorlarList.Add(raporDoktor);
				}
			}	
			// If the form has no GSS tracking number, the one from its linked form is used; a
			// linked id that resolves to no form throws.
			if(StringHelper.IsEmpty(eraporDVO.takipNo) && raporBilgisi.HastaForm.BagliFormID>0)
			{
				HastaFormBO bagliHastaForm=HastaFormBO.FromByFormID(raporBilgisi.HastaForm.BagliFormID,userInfo);
				if(bagliHastaForm==null)
					throw new UyariException("Bağlı Formu Bulunamadı.Bağlı Form ID="+raporBilgisi.HastaForm.BagliFormID);
				eraporDVO.takipNo=bagliHastaForm.GssTakipNo;
			}
			// A report cannot be submitted without a GSS tracking number from either the form or
			// its linked form.
			if(StringHelper.IsEmpty(eraporDVO.takipNo))
				throw new UyariException("Hasta Formu GSS Takip Almadığı İçin Rapor Kaydedemezsiniz");

			query =QueryBase.From("RaporBilgisiTeshisTani","RBTT")
				.LeftJoin("RBTT.Teshisler","T")
				.LeftJoin("RBTT.IlacKullanimTeshisleri","IKT")
				.WhereAdd("RBTT.RAPOR_ID = ?" ,raporBilgisi.RaporID);

			// Ordered by usage diagnosis code, so the groups below appear in ascending code order.
			List<RaporBilgisiTeshisTani>	 raporTeshisTanilari=(List<RaporBilgisiTeshisTani>) query.Select("RBTT","T","IKT").OrderBy("IKT.TESHIS_KOD").AsList<RaporBilgisiTeshisTani>();

			List<EraporTeshisDVO> eraporTeshislist=new List<EraporTeshisDVO>();
			eraporDVO.eraporTeshisListesi=eraporTeshislist.ToArray();

			// First pass creates one EraporTeshisDVO per distinct usage diagnosis code, taking its
			// dates from the first row with that code.
			foreach(RaporBilgisiTeshisTani raporTeshisTani in raporTeshisTanilari)
			{
				bool teshiVarMi=false;
				foreach(EraporTeshisDVO eraporTeshis in eraporTeshislist)
				{
					if(raporTeshisTani.IlacKullanimTeshisleri.TeshisKod.ToString()==eraporTeshis.raporTeshisKodu)
					{
						teshiVarMi=true;
						break;
					}
				}
				if(teshiVarMi==false)
				{
					EraporTeshisDVO eraporTeshis=new EraporTeshisDVO();
					eraporTeshis.baslangicTarihi=DateTimeHelper.ToDateString(raporTeshisTani.BaslangicTarihi);
					eraporTeshis.bitisTarihi=DateTimeHelper.ToDateString(raporTeshisTani.BitisTarihi);
					eraporTeshis.raporTeshisKodu=raporTeshisTani.IlacKullanimTeshisleri.TeshisKod.ToString();
					eraporTeshislist.Add(eraporTeshis);
				}

			}

			// Second pass attaches one TaniDVO for each row to the group with the same code; the
			// break stops after the first match, and a match always exists because the groups were
			// built from these same rows.
			foreach(RaporBilgisiTeshisTani raporTeshisTani in raporTeshisTanilari)
			{
				foreach(EraporTeshisDVO eraporTeshis in eraporTeshislist)
				{
					if(raporTeshisTani.IlacKullanimTeshisleri.TeshisKod.ToString()==eraporTeshis.raporTeshisKodu)
					{
						TaniDVO syms=new  TaniDVO();
						syms.kodu=raporTeshisTani.Teshisler.Kod;
						syms.adi=raporTeshisTani.Teshisler.Kod;
						if(eraporTeshis.taniListesi==null)
						{
							eraporTeshis.taniListesi=new TaniDVO[1];
							eraporTeshis.taniListesi[0]=syms;
						}else
						{
							List<TaniDVO> taniList=new List<TaniDVO>(eraporTeshis.taniListesi);
							taniList.Add(syms);
							eraporTeshis.taniListesi=taniList.ToArray();
						}
						break;
					}
				}
			}


			eraporDVO.eraporTeshisListesi=eraporTeshislist.ToArray();

			// Doctors assigned to the report through RaporDoktor are appended after the referring
			// and committee doctors, with duplicates by TcNo skipped.
			query =QueryBase.From("RaporDoktor","RD")
				.LeftJoin("RD.Personel","P")
				.WhereAdd("RD.RAPOR_ID = ?" ,raporBilgisi.RaporID);

			List<RaporDoktor>	 raporDoktoru=(List<RaporDoktor>) query.Select("RD","P").AsList<RaporDoktor>();
			foreach(RaporDoktor raporDoktor in raporDoktoru)
			{
				string TcNo=raporDoktor.Personel.TcNo;
				bool kuralKontrolVarMi=false;
				foreach(EraporDoktorDVO eraporDoktor in raporDoktorlarList)
				{
					if(eraporDoktor.tcKimlikNo==TcNo)
					{
						kuralKontrolVarMi=true;
						break;
					}
				}
				if(kuralKontrolVarMi==false)
				{
					EraporDoktorDVO eraporDoktor=new EraporDoktorDVO();
					eraporDoktor.adi			=raporDoktor.Personel.Adi;
					eraporDoktor.soyadi			=raporDoktor.Personel.Soyadi;
					eraporDoktor.tcKimlikNo		=raporDoktor.Personel.TcNo;
					eraporDoktor.bransKodu		=raporDoktor.Personel.BransKodu.ToString();

					eraporDoktor.sertifikaKodu	=raporDoktor.Personel.DoktorSertifikaKodu;
					if(StringHelper.IsEmpty(eraporDoktor.sertifikaKodu))
						eraporDoktor.sertifikaKodu="0";
					raporDoktorlarList.Add(eraporDoktor);
								

				}
			}
			eraporDVO.eraporDoktorListesi=raporDoktorlarList.ToArray();

			// Report-level diagnoses are sent as a flat list, separate from the grouped usage
			// diagnoses above.
			query =QueryBase.From("RaporTani","RT")
				.LeftJoin("RT.Teshisler","T")
				.WhereAdd("RT.RAPOR_ID = ?" ,raporBilgisi.RaporID);

			List<RaporTani>	 raporTanilari=(List<RaporTani>) query.Select("RT","T").AsList<RaporTani>();
			List<EraporTaniDVO> eraporTaniListesi=new List<EraporTaniDVO>();
			foreach(RaporTani raporTani in raporTanilari)
			{
				EraporTaniDVO eraporTani=new EraporTaniDVO();
				eraporTani.taniKodu=raporTani.Teshisler.Kod;
				eraporTani.taniAdi=raporTani.Teshisler.TeshisAdi;
				eraporTaniListesi.Add(eraporTani);
			}
			eraporDVO.eraporTaniListesi=eraporTaniListesi.ToArray();
			EraporGirisCevapDVO eraporGirisCevap=_WSERapor.eraporGiris(eraporGirisIstek, Password);

			// For this result code, the tracking number is read from the response message between
			// the given prefix and the next ".". The report under that number is deleted and the
			// same request is sent once more.
			if(eraporGirisCevap.sonucKodu=="RAP_0029")
			{
				string raporTakipNo=	StringHelper.GetBetweenTags(eraporGirisCevap.sonucMesaji,"Rapor takip numarası : ", ".");
				if(!StringHelper.IsEmpty(raporTakipNo))
				{
					EraporSilIstekDVO eraporSilIstek=new EraporSilIstekDVO();
					eraporSilIstek.raporTakipNo=raporTakipNo;
					eraporSilIstek.doktorTcKimlikNo=raporBilgisi.PersonelSevkEden.TcNo;
					eraporSilIstek.tesisKodu=_Parametre.GSSUserName;
					EraporSilCevapDVO	eraporSilCevap=_WSERapor.eraporSil(eraporSilIstek, Password);
					// A failed delete throws with the original submission's code and message, not
					// the delete's.
					if(eraporSilCevap.sonucKodu!="0000")
						throw new MedulaException(eraporGirisCevap.sonucKodu, eraporGirisCevap.sonucMesaji);
					eraporGirisCevap=_WSERapor.eraporGiris(eraporGirisIstek, Password);
				}
			}
			
			// Any result other than "0000" throws here, including a RAP_0029 whose message held no
			// readable tracking number.
			if(eraporGirisCevap.sonucKodu!="0000")
				throw new MedulaException(eraporGirisCevap.sonucKodu, eraporGirisCevap.sonucMesaji);
			// The local record is updated only after a successful submission; the tracking number
			// is converted to int with StringHelper.ToInt32, and a positive value unlocks the
			// other methods.
			raporBilgisi.GssTarih=DateTime.Now;
			raporBilgisi.GssDurum=EvetHayir.Evet;			
			raporBilgisi.RaporTakipNo=StringHelper.ToInt32(eraporGirisCevap.eraporDVO.raporTakipNo);
			EntityManager em=new EntityManager();
			em.Update(raporBilgisi);
			
			// The log line is written with the same EntityManager that saved the report.
			HastaFormBO hastaForm=HastaFormBO.FromByFormID(FormID,userInfo);
			hastaForm.LogYaz(em,"İlaç Raporun Medulaya Gönderildi.Rapor No"+RaporID);

			return eraporGirisCevap;
		}
		#endregion
		#region E-RaporListeSorgula            - Medula Sisteminde Kayıtlı Olan Raporları getirir
		/// <summary>
		/// Lists reports stored in Medula for a patient TC number, queried as the given doctor; the
		/// response is returned unchecked.
		/// </summary>
		public EraporListeSorguCevapDVO EraporListeSorgula(string hastaTcKimlikNo,int DoktorID, string Password)
		{
			IQuery query = QueryBase.From("Personel", "P").WhereAdd("P.PERSONEL_ID = ?", DoktorID);
			Personel personel =(Personel) query.Select("P").Single<Personel>();
			if(personel==null)
				throw new UyariException("Doktor Bilgisine Ulaşılamadı");




			EraporListeSorguIstekDVO eraporListeSorguIstek=new EraporListeSorguIstekDVO();
			eraporListeSorguIstek.doktorTcKimlikNo=personel.TcNo;
			eraporListeSorguIstek.tesisKodu=_Parametre.GSSUserName;
			eraporListeSorguIstek.hastaTcKimlikNo=hastaTcKimlikNo;

			EraporListeSorguCevapDVO eraporListeSorguCevap=_WSERapor.eraporListeSorgula(eraporListeSorguIstek, Password);
			return eraporListeSorguCevap;
		}
		#endregion
		#region E-RaporOnay                     - Doktorun İmzalaması Gereken Raporlara Onay verdirtir.
		/// <summary>
		/// Doctor approval for a submitted local report; on success the log line includes the
		/// approving doctor's name.
		/// </summary>
		public EraporOnayCevapDVO EraporOnay(int FormID, int RaporID,int DoktorID, string Password)
		{
			RaporBilgisi raporBilgisi=_servRaporBilgisi.GetRaporBilgisi(FormID,RaporID);
			if(raporBilgisi==null)
				throw new UyariException("Rapor Bilgisine Ulaşılamadı.");
			if(raporBilgisi.RaporTakipNo<=0)
				throw new UyariException("İlaç Raporun Kendisi Henuz Medulaya Gönderilmemiş");
			IQuery query = QueryBase.From("Personel", "P").WhereAdd("P.PERSONEL_ID = ?", DoktorID);
			Personel personel =(Personel) query.Select("P").Single<Personel>();
			if(personel==null)
				throw new UyariException("Doktor Bilgisine Ulaşılamadı");



			EraporOnayIstekDVO eraporOnayIstek=new EraporOnayIstekDVO();
			eraporOnayIstek.doktorTcKimlikNo=personel.TcNo;
			eraporOnayIstek.raporTakipNo=raporBilgisi.RaporTakipNo.ToString();
			eraporOnayIstek.tesisKodu=_Parametre.GSSUserName;

			EraporOnayCevapDVO eraporOnayCevap=_WSERapor.eraporOnay(eraporOnayIstek, Password);

			if(eraporOnayCevap.sonucKodu=="0000")
			{
				HastaFormBO hastaForm=HastaFormBO.FromByFormID(FormID,userInfo);
				hastaForm.LogYaz(new EntityManager(),"İlaç Raporunu Doktor "+personel.Adi+" "+personel.Soyadi+" OnayladıRapor No"+RaporID);
			}


			return eraporOnayCevap;
		}

		/// <summary>
		/// Approval by a raw tracking number without any local report check or log entry.
		/// </summary>
		public EraporOnayCevapDVO EraporOnay(string raporTakipNo,int DoktorID, string Password)
		{
		
			IQuery query = QueryBase.From("Personel", "P").WhereAdd("P.PERSONEL_ID = ?", DoktorID);
			Personel personel =(Personel) query.Select("P").Single<Personel>();
			if(personel==null)
				throw new UyariException("Doktor Bilgisine Ulaşılamadı");



			EraporOnayIstekDVO eraporOnayIstek=new EraporOnayIstekDVO();
			eraporOnayIstek.doktorTcKimlikNo=personel.TcNo;
			eraporOnayIstek.raporTakipNo=raporTakipNo;
			eraporOnayIstek.tesisKodu=_Parametre.GSSUserName;

			EraporOnayCevapDVO eraporOnayCevap=_WSERapor.eraporOnay(eraporOnayIstek, Password);




			return eraporOnayCevap;
		}
		#endregion
		#region  E-RaporOnayBekleyenListe    -  Onay Bekliyenlerin takip Numraalarını Alır.
		/// <summary>
		/// Builds a patient summary for every report waiting for this doctor's approval. It first
		/// fetches the tracking-number list, then queries each report one by one.
		/// </summary>
		public List<ERaporOnayBekleyeneHasta> ERaporOnayBekleyenListeHastaBilgisi(int DoktorID, string Password)
		{
			IQuery query = QueryBase.From("Personel", "P").WhereAdd("P.PERSONEL_ID = ?", DoktorID);
			Personel personel =(Personel) query.Select("P").Single<Personel>();
			if(personel==null)
				throw new UyariException("Doktor Bilgisine Ulaşılamadı");

			List<ERaporOnayBekleyeneHasta> list=new List<ERaporOnayBekleyeneHasta>();
		
			// The doctor is looked up again inside EraporOnayBekleyenListeSorgu, so a missing
			// doctor is caught before the service is called.
			EraporOnayBekleyenListeSorguCevapDVO eraporOnayBekleyenListeSorguCevap=this.EraporOnayBekleyenListeSorgu(DoktorID,Password);

			// A failed list query yields an empty list instead of an exception.
			if(eraporOnayBekleyenListeSorguCevap.sonucKodu!="0000")
				return list;

			foreach(long raporTakipNo in eraporOnayBekleyenListeSorguCevap.raporTakipNoListesi)
			{
				EraporSorguIstekDVO  eraporSorguIstek=new EraporSorguIstekDVO();
				eraporSorguIstek.doktorTcKimlikNo=personel.TcNo;
				eraporSorguIstek.tesisKodu=_Parametre.GSSUserName;
				eraporSorguIstek.raporTakipNo=raporTakipNo.ToString();

			

				// A failed query for any single report throws, and the entries already collected
				// are discarded.
				EraporSorguCevapDVO eraporSorguCevap=_WSERapor.eraporSorgula(eraporSorguIstek, Password);
				if(eraporSorguCevap.sonucKodu!="0000")
					throw new MedulaException(eraporSorguCevap.sonucKodu, eraporSorguCevap.sonucMesaji);

				ERaporOnayBekleyeneHasta  hasta=new ERaporOnayBekleyeneHasta();
				hasta.adi=eraporSorguCevap.eraporDVO.kisiDVO.adi;
				hasta.soyadi=eraporSorguCevap.eraporDVO.kisiDVO.soyadi;
				// The patient TC number comes back numeric from the service and is stored as a
				// string.
				hasta.tcKimlikNo=eraporSorguCevap.eraporDVO.kisiDVO.tcKimlikNo.ToString();
				hasta.raporOnayDurumu =eraporSorguCevap.eraporDVO.raporOnayDurumu;
				hasta.raporTakipNo =eraporSorguCevap.eraporDVO.raporTakipNo;
				hasta.raporTarihi=eraporSorguCevap.eraporDVO.raporTarihi;
				hasta.takipNo =eraporSorguCevap.eraporDVO.takipNo;
				list.Add(hasta);

			}




			return list;
		}

		/// <summary>
		/// Same pattern as ERaporOnayBekleyenListeHastaBilgisi but fetches the list waiting for
		/// chief-physician approval directly from WSERapor.
		/// </summary>
		public  List<ERaporOnayBekleyeneHasta>   EraporBashekimOnayBekleyenListeSorgu(int DoktorID, string Password)
		{
			IQuery query = QueryBase.From("Personel", "P").WhereAdd("P.PERSONEL_ID = ?", DoktorID);
			Personel personel =(Personel) query.Select("P").Single<Personel>();
			if(personel==null)
				throw new UyariException("Doktor Bilgisine Ulaşılamadı");

			List<ERaporOnayBekleyeneHasta> list=new List<ERaporOnayBekleyeneHasta>();
			EraporBashekimOnayBekleyenListeSorguIstekDVO eraporOnayBekleyenListeSorguIstek=new EraporBashekimOnayBekleyenListeSorguIstekDVO();
			eraporOnayBekleyenListeSorguIstek.doktorTcKimlikNo=personel.TcNo;
			eraporOnayBekleyenListeSorguIstek.tesisKodu=_Parametre.GSSUserName;

			EraporBashekimOnayBekleyenListeSorguCevapDVO eraporOnayBekleyenListeSorguCevap=_WSERapor.EraporBashekimOnayBekleyenListeSorgu(eraporOnayBekleyenListeSorguIstek, Password);
			// A failed list query returns an empty list; a failure on any single report below
			// throws.
			if(eraporOnayBekleyenListeSorguCevap.sonucKodu!="0000")
				return list;

			foreach(long raporTakipNo in eraporOnayBekleyenListeSorguCevap.raporTakipNoListesi)
			{
				EraporSorguIstekDVO  eraporSorguIstek=new EraporSorguIstekDVO();
				eraporSorguIstek.doktorTcKimlikNo=personel.TcNo;
				eraporSorguIstek.tesisKodu=_Parametre.GSSUserName;
				eraporSorguIstek.raporTakipNo=raporTakipNo.ToString();
				EraporSorguCevapDVO eraporSorguCevap=_WSERapor.eraporSorgula(eraporSorguIstek, Password);
				if(eraporSorguCevap.sonucKodu!="0000")
					throw new MedulaException(eraporSorguCevap.sonucKodu, eraporSorguCevap.sonucMesaji);
				ERaporOnayBekleyeneHasta  hasta=new ERaporOnayBekleyeneHasta();
				hasta.adi=eraporSorguCevap.eraporDVO.kisiDVO.adi;
				hasta.soyadi=eraporSorguCevap.eraporDVO.kisiDVO.soyadi;
				hasta.tcKimlikNo=eraporSorguCevap.eraporDVO.kisiDVO.tcKimlikNo.ToString();
				hasta.raporOnayDurumu =eraporSorguCevap.eraporDVO.raporOnayDurumu;
				hasta.raporTakipNo =eraporSorguCevap.eraporDVO.raporTakipNo;
				hasta.raporTarihi=eraporSorguCevap.eraporDVO.raporTarihi;
				hasta.takipNo =eraporSorguCevap.eraporDVO.takipNo;
				list.Add(hasta);

			}




			return list;

		}
		/// <summary>
		/// Returns the raw list of tracking numbers waiting for this doctor's approval; the result
		/// code is left for the caller to check.
		/// </summary>
		public EraporOnayBekleyenListeSorguCevapDVO EraporOnayBekleyenListeSorgu(int DoktorID, string Password)
		{
			IQuery query = QueryBase.From("Personel", "P").WhereAdd("P.PERSONEL_ID = ?", DoktorID);
			Personel personel =(Personel) query.Select("P").Single<Personel>();
			if(personel==null)
				throw new UyariException("Doktor Bilgisine Ulaşılamadı");



			EraporOnayBekleyenListeSorguIstekDVO eraporOnayBekleyenListeSorguIstek=new EraporOnayBekleyenListeSorguIstekDVO();
			eraporOnayBekleyenListeSorguIstek.doktorTcKimlikNo=personel.TcNo;
			eraporOnayBekleyenListeSorguIstek.tesisKodu=_Parametre.GSSUserName;

			EraporOnayBekleyenListeSorguCevapDVO eraporOnayBekleyenListeSorguCevap=_WSERapor.eraporOnayBekleyenListeSorgu(eraporOnayBekleyenListeSorguIstek, Password);
			return eraporOnayBekleyenListeSorguCevap;

		}
		#endregion
		#region E-RaporOnayRed         - Rapor Onayını Kaldırır
		/// <summary>
		/// Withdraws the doctor's approval for a submitted local report; a log line with the
		/// doctor's name is written only on "0000".
		/// </summary>
		public EraporOnayRedCevapDVO EraporOnayRed(int FormID,int RaporID,  int DoktorID, string Password)
		{
			RaporBilgisi raporBilgisi=_servRaporBilgisi.GetRaporBilgisi(FormID,RaporID);
			if(raporBilgisi==null)
				throw new UyariException("Rapor Bilgisine Ulaşılamadı.");
			if(raporBilgisi.RaporTakipNo<=0)
				throw new UyariException("İlaç Raporun Kendisi Henuz Medulaya Gönderilmemiş");
			IQuery query = QueryBase.From("Personel", "P").WhereAdd("P.PERSONEL_ID = ?", DoktorID);
			Personel personel =(Personel) query.Select("P").Single<Personel>();
			if(personel==null)
				throw new UyariException("Doktor Bilgisine Ulaşılamadı");


			EraporOnayRedIstekDVO eraporOnayRedIstek=new EraporOnayRedIstekDVO();
			eraporOnayRedIstek.doktorTcKimlikNo=personel.TcNo;
			eraporOnayRedIstek.tesisKodu=_Parametre.GSSUserName;
			eraporOnayRedIstek.raporTakipNo=raporBilgisi.RaporTakipNo.ToString();


			EraporOnayRedCevapDVO eraporOnayRedCevap=_WSERapor.eraporOnayRed(eraporOnayRedIstek, Password);
			if(eraporOnayRedCevap.sonucKodu=="0000")
			{
				HastaFormBO hastaForm=HastaFormBO.FromByFormID(FormID,userInfo);
				hastaForm.LogYaz(new EntityManager(),"İlaç Raporunu Doktor "+personel.Adi+" "+personel.Soyadi+" Onay Red EttiRapor No:"+RaporID);
			}
			return eraporOnayRedCevap;
		}
		#endregion
		#region E-RaporSil                    - Raporu Siler.
		/// <summary>
		/// Deletes the report in Medula and, only after a "0000" result, clears the local tracking
		/// fields so that EraporGiris can submit it again.
		/// </summary>
		public EraporSilCevapDVO EraporSil(int FormID,int RaporID,  string Password)
		{
			RaporBilgisi raporBilgisi=_servRaporBilgisi.GetRaporBilgisiWithHastaFormAndHastası(FormID,RaporID);
			if(raporBilgisi==null)
				throw new UyariException("Rapor Bilgisine Ulaşılamadı.");
			if(raporBilgisi.RaporTakipNo<=0)
				throw new UyariException("İlaç Raporun Kendisi Henuz Medulaya Gönderilmemiş");

			EraporSilIstekDVO eraporSilIstek=new EraporSilIstekDVO();
			eraporSilIstek.raporTakipNo=raporBilgisi.RaporTakipNo.ToString();
			// The delete is requested as the referring doctor, matching the doctor used by
			// EraporGiris.
			eraporSilIstek.doktorTcKimlikNo=raporBilgisi.PersonelSevkEden.TcNo;
			eraporSilIstek.tesisKodu=_Parametre.GSSUserName;

			EraporSilCevapDVO eraporSilCevap=_WSERapor.eraporSil(eraporSilIstek, Password);
			if(eraporSilCevap.sonucKodu!="0000")
				throw new MedulaException(eraporSilCevap.sonucKodu, eraporSilCevap.sonucMesaji);
			// Zero is the value the other methods treat as not yet submitted.
			raporBilgisi.RaporTakipNo=0;
			raporBilgisi.GssDurum=EvetHayir.Hayir;
			raporBilgisi.GssTarih=null;
			raporBilgisi.MedulaRaporTakipNo=null;
			raporBilgisi.RaporSiraNo=0;
			EntityManager em=new EntityManager();

			em.Update(raporBilgisi);
			if(eraporSilCevap.sonucKodu=="0000")
			{
				HastaFormBO hastaForm=HastaFormBO.FromByFormID(FormID,userInfo);
				hastaForm.LogYaz(em,"İlaç Raporu Meduladan Silindi Rapor No :"+RaporID);
			}

			return eraporSilCevap;
		}


		/// <summary>
		/// Deletes by a raw tracking number and doctor TC number without touching any local record;
		/// failures throw MedulaException.
		/// </summary>
		public EraporSilCevapDVO EraporSilManuel(string raporTakipNo,string doktorTcKimlikNo,  string Password)
		{
			EraporSilIstekDVO eraporSilIstek=new EraporSilIstekDVO();
			eraporSilIstek.raporTakipNo=raporTakipNo;
			eraporSilIstek.doktorTcKimlikNo=doktorTcKimlikNo;
			eraporSilIstek.tesisKodu=_Parametre.GSSUserName;

			EraporSilCevapDVO eraporSilCevap=_WSERapor.eraporSil(eraporSilIstek, Password);
			if(eraporSilCevap.sonucKodu!="0000")
				throw new MedulaException(eraporSilCevap.sonucKodu, eraporSilCevap.sonucMesaji);
			return eraporSilCevap;
		}
		#endregion
		#region E-RaporSorgula                  - Raporun bilgisini medulada sorgular.
		/// <summary>
		/// Reads the Medula copy of a submitted local report as the referring doctor; a result
		/// other than "0000" throws.
		/// </summary>
		public EraporSorguCevapDVO EraporSorgula(int FormID,int RaporID,  string Password)
		{
			RaporBilgisi raporBilgisi=_servRaporBilgisi.GetRaporBilgisiWithHastaFormAndHastası(FormID,RaporID);
			if(raporBilgisi==null)
				throw new UyariException("Rapor Bilgisine Ulaşılamadı.");
			if(raporBilgisi.RaporTakipNo<=0)
				throw new UyariException("Raporun Kendisi Henuz Medulaya Gönderilmemiş");

			EraporSorguIstekDVO eraporSorguIstek=new EraporSorguIstekDVO();
			eraporSorguIstek.doktorTcKimlikNo=raporBilgisi.PersonelSevkEden.TcNo;
			eraporSorguIstek.tesisKodu=_Parametre.GSSUserName;
			eraporSorguIstek.raporTakipNo=raporBilgisi.RaporTakipNo.ToString();

			EraporSorguCevapDVO eraporSorguCevap=_WSERapor.eraporSorgula(eraporSorguIstek, Password);
			if(eraporSorguCevap.sonucKodu!="0000")
				throw new MedulaException(eraporSorguCevap.sonucKodu, eraporSorguCevap.sonucMesaji);


			return eraporSorguCevap;

		}
		#endregion
		#endregion
	}
}
