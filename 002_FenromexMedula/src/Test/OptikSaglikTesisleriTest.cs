/*
 * Runs Medula web-service wrappers against live endpoints through MSTest. Each test builds a
 * UserInfo from a user name and password and hands it to a wrapper's constructor. It then calls
 * one operation with record numbers, identity numbers and a service password. No test asserts
 * anything, so a test fails only when a constructor or call throws. One test skips the wrappers
 * and posts a hand-written SOAP envelope through WebService. Tests share no fields and each
 * creates its own objects, so MSTest may run them in any order.
 */
using Microsoft.VisualStudio.TestTools.UnitTesting;
using Fenromex.Medula.Servis;
using Fenromex.Helper;
using Fenromex.Medula;

namespace Fenromex.Medula.Test
{
    /// <summary>
    /// MSTest finds this class through the attribute and each test method through [TestMethod]; the
    /// #region blocks only group code in the editor.
    /// </summary>
    [TestClass]
    public class OptikSaglikTesisleriTest
    {


        #region "erecete işlemleri"

        [TestMethod]
        public void Erecete_EreceteGunuBirlikBashekimOnay()
        {
             UserInfo u = new UserInfo("TESTUSER", "TESTUSER");
             // The wrapper takes only the UserInfo, so every record to act on must come through
             // each method call.
             ServEReceteIslemleri srv = new ServEReceteIslemleri(u);
           
            // Nothing is returned or checked, so this passes whenever the call completes without
            // an exception.
            srv.EreceteGunuBirlikBashekimOnay(663996, 297577, "10000000001", "PASSWORD");
           
        }
        [TestMethod]
        public void Erecete_EreceteBashekimOnay()
        {
            UserInfo u = new UserInfo("TESTUSER", "TESTUSER");
            ServEReceteIslemleri srv = new ServEReceteIslemleri(u);

            // Follows the same pattern as the test above, with only the method and its arguments
            // changed.
            srv.EreceteBashekimOnay(2724769, 653556, "10000000002", "PASSWORD");

        }
        #endregion












        #region "RAPOR   işlemleri"

        [TestMethod]
        public void ServSevkIslemleri_RaporBilgisiKaydet()
        {
            UserInfo u = new UserInfo("TESTUSER", "TESTUSER");
            // Unlike the Serv* wrappers, RaporIslemleri gets its record numbers in the
            // constructor, so MedulayaGonder takes no arguments.
            RaporIslemleri rie = new RaporIslemleri(26045, 550, u);
            rie.MedulayaGonder();
        }

        #endregion
































        #region "REÇETE İŞLEMLERİ"
        [TestMethod]
        public void ServSevkIslemleri_EraporGiris()
        {
            UserInfo u = new UserInfo("TESTUSER", "TESTUSER");
            ServOptikSaglikTesisiIslemleri idt = new ServOptikSaglikTesisiIslemleri(u);
            // Uses the prescription wrapper rather than the report wrapper, so this runs a
            // prescription list query.
            idt.ereceteListeSorgu("10000000003", "10000000004", "PASSWORD");
         
        }



        [TestMethod]
        public void ServSevkIslemleri_EraporSil()
        {
            UserInfo u = new UserInfo("TESTUSER", "TESTUSER");
            ServOptikSaglikTesisiRaporIslemleri idt = new ServOptikSaglikTesisiRaporIslemleri(u);
            // The report wrapper's calls take a numeric record number followed by the password.
            idt.EraporSil(2643294, "PASSWORD");
         
        }



        [TestMethod]
        public void ServSevkIslemleri_eraporSorgula()
        {
            UserInfo u = new UserInfo("TESTUSER", "TESTUSER");
            ServOptikSaglikTesisiRaporIslemleri idt = new ServOptikSaglikTesisiRaporIslemleri(u);
            idt.EraporSorgula(2625656, "PASSWORD");
           
        }

        [TestMethod]
        public void ServSevkIslemleri_eraporOnayBekleyenListeSorgu()
        {
            UserInfo u = new UserInfo("TESTUSER", "TESTUSER");
            ServOptikSaglikTesisiRaporIslemleri idt = new ServOptikSaglikTesisiRaporIslemleri(u);
            idt.EraporOnayBekleyenListeSorgu("10000000005", "PASSWORD");


        }

        [TestMethod]
        public void ServSevkIslemleri_eraporListeSorgula()
        {
            UserInfo u = new UserInfo("TESTUSER", "TESTUSER");
            ServOptikSaglikTesisiRaporIslemleri idt = new ServOptikSaglikTesisiRaporIslemleri(u);
            // The middle argument is passed as the string "0", not a number, because this method's
            // parameter is a string.
            idt.EraporListeSorgula("10000000006", "0", "PASSWORD");

        }


        [TestMethod]
        public void ServSevkIslemleri_ereceteSorgu()
        {
            UserInfo u = new UserInfo("TESTUSER", "TESTUSER");
            ServOptikSaglikTesisiIslemleri ict = new ServOptikSaglikTesisiIslemleri(u);
            ict.ereceteListeSorgu("10000000003", "10000000007", "PASSWORD");

        }

        [TestMethod]
        public void ServSevkIslemleri_ereceteListeSorgu()
        {
            UserInfo u = new UserInfo("TESTUSER", "TESTUSER");
            ServOptikSaglikTesisiIslemleri ict = new ServOptikSaglikTesisiIslemleri(u);
            ict.ereceteListeSorgu("10000000005", "10000000006", "PASSWORD");

        }


        [TestMethod]
        public void ServSevkIslemleri_EreceteSil()
        {
            UserInfo u = new UserInfo("TESTUSER", "TESTUSER");



            ServOptikSaglikTesisiIslemleri srv = new ServOptikSaglikTesisiIslemleri(u);


            // Takes two numeric values plus the password, unlike EraporSil, which takes one
            // number.
            srv.ereceteSil(2625656, 19, "PASSWORD");




        }


        [TestMethod]
        public void ServSevkIslemleri_EreceteKaydet()
        {
            UserInfo u = new UserInfo("TESTUSER", "TESTUSER");



            ServOptikSaglikTesisiIslemleri ict = new ServOptikSaglikTesisiIslemleri(u);
       
             // Same call shape as ereceteSil, two numbers then the password, here sent to the save
             // operation.
             ict.ereceteKaydet(1220406,224,"PASSWORD");











        }


        [TestMethod]
        public void ereceteSil()
        {
            UserInfo u = new UserInfo("TESTUSER", "TESTUSER");


            // Skips the typed wrappers; WebService sends whatever url, envelope and action it is
            // given.
            WebService srv = new WebService();
            srv.url = "https://saglikt.sgk.gov.tr/medula/optik/OptikSaglikTesisiRaporIslemleriWS";

            // The envelope carries a WS-Security UsernameToken of type PasswordText, so the
            // password travels as plain text in the header. mustUnderstand="0" lets the receiver
            // handle the message even if it does not process that header. The body calls
            // eraporGiris with one diagnosis entry, and its dates are written as day.month.year.
            string str = @"<SOAP-ENV:Envelope xmlns:SOAP-ENV=""http://schemas.xmlsoap.org/soap/envelope/"" xmlns:xsd=""http://www.w3.org/2001/XMLSchema"" xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"" xmlns:ser=""http://servisler.ws.optik.gss.sgk.gov.tr"">
                           <SOAP-ENV:Header>
                              <wsse:Security SOAP-ENV:mustUnderstand=""0"" xmlns:wsse=""http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd"">
                                 <wsse:UsernameToken wsu:Id=""UsernameToken-2371272"" xmlns:wsu=""http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd"">
                                    <wsse:Username>10000000005</wsse:Username>
                                    <wsse:Password Type=""http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-username-token-profile-1.0#PasswordText"">PASSWORD</wsse:Password>
                                 </wsse:UsernameToken>
                              </wsse:Security>
                           </SOAP-ENV:Header>
                           <SOAP-ENV:Body>
                              <ser:eraporGiris>
                                 <eraporGiris>
                                    <sigortaliTckNo>10000000006</sigortaliTckNo>
                                    <tesisKodu>12725002</tesisKodu>
                                    <raporBaslangicTarih>12.05.2015</raporBaslangicTarih>
                                    <raporBitisTarih>12.05.2018</raporBitisTarih>
                                    <raporTeshis>Test teşhis</raporTeshis>
                                    <doktorTcKimlikNo>10000000005</doktorTcKimlikNo>
                                    <raporNoTesis>123</raporNoTesis>
                                    <dr1TckNo>10000000005</dr1TckNo>     
                                    <dr2TckNo>10000000005</dr2TckNo>
                                    <dr3TckNo>10000000005</dr3TckNo>
                                    <dr4TckNo>10000000005</dr4TckNo>                              
                                   
                                    <tip>TU</tip>
                                    <aciklama>deneme erapor</aciklama>
                                    <takipNo>1PIOW57</takipNo>
                                    <raporTarih>08.05.2015</raporTarih>
                                    <protokolNo>2625656</protokolNo>
                                    <raporDuzenlemeTuru>2</raporDuzenlemeTuru>
                                    <raporKayitSekli>2</raporKayitSekli>
                                    <eraporTaniListesi>
                                       <taniAdi>Miyopi</taniAdi>
                                       <taniKodu>H52.1</taniKodu>
                                    </eraporTaniListesi>
                                 </eraporGiris>
                              </ser:eraporGiris>
                           </SOAP-ENV:Body>
                        </SOAP-ENV:Envelope>
                        ";

            // Execute needs the envelope, the action and the url set first, which is why they are
            // assigned before the call.
            srv.soapEnvolope = str;
            // The action names the same operation as the ser:eraporGiris element in the body.
            srv.soapAction = "eraporGiris";
            // The result object holds the service's reply, and any error it reports is exposed as
            // ErrorStr.
            WebServiceSonuc sonuc = srv.Execute();

            // The error text is only stored in a local variable, so the test passes even when the
            // service reports an error, unless Execute throws.
            string _errstr = sonuc.ErrorStr;



        }

        [TestMethod]
        public void eraporSorgula()
        {
            UserInfo u = new UserInfo("TESTUSER", "TESTUSER");



            ServOptikSaglikTesisiRaporIslemleri rie = new ServOptikSaglikTesisiRaporIslemleri(u);
      
            rie.EraporSorgula(2625656, "PASSWORD");


        }



        #endregion






        #region "sevk işlemleri"

        [TestMethod]
        public void ServSevkIslemleri_SevkKayit()
        {
            UserInfo u = new UserInfo("TESTUSER", "TESTUSER");
            // Builds the report wrapper and calls its delete operation, as
            // ServSevkIslemleri_EraporSil does, with a different record number.
            ServOptikSaglikTesisiRaporIslemleri rie = new ServOptikSaglikTesisiRaporIslemleri(u);
            rie.EraporSil(2625656, "PASSWORD");
        }
        #endregion




        [TestMethod]
        public void AdetleriGonder_Array()
        {
            UserInfo u =new UserInfo("TESTUSER", "TESTUSER");
            // ServArmakom112 is built the same way as the other wrappers, from the UserInfo alone.
            ServArmakom112 srv = new ServArmakom112(u);
            // The call takes no arguments, so the data it sends comes entirely from inside
            // ServArmakom112.
            srv.AdetleriGonder_Array();
        }
    }
}
