/*
 * Wraps SharpZipLib to compress and extract zip archives that hold a single entry, either between
 * files or between a string and Base64 text. Each writer opens one entry and copies the input into
 * it, in chunks or in one write. It then closes the zip stream before reading the result or
 * closing the file, so the archive is finished first. Each reader takes only the first entry and
 * copies it in chunks until Read returns 0. Strings are encoded as ASCII in both directions.
 */
using System;
using System.Text;
using System.IO;
using System.Windows;

using ICSharpCode.SharpZipLib.Zip;
using System.Windows.Forms;

namespace ZaltaRio
{
    public static class ZipHelp
    {
        /// <summary>
        /// BufferSize sets the chunk length, and the entry is named after the source file without
        /// its folder.
        /// </summary>
        public static void Zip(string SrcFile, string DstFile, int BufferSize)
        {
            FileStream stmIn = new FileStream(SrcFile, FileMode.Open, FileAccess.Read);
            FileStream stmOut = new FileStream(DstFile, FileMode.Create, FileAccess.Write);
            ZipOutputStream zipOut = new ZipOutputStream(stmOut);
            
            byte[] buff=new byte[BufferSize];
            

            ZipEntry ent=new ZipEntry(Path.GetFileName(SrcFile));
            zipOut.PutNextEntry(ent);

            int size;

            // The loop ends only after a Read returns 0, so the last pass makes one zero-length
            // Write.
            do
            {
                size=stmIn.Read(buff, 0, buff.Length);              
                zipOut.Write(buff, 0, size);
            } while (size > 0);

            
            // Closing zipOut first writes the archive's closing records into stmOut.
            zipOut.Close();
            stmOut.Close();
            stmIn.Close();
            
        
        }

        public static string ZipString(string SrcString)
        {
            MemoryStream stmIn = new MemoryStream();
            ZipOutputStream zipOut = new ZipOutputStream(stmIn);
            zipOut.PutNextEntry(new ZipEntry("data"));
            MessageBox.Show("1");
            // ASCII uses one byte per character, so SrcString.Length equals the byte count;
            // characters outside ASCII become '?'.
            zipOut.Write(Encoding.ASCII.GetBytes(SrcString),0,SrcString.Length);
            MessageBox.Show("2");
            zipOut.Close();

            // ToArray still works on the closed MemoryStream, so the whole archive becomes Base64
            // text.
            string sonuc = Convert.ToBase64String(stmIn.ToArray());
            stmIn.Close();
            stmIn = null;
            zipOut = null;
            return sonuc;
        }

        public static string ZipXml(string value)
        {
            MemoryStream stmIn=new MemoryStream();
            ZipOutputStream zipOut = new ZipOutputStream(stmIn);

            zipOut.PutNextEntry(new ZipEntry("data"));
            zipOut.Write(Encoding.ASCII.GetBytes(value),0, value.Length);

            zipOut.Close();
            string sonuc = Convert.ToBase64String(stmIn.ToArray());
            stmIn.Close();
            stmIn = null;
            zipOut = null;
            MessageBox.Show(sonuc);
            return sonuc;
        }

        public static string UnZipString(string SrcString)
        {
            // Reverses ZipString and ZipXml: the Base64 text is decoded to an archive, only the
            // first entry is read, and its bytes are turned back into a string as ASCII.
            MemoryStream stmIn = new MemoryStream(Convert.FromBase64String(SrcString));
            ZipInputStream zipOut = new ZipInputStream(stmIn);
            zipOut.GetNextEntry();
            MemoryStream stmData = new MemoryStream();
            byte[] buff = new byte[4096];
            int size;
            while ((size = zipOut.Read(buff, 0, buff.Length)) > 0)
                stmData.Write(buff, 0, size);
            byte[] buffer = stmData.ToArray();
            zipOut.Close();
            stmIn.Close();

            string sResult = Encoding.ASCII.GetString(buffer);
            zipOut = null;
            stmIn = null;
            return sResult;
        }

        public static void UnZip2(string transfedID)
        {
            // Paths are relative to the working directory: a transfedID of 42 reads .\TEMP\42.zip
            // and writes .\TEMP\42.xml, replacing any file already there.
            string fileName = @".\TEMP\" + transfedID + ".zip";
            string extractPath = @".\TEMP\" + transfedID+".xml";

            FileStream stmIn = new FileStream(fileName, FileMode.Open, FileAccess.Read);

            ZipInputStream zipIn = new ZipInputStream(stmIn);
            ZipEntry ent = zipIn.GetNextEntry();
            FileStream stmOut = new FileStream(extractPath, FileMode.Create, FileAccess.Write);

            int size;
            byte[] buff=new byte[4096];

            do
            {
                size=zipIn.Read(buff, 0, buff.Length);

                if(size>0)
                    stmOut.Write(buff, 0,size);

            } while (size>0);

            zipIn.Close();
            stmOut.Close();

            stmIn.Close();
        }


        public static void UnZip(string SrcFile, string DstFile, int BufferSize)
        {
            FileStream stmIn = new FileStream(SrcFile, FileMode.Open, FileAccess.Read);
            ZipInputStream zipIn = new ZipInputStream(stmIn);

            ZipEntry ent = zipIn.GetNextEntry();
            // DstFile is the target folder. The trailing separator stops a sibling such as C:\out2
            // from passing the prefix check for C:\out.
            string basePath = Path.GetFullPath(DstFile + "\\");
            string outPath = Path.GetFullPath(DstFile + "\\" + ent.Name);
            // An entry named ..\a.txt under C:\out resolves to C:\a.txt and fails this
            // case-insensitive check, so both streams are closed before the IOException is thrown.
            if (!outPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase))
            {
                zipIn.Close();
                stmIn.Close();
                throw new IOException("Zip entry '" + ent.Name + "' is outside the target folder.");
            }
            FileStream stmOut = new FileStream(outPath, FileMode.Create, FileAccess.Write);

            int size;
            byte[] buff = new byte[BufferSize];

            do
            {
                size = zipIn.Read(buff, 0, buff.Length);
                stmOut.Write(buff, 0, size);
            } while (size > 0);

            
            zipIn.Close();
            stmOut.Close();
            stmIn.Close();      
        }
    }
}
