/*
 * Reports department bed, ventilator and incubator counts to the Armakom 112 web service. It reads
 * the login and server from PARAMETRELER and one row per department from ARMAKOM_BOLUM_VIEW. It
 * then builds a SOAP envelope as text and posts it through WebService. The integer in the reply
 * becomes a readable message. Missing settings, empty data, transport errors and missing replies
 * all surface as UyariException.
 */
using System;
using System.Linq;
using Fenromex.Helper;
using Fenromex.DBLayer.SQL;

namespace Fenromex.Medula.Servis
{
    public class ServArmakom112: BaseServis
    {
        public ServArmakom112(UserInfo info)
            :base(info)
        {
        }

        public string AdetleriGonder_Array()
        {
            // One DbTable serves both queries; each query needs SetSql followed by Refresh before
            // any value is read.
            DbTable table = new DbTable();

            //get server settings
            string sql = string.Format("SELECT ARMAKOM_KULLANICI_ADI, ARMAKOM_SIFRE, ARMAKOM_SERVER,ARMAKOM_KAC_DAKIKADA_GONDERILSIN ,HASTANE_ADI FROM PARAMETRELER");

            table.SetSql(sql);
            table.Refresh();

            if (!table.HasRows)
                throw new UyariException("Armakom Parametrelerine ulaşılamadı");

            string armakomKullaniciAdi = table.GetValueStr("ARMAKOM_KULLANICI_ADI"); 
            string armakomSifre = table.GetValueStr("ARMAKOM_SIFRE");
            string armakomServer =table.GetValueStr("ARMAKOM_SERVER");
            string url = "http://" + armakomServer + "/Armakom112WebService/service.asmx"; 

            //get current department status

            sql = string.Format(@"SELECT Time = GETDATE(), 
						                        BolumAdi, 
						                        ToplamYatak, 
						                        BosYatak, 
						                        ToplamVentil, 
						                        BosVentil, 
						                        ToplamKuvez, 
						                        BosKuvez 
			                        FROM ARMAKOM_BOLUM_VIEW ");

            table.SetSql(sql);
            table.Refresh();

            if (!table.HasRows)
                throw new UyariException("Gönderilecek bilgi yok");

            string bolumler = "";
            // Walks the rows by position: Count bounds the loop and MoveNext advances the cursor.
            // Without MoveNext, every element would repeat the first department.
            for (int i = 0; i < table.Count(); i++)
            {

                // BolumAdi is sent as the department code, and the six counts are read as
                // integers.
                bolumler += string.Format(@"<m:BolumBilgisi>
					                                <m:BolumKod>{0}</m:BolumKod>
					                                <m:ToplamYatak>{1}</m:ToplamYatak>
					                                <m:BosYatak>{2}</m:BosYatak>
					                                <m:ToplamVentil>{3}</m:ToplamVentil>
					                                <m:BosVentil>{4}</m:BosVentil>
					                                <m:ToplamKuvez>{5}</m:ToplamKuvez>
					                                <m:BosKuvez>{6}</m:BosKuvez>
				                                </m:BolumBilgisi>", table.GetValueStr("BolumAdi"),
                                                                    table.GetValueInt("ToplamYatak"),
                                                                    table.GetValueInt("BosYatak"),
                                                                    table.GetValueInt("ToplamVentil"),
                                                                    table.GetValueInt("BosVentil"),
                                                                    table.GetValueInt("ToplamKuvez"),
                                                                    table.GetValueInt("BosKuvez"));

                 table.MoveNext();
            }

            // The m prefix is bound to the tempuri namespace, and the credentials travel inside
            // the body; ipAddr is always sent empty.
            string soapEnvolope = string.Format(@"<SOAP-ENV:Envelope xmlns:SOAP-ENV=""http://schemas.xmlsoap.org/soap/envelope/"" xmlns:SOAP-ENC=""http://schemas.xmlsoap.org/soap/encoding/"" xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"" xmlns:xsd=""http://www.w3.org/2001/XMLSchema"">
	                                        <SOAP-ENV:Body>
			                                        <m:AdetleriGonder_Array xmlns:m=""http://tempuri.org/"">
			                                        <m:userName>{0}</m:userName>
			                                        <m:password>{1}</m:password>
			                                        <m:bolumler>{2}</m:bolumler>
			                                        <m:ipAddr></m:ipAddr>
		                                        </m:AdetleriGonder_Array>
	                                        </SOAP-ENV:Body>
                                        </SOAP-ENV:Envelope>",
              armakomKullaniciAdi,
              armakomSifre,
              bolumler);


            WebService ws = new WebService();
            ws.url = url;
            ws.soapEnvolope = soapEnvolope;
            // The SOAPAction must name the same operation as the body element,
            // AdetleriGonder_Array.
            ws.soapAction = "http://tempuri.org/AdetleriGonder_Array";

            WebServiceSonuc sonuc = ws.Execute();

            // A transport error reported by WebService stops the call before the reply is
            // examined.
            if (sonuc.ErrorStr !=null)
                throw new UyariException(sonuc.ErrorStr);


            string resultNode = sonuc.ResponseStr;
            
            if(resultNode==null)
                throw new UyariException("Armakomdan sonuç gelmedi.");

            // Takes the text of the AdetleriGonder_ArrayResult element. Convert.ToInt32 throws a
            // FormatException if that text is not an integer.
            string result = StringHelper.XMLBilgiAl(resultNode, "AdetleriGonder_ArrayResult", 1);
            return getSonucstr(Convert.ToInt32( result));
        }

        /// <summary>
        /// A positive code is the number of records sent, -1 means the hospital code was not found,
        /// and -4 means bad credentials. Zero and every other negative value fall to the generic
        /// error. The code is appended to the message, so 12 gives "...Kayıt Sayısı :12" and -4
        /// gives "...Hatalı.sonuc :-4".
        /// </summary>
        private string getSonucstr(int sonucKodu)
        {
             string result = "";
             if (sonucKodu > 0)
                 result = "Başarıyla Gönderildi.Goönderilen Kayıt Sayısı :";
             else if (sonucKodu == -1)
                 result = "Hastene kodu bulunamadı.sonuc :";      
             else if (sonucKodu == -4)
                 result = "Kullanıcı Adı ve / veya Şifresi Hatalı.sonuc :";   
             else
                 result = "Armakomaa Gönderilirken hata oluştu.sonuc : ";   


             return result + sonucKodu;
        }
    }
}
