/*
 * Rebuilds emniyet.xml and a dated backup from emniyet_Hash.xml in the folder
 * Properties.Settings.Default.EmniyetKlasoru. XmlHashDosyaYaz gets the MD5 of emniyet_Hash.xml
 * through XmlOku, which uses hexHesapla to write each hash byte as two uppercase hex digits. It
 * then writes that hash in a processing instruction ahead of the file's raw bytes.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace IxdeRio.Genel
{
    public class AkbsService
    {
        /// <summary>
        /// Splits a byte value into its high and low nibble. Example: 171 gives i 10 and EH 11, so
        /// "AB".
        /// </summary>
        private static String hexHesapla(Int32 deger)
        {
            String c1, c2;
            Int32 i = deger / 16;
            Int32 EH = deger - i*16;
            switch (i) { case 10: c1="A"; break ; case 11: c1="B";break; case 12: c1 = "C"; break; case 13: c1 = "D"; break; case 14: c1 = "E"; break; case 15: c1 = "F"; break; default: c1 = Convert.ToString(i); break; }
            switch (EH) { case 10: c2 = "A"; break; case 11: c2 = "B"; break; case 12: c2 = "C"; break; case 13: c2 = "D"; break; case 14: c2 = "E"; break; case 15: c2 = "F"; break; default: c2 = Convert.ToString(EH); break; }
            return c1 + c2;
        }
        private static string XmlOku(string oz)
        {
            String md5sifre =null;
            FileInfo _path = new FileInfo(oz);
            // The array is sized from the file length, or empty when the file is absent. If
            // reading fails, the message is shown and the hash is taken of this zero-filled array
            // instead.
            Byte[] dosya = new Byte[_path.Exists ? _path.Length : 0];
            try
            {
                dosya = File.ReadAllBytes(oz);
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
            MD5 obj = new MD5CryptoServiceProvider();
            Byte[] obj1 = obj.ComputeHash(dosya, 0, dosya.Length);
            Int32 cnt = 0;
            // All 16 MD5 bytes are appended in order, giving a 32-character string.
            while (cnt <= 15)
            {
                md5sifre = md5sifre + hexHesapla(obj1[cnt]);
                cnt++;
            }

            return md5sifre;

        }
        public void XmlHashDosyaYaz()
        {
            String xmlhashpath = (Properties.Settings.Default.EmniyetKlasoru + "/emniyet_Hash.xml");
            // The backup name is day.month.year without zero padding; day 5, month 3 gives
            // 5.3.<year>.xml.
            String emniyetyedek = (Properties.Settings.Default.EmniyetKlasoru + "/yedek/ ") + DateTime.Now.Day + "." + DateTime.Now.Month + "." + DateTime.Now.Year + ".xml";
            String aktifdosya = (Properties.Settings.Default.EmniyetKlasoru + "/emniyet.xml");

            String s12 = "<?xml version=\"1.0\" encoding=\"iSO-8859-9\"?>",
                   s1 = "<?hash " + XmlOku(xmlhashpath) + "?>";

            FileInfo _header1 = new FileInfo(xmlhashpath);
            Byte[] header1 = new Byte[_header1.Exists ? _header1.Length : 0];
            try
            {
                header1 = File.ReadAllBytes(xmlhashpath);
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
                // Returning here leaves both output files untouched when the hash file cannot be
                // read.
                return;
            }

            // asil dosya
            StreamWriter sw = new StreamWriter(aktifdosya);
            sw.WriteLine(s12);
            sw.WriteLine(s1);
            // The text writer must be closed before the file is opened again in Append mode, so
            // the two header lines are flushed and the binary content follows them.
            sw.Close();
            FileStream fs = new FileStream(aktifdosya, FileMode.Append);
            BinaryWriter bw = new BinaryWriter(fs);
            bw.Write(header1);
            bw.Close();

            // Yedek dosya

            StreamWriter sw1 = new StreamWriter(emniyetyedek);
            sw1.WriteLine(s12);
            sw1.WriteLine(s1);
            sw1.Close();
            FileStream fs1 = new FileStream(emniyetyedek, FileMode.Append);
            BinaryWriter bw1 = new BinaryWriter(fs1);
            bw1.Write(header1);
            bw1.Close();


        }

        
    }
}
