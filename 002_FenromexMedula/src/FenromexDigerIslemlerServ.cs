/*
 * Records call-centre calls and refreshes the TCMB_KURLAR exchange-rate table from an XML feed.
 * Both methods build SQL text by hand, pass every value through SqlText first, and run each
 * statement with a new EntityManager. The rate refresh downloads the feed and reads the date from
 * the root element. Then, for each currency child, it updates the row with the same Kod or inserts
 * a new one.
 */
using System;
using Fenromex.Helper;
using Fenromex.DBLayer;
using Fenromex.DBLayer.SQL;
using System.Net;
using Fenromex.Hastane.Entities;
using System.Xml;
using System.IO;

namespace Fenromex.Medula
{
    public class FenromexDigerIslemlerServ: BaseServis
    {
        Parametre _Parametre;
        public FenromexDigerIslemlerServ(UserInfo info)
            :base(info)
        {
           _Parametre = (Parametre)info.GetParametreTable();
        }

        /// <summary>
        /// Doubles each single quote so a value can sit inside a quoted SQL literal, and turns null
        /// into an empty string; for example, O'Brien becomes O''Brien.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        public bool CagriKaydet(string telefonNo,string operationNo)
        {
            string sql = string.Format("INSERT INTO CAGRI_MERKEZI(TELEFON_NO,OPERATION_NO) VALUES('{0}','{1}')", SqlText(telefonNo), SqlText(operationNo));
            EntityManager em = new EntityManager();
            return em.ExecuteSafeSQL(sql);
        }

        public bool tcmbKurGuncelle()
        {
            DbTable table = new DbTable();
            
            //xml dosyasını indirmek için bağlanıyoruz.
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(global::Fenromex.Medula.Properties.Settings.Default.TcmbKurlarUrl);
            request.Method = "GET";
            HttpWebResponse response = (HttpWebResponse)request.GetResponse();
            Stream receiveStream = response.GetResponseStream();
            StreamReader readStream = new StreamReader(receiveStream, System.Text.Encoding.Default);
            
            //xml dosyasında bulunan bilgileri okuyoruz.
            XmlDocument xmlDocument = new XmlDocument();
            // With no resolver set, external DTDs or entities referenced by the downloaded
            // document are not fetched.
            xmlDocument.XmlResolver = null;
            // Loading from a StreamReader means the text is decoded with Encoding.Default, not by
            // any encoding the XML declaration names.
            xmlDocument.Load(readStream);
            readStream.Close();
            response.Close();
            // SelectNodes on the document matches only a root element named Tarih_Date; if there
            // is none, indexing [0] throws. Every child of the root must carry a Kod attribute.
            XmlNodeList xmlNodeList=xmlDocument.SelectNodes("Tarih_Date");
            string tarih = xmlNodeList[0].Attributes["Tarih"].Value;
            XmlNodeList xmlNodes=xmlNodeList[0].ChildNodes;

            //aldığımız değerleri veri tabanına kaydediyoruz.
            foreach (XmlNode xmlNode in xmlNodes)
            {
                string kod=xmlNode.Attributes["Kod"].Value;
                XmlNodeList xmlList=xmlNode.ChildNodes;
                string name="";
                string forexBuying = "";
                string forexSelling = "";

                // Child elements other than Isim, ForexBuying and ForexSelling are ignored. A
                // missing element leaves its value as an empty string, and a repeated one keeps
                // its last text.
                foreach (XmlNode xmlNode2 in xmlList)
                {
                    if (xmlNode2.Name == "Isim")
                        name = xmlNode2.InnerText;
                    else if(xmlNode2.Name=="ForexBuying" )
                        forexBuying = xmlNode2.InnerText;
                    else if(xmlNode2.Name=="ForexSelling")  forexSelling = xmlNode2.InnerText;
                }

                // The same DbTable is reused for each currency. SetSql must come before Refresh,
                // and HasRows then decides between UPDATE and INSERT.
                string sql = string.Format("SELECT * FROM TCMB_KURLAR WHERE Kod='{0}'",SqlText(kod));
                table.SetSql(sql);
                table.Refresh();
                if (table.HasRows)
                {
                    // The arguments follow their placeholders: {3} is kod in the WHERE clause and
                    // {4} is name.
                    sql = string.Format("UPDATE TCMB_KURLAR SET  Tarih='{0}',ForexBuying='{1}',ForexSelling='{2}',Isim='{4}'  WHERE Kod='{3}'",SqlText(tarih),SqlText(forexBuying),SqlText(forexSelling),SqlText(kod),SqlText(name)); 
                }
                else
                {
                    sql = string.Format("INSERT INTO TCMB_KURLAR(Tarih,ForexBuying,ForexSelling,Kod,Isim) VALUES('{0}','{1}','{2}','{3}','{4}')",SqlText(tarih),SqlText(forexBuying),SqlText(forexSelling),SqlText(kod),SqlText(name));
                }
                EntityManager em = new EntityManager();
                em.ExecuteSafeSQL(sql);
            }
             // Returns true whenever the loop finishes; a failing download or parse leaves by an
             // exception before this point.
             return true;
        }
    }
}
