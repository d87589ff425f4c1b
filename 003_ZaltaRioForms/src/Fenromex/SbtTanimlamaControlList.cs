/*
 * Shows a fixed, code-built catalogue of lookup tables and opens the chosen one for editing.
 * Listele returns one SbtTanimlama per table, carrying a display name, the full name of its entity
 * type and the full name of the list form used to pick a matching Skrs record. The designer binds
 * the three grid columns to those properties and makes the seven ZCommand buttons it configures
 * invisible, leaving double-click as the way shown here to open a row. That double-click hands the
 * SbtTanimlama to SbtTanimlamaListForm, which lists the table's records and passes the same
 * definition on to SbtTanimlamaEditForm.
 */
#region Using Directives

using static ZaltaRio.FenromexTools;
using NordeZa.Entity.Fenromex;

using CoreControls.Forms;
using Core.Model;

#endregion

namespace ZaltaRio.Forms.Fenromex
{
    #region SbtTanimlamaControlList

    public partial class SbtTanimlamaControlList : ListForm
    {
        #region Constructors

		/// <summary>
		/// SbtTanimlamaControlList
		/// </summary>
		public SbtTanimlamaControlList()
        {
            // Builds the three bound columns and wires the double-click handler; without it the
            // grid has no columns for Adi, EntityFullName and SkrsSelectFormFullName.
            InitializeComponent();
        }

        #endregion

        #region Public Methods

		/// <summary>
		/// Listele
		/// </summary>
		public override Core.Model.IEntityList Listele()
		{
            // Nothing is read from storage: the list is rebuilt from these literals on each call,
            // and the order of the Add calls below is the order of the returned rows, 22 in all.
            EntityList<SbtTanimlama> list = new EntityList<SbtTanimlama>();

            // Each block follows one pattern: Adi is the caption shown in the grid and later as
            // the list form's title, EntityFullName is what SbtTanimlamaListForm.EntityFullName
            // returns, and SkrsSelectFormFullName becomes the list form of the edit form's Skrs
            // picker.
            SbtTanimlama SbtCinsiyetTanimlama = new SbtTanimlama();
            SbtCinsiyetTanimlama.Adi = "Cinsiyet Tanımlama";
            SbtCinsiyetTanimlama.EntityFullName = "NordeZa.Entity.Fenromex.SbtCinsiyet";
            SbtCinsiyetTanimlama.SkrsSelectFormFullName = "ZaltaRio.Forms.SolriRa.Tanimlar.SkrsCinsiyetListForm";
            list.Add(SbtCinsiyetTanimlama);


            SbtTanimlama SbtServisTanimlama = new SbtTanimlama();
            SbtServisTanimlama.Adi = "Servis Tanımları";
            // This entry and the next name entity types without the Sbt prefix used by the others;
            // the strings are passed on exactly as written.
            SbtServisTanimlama.EntityFullName = "NordeZa.Entity.Fenromex.Servis";
            SbtServisTanimlama.SkrsSelectFormFullName = "ZaltaRio.Forms.SolriRa.Tanimlar.SkrsServisListForm";
            list.Add(SbtServisTanimlama);


            SbtTanimlama SbtUyrukTanimlama = new SbtTanimlama();
            SbtUyrukTanimlama.Adi = "Ülke/Uyruk Tanımları";
            // The entity is Ulke while the picker form is named for Uyruk; the two strings are
            // independent and neither is derived from the other.
            SbtUyrukTanimlama.EntityFullName = "NordeZa.Entity.Fenromex.Ulke";
            SbtUyrukTanimlama.SkrsSelectFormFullName = "ZaltaRio.Forms.SolriRa.Tanimlar.SkrsUyrukListForm";
            list.Add(SbtUyrukTanimlama);

            SbtTanimlama SbtYatanCikisTanimlama = new SbtTanimlama();
            SbtYatanCikisTanimlama.Adi = "Yatan Hasta Çıkış Şekilleri";
            SbtYatanCikisTanimlama.EntityFullName = "NordeZa.Entity.Fenromex.SbtYatanCikisSekli";
            // Yatan and ayaktan exit types both point at SkrsCikisSekliListForm, so both edit
            // forms offer Skrs choices from one picker while their records belong to different
            // entity types.
            SbtYatanCikisTanimlama.SkrsSelectFormFullName = "ZaltaRio.Forms.SolriRa.Tanimlar.SkrsCikisSekliListForm";
            list.Add(SbtYatanCikisTanimlama);

            SbtTanimlama SbtRaporTuruTanimlama = new SbtTanimlama();
            SbtRaporTuruTanimlama.Adi = "Rapor Türleri";
            SbtRaporTuruTanimlama.EntityFullName = "NordeZa.Entity.Fenromex.SbtRaporTuru";
            SbtRaporTuruTanimlama.SkrsSelectFormFullName = "ZaltaRio.Forms.SolriRa.Tanimlar.SkrsRaporTuruListForm";
            list.Add(SbtRaporTuruTanimlama);

            SbtTanimlama SbtKabulSekliTanimlama = new SbtTanimlama();
            SbtKabulSekliTanimlama.Adi = "Sevk Kabul Şekilleri";
            SbtKabulSekliTanimlama.EntityFullName = "NordeZa.Entity.Fenromex.SbtKabulSekli";
            SbtKabulSekliTanimlama.SkrsSelectFormFullName = "ZaltaRio.Forms.SolriRa.Tanimlar.SkrsKabulSekliListForm";
            list.Add(SbtKabulSekliTanimlama);


            SbtTanimlama SbtAyaktanCikisTanimlama = new SbtTanimlama();
            SbtAyaktanCikisTanimlama.Adi = "Ayaktan Çıkış Şekilleri";
            SbtAyaktanCikisTanimlama.EntityFullName = "NordeZa.Entity.Fenromex.SbtAyaktanCikisSekli";
            SbtAyaktanCikisTanimlama.SkrsSelectFormFullName = "ZaltaRio.Forms.SolriRa.Tanimlar.SkrsCikisSekliListForm";
            list.Add(SbtAyaktanCikisTanimlama);


            SbtTanimlama SbtVakaTuruTanimlama = new SbtTanimlama();
            SbtVakaTuruTanimlama.Adi = "Vaka Türleri";
            SbtVakaTuruTanimlama.EntityFullName = "NordeZa.Entity.Fenromex.SbtVakaTuru";
            SbtVakaTuruTanimlama.SkrsSelectFormFullName = "ZaltaRio.Forms.SolriRa.Tanimlar.SkrsVakaTuruListForm";
            list.Add(SbtVakaTuruTanimlama);


            SbtTanimlama SbtReceteTuruTanimlama = new SbtTanimlama();
            SbtReceteTuruTanimlama.Adi = "Reçete Türleri";
            SbtReceteTuruTanimlama.EntityFullName = "NordeZa.Entity.Fenromex.SbtReceteTuru";
            SbtReceteTuruTanimlama.SkrsSelectFormFullName = "ZaltaRio.Forms.SolriRa.Tanimlar.SkrsReceteTuruListForm";
            list.Add(SbtReceteTuruTanimlama);


            SbtTanimlama SbtSosyalGuvenceTuruTanimlama = new SbtTanimlama();
            SbtSosyalGuvenceTuruTanimlama.Adi = "Sosyal Güvence Türleri";
            SbtSosyalGuvenceTuruTanimlama.EntityFullName = "NordeZa.Entity.Fenromex.SbtSosyalGuvenceTuru";
            SbtSosyalGuvenceTuruTanimlama.SkrsSelectFormFullName = "ZaltaRio.Forms.SolriRa.Tanimlar.SkrsSosyalGuvenceTuruListForm";
            list.Add(SbtSosyalGuvenceTuruTanimlama);


            SbtTanimlama SbtIlacKullanimSekliTanimlama = new SbtTanimlama();
            SbtIlacKullanimSekliTanimlama.Adi = "İlaç Kullanım Şekilleri";
            SbtIlacKullanimSekliTanimlama.EntityFullName = "NordeZa.Entity.Fenromex.SbtIlacKullanimSekli";
            SbtIlacKullanimSekliTanimlama.SkrsSelectFormFullName = "ZaltaRio.Forms.SolriRa.Tanimlar.SkrsIlacKullanimSekliListForm";
            list.Add(SbtIlacKullanimSekliTanimlama);


            SbtTanimlama SbtIlacKullanimPeryoduBirimiTanimlama = new SbtTanimlama();
            SbtIlacKullanimPeryoduBirimiTanimlama.Adi = "İlaç Kullanım Periyodu Birimi";
            SbtIlacKullanimPeryoduBirimiTanimlama.EntityFullName = "NordeZa.Entity.Fenromex.SbtIlacKullanimPeryoduBirimi";
            // The entity name is spelled Peryodu and the form name Periyodu; each string is handed
            // on verbatim, so the two spellings are kept as they stand.
            SbtIlacKullanimPeryoduBirimiTanimlama.SkrsSelectFormFullName = "ZaltaRio.Forms.SolriRa.Tanimlar.SkrsIlacKullanimPeriyoduBirimiListForm";
            list.Add(SbtIlacKullanimPeryoduBirimiTanimlama);


            SbtTanimlama SbtYatisinAciliyetiTanimlama = new SbtTanimlama();
            SbtYatisinAciliyetiTanimlama.Adi = "Yatışın Aciliyetleri";
            SbtYatisinAciliyetiTanimlama.EntityFullName = "NordeZa.Entity.Fenromex.SbtYatisinAciliyeti";
            SbtYatisinAciliyetiTanimlama.SkrsSelectFormFullName = "ZaltaRio.Forms.SolriRa.Tanimlar.SkrsYatisinAciliyetiListForm";
            list.Add(SbtYatisinAciliyetiTanimlama);


            SbtTanimlama SbtOdemeSekli = new SbtTanimlama();
            SbtOdemeSekli.Adi = "Ödeme Şekilleri";
            SbtOdemeSekli.EntityFullName = "NordeZa.Entity.Fenromex.SbtOdemeSekli";
            SbtOdemeSekli.SkrsSelectFormFullName = "ZaltaRio.Forms.SolriRa.Tanimlar.SkrsOdemeSekliListForm";
            list.Add(SbtOdemeSekli);


            SbtTanimlama SbtDisEtkenOlayYeriTanimlama = new SbtTanimlama();
            SbtDisEtkenOlayYeriTanimlama.Adi = "Dış Etken Olay Yerleri";
            SbtDisEtkenOlayYeriTanimlama.EntityFullName = "NordeZa.Entity.Fenromex.SbtDisEtkenOlayYeri";
            SbtDisEtkenOlayYeriTanimlama.SkrsSelectFormFullName = "ZaltaRio.Forms.SolriRa.Tanimlar.SkrsDisEtkenOlayYeriListForm";
            list.Add(SbtDisEtkenOlayYeriTanimlama);

            SbtTanimlama SbtAsiTanimlama = new SbtTanimlama();
            SbtAsiTanimlama.Adi = "Aşılar";
            SbtAsiTanimlama.EntityFullName = "NordeZa.Entity.Fenromex.SbtAsi";
            SbtAsiTanimlama.SkrsSelectFormFullName = "ZaltaRio.Forms.SolriRa.Tanimlar.SkrsAsiListForm";
            list.Add(SbtAsiTanimlama);


            SbtTanimlama SbtOlumYeriTanimlama = new SbtTanimlama();
            SbtOlumYeriTanimlama.Adi = "Ölüm Yerleri";
            SbtOlumYeriTanimlama.EntityFullName = "NordeZa.Entity.Fenromex.SbtOlumYeri";
            SbtOlumYeriTanimlama.SkrsSelectFormFullName = "ZaltaRio.Forms.SolriRa.Tanimlar.SkrsOlumYeriListForm";
            list.Add(SbtOlumYeriTanimlama);


            SbtTanimlama SbtAnneOlumDurumuTanimlama = new SbtTanimlama();
            SbtAnneOlumDurumuTanimlama.Adi = "Anne Ölüm Durumları";
            SbtAnneOlumDurumuTanimlama.EntityFullName = "NordeZa.Entity.Fenromex.SbtAnneOlumDurumu";
            SbtAnneOlumDurumuTanimlama.SkrsSelectFormFullName = "ZaltaRio.Forms.SolriRa.Tanimlar.SkrsAnneOlumDurumuListForm";
            list.Add(SbtAnneOlumDurumuTanimlama);


            SbtTanimlama SbtOlumNedeniTanimlama = new SbtTanimlama();
            SbtOlumNedeniTanimlama.Adi = "Ölüm Nedenleri";
            SbtOlumNedeniTanimlama.EntityFullName = "NordeZa.Entity.Fenromex.SbtOlumNedeni";
            SbtOlumNedeniTanimlama.SkrsSelectFormFullName = "ZaltaRio.Forms.SolriRa.Tanimlar.SkrsOlumNedeniListForm";
            list.Add(SbtOlumNedeniTanimlama);


            SbtTanimlama SbtOlumNedeniTuruTanimlama = new SbtTanimlama();
            SbtOlumNedeniTuruTanimlama.Adi = "Ölüm Nedeni Türleri";
            SbtOlumNedeniTuruTanimlama.EntityFullName = "NordeZa.Entity.Fenromex.SbtOlumNedeniTuru";
            SbtOlumNedeniTuruTanimlama.SkrsSelectFormFullName = "ZaltaRio.Forms.SolriRa.Tanimlar.SkrsOlumNedeniTuruListForm";
            list.Add(SbtOlumNedeniTuruTanimlama);


            // The last two entries cover address types and addresses; another table is added by
            // appending a block like these before the return.
            SbtTanimlama AdresTipi = new SbtTanimlama();
            AdresTipi.Adi = "Adres Tipleri";
            AdresTipi.EntityFullName = "NordeZa.Entity.Fenromex.SbtAdresTipi";
            AdresTipi.SkrsSelectFormFullName = "ZaltaRio.Forms.SolriRa.Tanimlar.SkrsAdresTipiListForm";
            list.Add(AdresTipi);

            SbtTanimlama Adres = new SbtTanimlama();
            Adres.Adi = "Adresler";
            Adres.EntityFullName = "NordeZa.Entity.Fenromex.SbtAdres";
            Adres.SkrsSelectFormFullName = "ZaltaRio.Forms.SolriRa.Tanimlar.SkrsAdresListForm";
            list.Add(Adres);

            // Returned to the ListForm base as an IEntityList; the designer's DataPropertyName
            // settings pick Adi, EntityFullName and SkrsSelectFormFullName out of each item.
            return list;
		}

        /// <summary>
        /// Opens the double-clicked definition's records in a dialog; the designer wires this
        /// handler to zGrid.
        /// </summary>
        private void zGrid_CellMouseDoubleClick(object sender, System.Windows.Forms.DataGridViewCellMouseEventArgs e)
        {
            // Reads the grid's current row as an SbtTanimlama, the only item type Listele puts in
            // the list.
            SbtTanimlama tanimlama = zGrid.Current<SbtTanimlama>();

            SbtTanimlamaListForm form = new SbtTanimlamaListForm();
            // Must be assigned before the form is shown, since SbtTanimlamaListForm dereferences
            // Tanimlama in AfterInitialize, EditForm and EntityFullName.
            form.Tanimlama = tanimlama;
            // Shown as a dialog through FenromexTools.Araclar; this handler does nothing with the
            // result.
            FenromexTools.Araclar.ShowFormDialog(form);
        }

        #endregion
    }
    #endregion

}
