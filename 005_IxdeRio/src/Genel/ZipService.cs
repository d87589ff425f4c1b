/*
 * Compresses and extracts single-entry zip archives with SharpZipLib, either between files or
 * between a string and Base64 text. The string forms store the text as ASCII bytes in one entry
 * named data and Base64 encode the whole archive; UnZipString reverses that by reading the first
 * entry back. The only public member, UnZip(string, string), writes the first entry of an archive
 * to a given file path and reports errors as FuncSonuc. The private overload writes into a folder
 * and refuses entry names that resolve outside it.
 */
using Fenromex.Helper;
using ICSharpCode.SharpZipLib.Zip;
using System;
using System.IO;
using System.Linq;
using System.Text;

namespace IxdeRio.Genel
{
    public class ZipService
    {
        //Dosyayı Zipler Path ile birlikte kaydeder
        private static void Zip(string SrcFile, string DstFile, int BufferSize)
        {
            FileStream fileToBeZipped = new FileStream(SrcFile, FileMode.Open, FileAccess.Read);
            FileStream stream1 = new FileStream(DstFile, FileMode.Create, FileAccess.Write);
            ZipOutputStream outputStream = new ZipOutputStream(stream1);
            byte[] buffer = new byte[BufferSize];
            // The entry holds only the file name; C:\in\a.txt is stored as a.txt.
            ZipEntry entry = new ZipEntry(Path.GetFileName(SrcFile));
            outputStream.PutNextEntry(entry);
            int num;
            do
            {
                // A read of 0 marks the end; the empty write it leads to adds nothing.
                num = fileToBeZipped.Read(buffer, 0, buffer.Length);
                outputStream.Write(buffer, 0, num);
            }
            while (num > 0);
            // Closing the zip stream first finishes the archive before the file streams are
            // released.
            outputStream.Close();
            stream1.Close();
            fileToBeZipped.Close();
        }
        //String Ifadeyi zipler base64String olarak dönderir
        private static string ZipString(String SrcString)
        {
            MemoryStream stream = new MemoryStream();
            ZipOutputStream outputStream = new ZipOutputStream(stream);
            outputStream.PutNextEntry(new ZipEntry("data"));
            // Encoding.ASCII gives one byte per character, so SrcString.Length matches the byte
            // count; characters outside ASCII are stored as '?'.
            outputStream.Write(Encoding.ASCII.GetBytes(SrcString), 0, SrcString.Length);
            outputStream.Close();
            // ToArray is read after Close so the Base64 covers the finished archive, including its
            // trailing directory.
            string strRetu = Convert.ToBase64String(stream.ToArray());
            stream.Close();
            stream = null;
            outputStream = null;
            return strRetu;
        }
        //Xmli zipler base64String olarak dönderir
        private static string ZipXml(String value)
        {
            MemoryStream stream = new MemoryStream();
            ZipOutputStream outputStream = new ZipOutputStream(stream);
            outputStream.PutNextEntry(new ZipEntry("data"));
            // Works the same as ZipString: ASCII bytes, one entry named data, and Base64 of the
            // whole archive.
            outputStream.Write(Encoding.ASCII.GetBytes(value), 0, value.Length);
            outputStream.Close();
            string strRetu = Convert.ToBase64String(stream.ToArray());
            stream.Close();
            stream = null;
            outputStream = null;
            return strRetu;
        }
        //String Ifadeyi unzipler sonuc String olarak dönderir
        private static string UnZipString(String SrcString)
        {
            MemoryStream stream = new MemoryStream(Convert.FromBase64String(SrcString));
            ZipInputStream outputStream = new ZipInputStream(stream);
            // Only the first entry is read; any further entries are ignored.
            outputStream.GetNextEntry();
            MemoryStream sonuc = new MemoryStream();
            // Reads in chunks of 4 * 0x400 = 4096 bytes.
            byte[] parca = new byte[4 * 0x400];
            int num;
            while ((num = outputStream.Read(parca, 0, parca.Length)) > 0)
                sonuc.Write(parca, 0, num);
            byte[] Buffer = sonuc.ToArray();
            outputStream.Close();
            stream.Close();
            string STR = Encoding.ASCII.GetString(Buffer);
            outputStream = null;
            stream = null;
            return STR;
        }

        public  FuncSonuc UnZip(string SrcFile, string DstFile)
        {
            try
            {
                FileStream fileToBeZipped = new FileStream(SrcFile, FileMode.Open, FileAccess.Read);
                ZipInputStream inputStream = new ZipInputStream(fileToBeZipped);
                // DstFile here is the output file itself, not a folder, and only the first entry
                // is extracted.
                inputStream.GetNextEntry();
                FileStream outputStream = new FileStream(DstFile,FileMode.Create, FileAccess.Write);
                int num;
                byte[] buffer = new byte[4 * 0x400];
                do
                {
                    num = inputStream.Read(buffer, 0, buffer.Length);
                    outputStream.Write(buffer, 0, num);
                }
                while (num > 0);
                inputStream.Close();
                outputStream.Close();
                fileToBeZipped.Close();
                return new FuncSonuc(true);
            }
            catch (Exception ex)
            {
                return new FuncSonuc(false, ex.Message);
            }
           

        }

        private static void UnZip(string SrcFile, string DstFile, int BufferSize)
        {
            FileStream fileToBeZipped = new FileStream(SrcFile, FileMode.Open, FileAccess.Read);
            ZipInputStream inputStream = new ZipInputStream(fileToBeZipped);
            ZipEntry entry = inputStream.GetNextEntry();
            // The trailing separator keeps a sibling such as C:\outx from passing as being inside
            // C:\out\.
            string hedefKlasor = Path.GetFullPath(DstFile + @"\");
            string hedefDosya = Path.GetFullPath(hedefKlasor + entry.Name);
            // Example: folder C:\out and entry ..\x.txt resolve to C:\x.txt, which lacks the
            // C:\out\ prefix. The streams are then closed and an IOException is thrown before
            // anything is written.
            if (!hedefDosya.StartsWith(hedefKlasor, StringComparison.OrdinalIgnoreCase))
            {
                inputStream.Close();
                fileToBeZipped.Close();
                throw new IOException("Zip girdisi hedef klasörün dışına çıkıyor: " + entry.Name);
            }
            FileStream outputStream = new FileStream(hedefDosya, FileMode.Create, FileAccess.Write);
            int num;
            byte[] buffer = new byte[BufferSize];
            do
            {
                num = inputStream.Read(buffer, 0, buffer.Length);
                outputStream.Write(buffer, 0, num);
            }
            while (num > 0);
            inputStream.Close();
            outputStream.Close();
            fileToBeZipped.Close();
        }

    }
}
