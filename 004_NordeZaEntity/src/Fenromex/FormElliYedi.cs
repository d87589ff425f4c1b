/*
 * Holds a form header (kurum, il, ilce, yil, donem, aylar) and its FormElliYediItem rows, and can
 * rebuild those rows from the stored groups and kinds. BilgileriTopla clears the rows, walks every
 * FormElliYediGrubu and its FormElliYediCinsi entries sorted on Sira, and adds one item per kind
 * whose Sayi comes from SayiDegeriniBul. That method runs one COUNT query per kind, filtered by
 * Yil and by the months listed in Aylar, so Yil and Aylar need to be set before the rows are
 * built. SatirlariSifirla keeps the rows and zeroes their counts.
 */
using System;
using System.Collections.Generic;
using NordeZa;
using Core.Model;
using static Core.Model.Utility;


namespace NordeZa.Entity.Fenromex
{
    [Core.Model.ClassSetting(false, "", true, false)]
    public class FormElliYedi : Core.Model.Entity
    {
        public System.String kurum;
        public System.String il;
        public System.String ilce;
        public System.Int32 yil;
        public System.String donem;
        public System.String aylar;
        public Core.Model.EntityList<FormElliYediItem> satirlar;

        [Core.Model.FieldSetting( true, false, "Hastane Adını Boş Geçemezsiniz", "",false)]
        public System.String Kurum
        {
            get { return kurum; }
            set { Setting().NotifyPropertyChanged("Kurum", value, false); }
        }
        [Core.Model.FieldSetting( true, false, "İl Biglisini Boş Geçemezsiniz", "",false)]
        public System.String Il
        {
            get { return il; }
            set { Setting().NotifyPropertyChanged("Il", value, false); }
        }
        [Core.Model.FieldSetting( true, false, "İlçe Bilgisini Boş Geçemezsiniz", "",false)]
        public System.String Ilce
        {
            get { return ilce; }
            set { Setting().NotifyPropertyChanged("Ilce", value, false); }
        }
        [Core.Model.FieldSetting( true, false, "Yıl Bilgisini Boş Geçemezsiniz", "", false)]
        public System.Int32 Yil
        {
            get { return yil; }
            set { Setting().NotifyPropertyChanged("Yil", value, false); }
        }
        [Core.Model.FieldSetting( true, false, "Dönem bilgisini Boş Geçemezsiniz", "", false)]
        public System.String Donem
        {
            get { return donem; }
            set { Setting().NotifyPropertyChanged("Donem", value, false); }
        }
        [Core.Model.FieldSetting( true, false, "Aylar Bilgisini Boş Geçemezsiniz Örn:1,2,3", "", false)]
        public System.String Aylar
        {
            get { return aylar; }
            set { Setting().NotifyPropertyChanged("Aylar", value, false); }
        }

        [Core.Model.FieldSetting(true, false)]
        public Core.Model.EntityList<FormElliYediItem> Satirlar
        {
            get
            {
                if(satirlar==null)
                {
                    // Rows are read on first access, linked through the item property named Form;
                    // later reads reuse the same list.
                    satirlar = new Core.Model.EntityList<FormElliYediItem>("Form", this);
                    satirlar.Oku(false);
                }
                return satirlar;
            }
        }

        public void SatirlariSifirla()
        {
            // Going through Satirlar loads the rows first if they were never read.
            foreach (FormElliYediItem item in Satirlar)
            {
                item.Sayi = 0;
            }
        }

        public void BilgileriTopla()
        {
            // Clearing first means a second call replaces the rows instead of adding a duplicate
            // set; touching Satirlar may load the stored rows just before they are cleared.
            Satirlar.Clear();
            EntityList<FormElliYediGrubu> Gruplar = Utility.Service.ReadCollection<FormElliYediGrubu>(true, true);
            Gruplar.Sirala(new Core.Model.Siralama<FormElliYediGrubu>(Core.Model.SortOrder.KucuktenBuyuge, "Sira"));

            foreach (FormElliYediGrubu grup in Gruplar)
            {
                // A group with no kinds adds no row.
                if (grup.Cinsleri.Count > 0)
                {
                    grup.Cinsleri.Sirala(new Core.Model.Siralama<FormElliYediCinsi>(Core.Model.SortOrder.KucuktenBuyuge, "Sira"));
                    foreach (FormElliYediCinsi cins in grup.Cinsleri)
                    {
                        FormElliYediItem item;
                        item = Core.Model.Service.CreateEntity<FormElliYediItem>(false);
                        // The texts join Sira and Adi with a dash: a group with Sira 3 and Adi A
                        // gives "3-A".
                        item.Grubu = grup.Sira.ToString() + "-" + grup.Adi;
                        item.Cinsi = cins.Sira.ToString() + "-" + cins.Adi;
                        // Each kind costs its own database query, so a form with n kinds makes n
                        // round trips.
                        item.Sayi = SayiDegeriniBul(cins);
                        Satirlar.Ekle(item);
                    }
                }
            }
            
        }

        int SayiDegeriniBul(FormElliYediCinsi cins)
        {
            List<string> aylarListesi = new List<string>();
            // A null Aylar is read as empty. Tokens are trimmed, and only those that parse as int
            // are kept, written back with ToString, so " 1, 03,x" yields 1 and 3.
            foreach (string ay in (Aylar ?? string.Empty).Split(','))
            {
                int ayNo;
                if (int.TryParse(ay.Trim(), out ayNo))
                    aylarListesi.Add(ayNo.ToString());
            }

            // NOLOCK reads both tables without taking shared locks. If no month token parses, the
            // IN list is empty and SQL Server rejects the statement.
            string query = @"SELECT COUNT(*) AS SAYI FROM HIZMETLER H (NOLOCK)
                            INNER JOIN HASTA_FORM_ITEM HFI (NOLOCK) ON HFI.HIZMET_ID = H.KOD_ID
                            WHERE
                            HFI.IPTAL_FLG = 'H' AND
                            DATEPART(YEAR,HFI.TARIH) = " + Yil.ToString() + @" AND
                            DATEPART(MONTH,HFI.TARIH) IN (" + string.Join(",", aylarListesi.ToArray()) +@") AND
                            FORMELLIYEDICINSI_ID =  "+cins.ID.ToString();
            // One session a kind, closed again: a form of some hundred kinds would hold as many
            // connections and empty the pool.
            using (DbSession session = new DbSession())
            {
                object result = session.ExecuteScalarSqlScript(query, null);
                // COUNT(*) comes back as an object; it is turned into text and parsed into the
                // row's Sayi.
                return int.Parse(result.ToString());
            }
        }
    }
}
