using CoreControls.Forms;

namespace ZaltaRio.Forms.SolriRa.Tanimlar
{
    /// <summary>
    /// One list for every SKRS code table (NordeZa.Entity.SolriRa.Skrs*): the entity is named after
    /// the form, "Skrs" + the part before "ListForm", so each table only needs its own form name
    /// below, the one its menu item or picker (SelectedListForm, SkrsSelectFormFullName) opens.
    /// </summary>
    public partial class SkrsListForm : ListForm
    {
        public SkrsListForm()
        {
            InitializeComponent();
        }

        public override string EntityFullName
        {
            get
            {
                string ad = GetType().Name;
                ad = ad.Substring(0, ad.Length - "ListForm".Length);
                if (!ad.StartsWith("Skrs"))
                    ad = "Skrs" + ad;
                return "NordeZa.Entity.SolriRa." + ad;
            }
        }

        public override EditForm EditForm
        {
            get { return new SkrsEditForm(); }
        }
    }

    public class CinsiyetResmiListForm : SkrsListForm { }
    public class SkrsAdresListForm : SkrsListForm { }
    public class SkrsAdresTipiListForm : SkrsListForm { }
    public class SkrsAnneOlumDurumuListForm : SkrsListForm { }
    public class SkrsAsiListForm : SkrsListForm { }
    public class SkrsBebekSagligiIslemiListForm : SkrsListForm { }
    public class SkrsCikisSekliListForm : SkrsListForm { }
    public class SkrsCinsiyetListForm : SkrsListForm { }
    public class SkrsDisEtkenOlayYeriListForm : SkrsListForm { }
    public class SkrsDogumYontemiListForm : SkrsListForm { }
    public class SkrsIlacKullanimPeriyoduBirimiListForm : SkrsListForm { }
    public class SkrsIlacKullanimSekliListForm : SkrsListForm { }
    public class SkrsKabulSekliListForm : SkrsListForm { }
    public class SkrsOdemeSekliListForm : SkrsListForm { }
    public class SkrsOlumNedeniListForm : SkrsListForm { }
    public class SkrsOlumNedeniTuruListForm : SkrsListForm { }
    public class SkrsOlumYeriListForm : SkrsListForm { }
    public class SkrsRaporTuruListForm : SkrsListForm { }
    public class SkrsReceteTuruListForm : SkrsListForm { }
    public class SkrsServisListForm : SkrsListForm { }
    public class SkrsSosyalGuvenceTuruListForm : SkrsListForm { }
    public class SkrsUyrukListForm : SkrsListForm { }
    public class SkrsVakaTuruListForm : SkrsListForm { }
    public class SkrsYatisinAciliyetiListForm : SkrsListForm { }

    /// <summary>
    /// SKRS institutions; they also hold the web-service login of each institution.
    /// </summary>
    public class KurumListForm : SkrsListForm
    {
        public override EditForm EditForm
        {
            get { return new KurumEditForm(); }
        }
    }
}
