/*
 * Thin service classes that forward to other libraries or wrap one framework call.
 * FenromexAppliationService passes form names to ZaltaRio.FenromexTools, and EmbeddedFileService
 * reads an embedded XML string. LoginService configures the database connections. EMailService
 * sends one message built from its public fields, which must be set before SendMail.
 */
using Fenromex.Helper;
using ZaltaRio;
using Fenromex.DBLayer;
using EmbeddedFiles;
using SolriRa.Entity;
using SolriRa.Library;
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Mail;

namespace IxdeRio.Genel
{
    public class FenromexAppliationService
    {
        public void ShowForm(string FormName)
        {
            ZaltaRio.FenromexTools.ShowForm(FormName);
        }

        public void OpenWindowForm(string FormName)
        {
            ZaltaRio.FenromexTools.OpenWindowForm(FormName);
        }


    }

    public class EMailService 
    {
        public string MailServer;
        public string UserName;
        public string PassWord;
        public string Gonderen;
        public string Kime;
        public string Konu;
        public string Icerik;
        public List<string> FileList = new List<string>();

        /// <summary>
        /// Any failure, from an invalid address to an unreadable attachment or a refused SMTP
        /// connection, is caught and returned as a false FuncSonuc with the exception message.
        /// </summary>
        public FuncSonuc SendMail()
        {
            try
            {
                SmtpClient semail = new SmtpClient();
                // Port 587 with EnableSsl means the server must accept STARTTLS on that port.
                semail.Port = 587;
                semail.Host = MailServer;
                semail.EnableSsl = true;
                semail.Credentials = new NetworkCredential(UserName, PassWord);
                MailMessage msg = new MailMessage();
                // Gonderen serves as both the address and the display name.
                msg.From = new MailAddress(Gonderen, Gonderen);
                // Kime may hold several comma-separated addresses, because
                // MailAddressCollection.Add parses the string.
                msg.To.Add(Kime);
                msg.Subject = Konu;
                msg.IsBodyHtml = true;
                msg.Body = Icerik;


                for (int i = 0; i < FileList.Count; i++)
                {
                    msg.Attachments.Add(new Attachment(FileList[i]));
                }

                semail.Send(msg);
                return new FuncSonuc(true);
            }
            catch (Exception ex)
            {
                return new FuncSonuc(false, ex.Message);

            }

        }
    }


    public class EmbeddedFileService
    {
        public string  GetEmbededFile(string FileName)
        {
            return XMLFile.GetXMLString(FileName);
        }
    }


    public class LoginService
    {
       
        /// <summary>
        /// Sets up three layers in order: SolriRa's DbConnect, the FenromexTools login settings,
        /// then the default Database connection string. The values are inserted without quoting.
        /// </summary>
        public void Login(string ServerName, string DbName, string DbUserName, string DbPassword,string KullaniciAdi)
        {
            SolriRa.Library.DbConnect.Connet(ServerName, DbName, DbUserName, DbPassword);
            // FenromexTools gets KullaniciAdi, the application user, where the other two layers
            // get DbUserName.
            ZaltaRio.FenromexTools.SetLoginSettings(ServerName, DbName, KullaniciAdi, DbPassword);
            string connstr = "SERVER=" + ServerName + ";User Id = " + DbUserName + ";Password= " + DbPassword + ";DATABASE =" + DbName + ";";
            Database.SetDefaultConnectionString(connstr);
        }
    }
}
