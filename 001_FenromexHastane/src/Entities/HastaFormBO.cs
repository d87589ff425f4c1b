/*
 * Wraps one HastaForm row together with the caller's UserInfo and parameter table, and gives
 * screens and services one object for reading, checking and changing that form. Static factories
 * run a QueryBase query and wrap each row found. Getter methods load related rows on first use and
 * keep them on the row's navigation properties (tariffs and the Muayene DoktorTaniTedaviSevk in
 * private fields instead), so later calls reuse them. Update methods change the row in memory,
 * write it through an EntityManager and most add a TumLog line through LogYaz. The OnKontrol
 * methods check nothing by themselves being called, so callers run them before the matching
 * update.
 */
using System;
using Fenromex.Helper;
using Fenromex.Hastane.Enums;
using Fenromex.Hastane.Servisler;
using Fenromex.DBLayer;
using Fenromex.DBLayer.Queries;
using System.Collections.Generic;
using Fenromex.DBLayer.SQL;
using System.Linq;

namespace Fenromex.Hastane.Entities
{
    /// <summary>
    /// Each instance holds exactly one HastaForm; every property reads or writes that object
    /// directly, so a setter changes only the in-memory row until some method hands it to
    /// EntityManager.Update.
    /// </summary>
    public class HastaFormBO
    {
        /// <summary>
        /// The wrapped row; besides its own columns it is the cache holder for the related entities
        /// that the getter methods load lazily.
        /// </summary>
        private HastaForm hastaForm;
        /// <summary>
        /// Passed on to every HastaFormBO built from this one, supplies the parameter table in the
        /// constructor and the UserName and HostName written into log rows.
        /// </summary>
        private UserInfo userInfo;
        /// <summary>
        /// Read once in the constructor; GetFormTarife uses its OzelHastaSozlesmeID when the form
        /// has KurumID 0.
        /// </summary>
        private Parametre parametre;

        /// <summary>
        /// Cache for GetFormTarife; nothing in this class resets it, so once set it is returned as
        /// is by later calls on the same instance.
        /// </summary>
        private Tarife _Tarife;
        /// <summary>
        /// Cache for GetFormKurum2Tarife, with the same lifetime as _Tarife: set once, never reset
        /// here.
        /// </summary>
        private Tarife _Kurum2Tarife;

        /// <summary>
        /// Cache for GetMuayeneDoktorTaniTedaviSevk; a null query result is stored as null, so the
        /// query runs again on the next call until a row exists.
        /// </summary>
        private DoktorTaniTedaviSevk _MuayeneDoktorTaniTedaviSevk;


        #region "Property"

        /// <summary>
        /// The form row itself, for the services that write it through an EntityManager.
        /// </summary>
        public HastaForm HastaForm
        {
            get { return hastaForm; }
        }

        public int FormID
        {
            get { return hastaForm.FormID; }
        }

        public int HastaID
        {
            get { return hastaForm.HastaID; }
        }

        public int KurumID
        {
            get { return hastaForm.KurumID; }
        }

        public int SozlesmeID
        {
            get { return hastaForm.SozlesmeID; }
        }

        public int Kurum2ID
        {
            get { return hastaForm.Kurum2ID; }
        }

        /// <summary>
        /// Only changes memory; FormunDoktorunuDegistir is the path that also moves dependent rows
        /// to the new doctor.
        /// </summary>
        public int SonDoktorID
        {
            get { return hastaForm.SonDoktorID; }
            set { hastaForm.SonDoktorID = value; }
        }

        public int SonServisID
        {
            get { return hastaForm.SonServisID; }
            set { hastaForm.SonServisID = value; }
        }

        public DateTime Tarih
        {
            get { return hastaForm.Tarih; }
        }

        public DateTime InsertDateTime
        {
            get { return hastaForm.InsertDateTime; }
        }

        public string GssTakipNo
        {
            get { return hastaForm.GssTakipNo; }
        }

        public string GssHastaBasvuruNo
        {
            get { return hastaForm.GssHastaBasvuruNo; }
        }

        public int BalyaID
        {
            get { return hastaForm.BalyaID; }
        }

        /// <summary>
        /// Ayaktan and Yatan drive several branches below: Ayaktan skips the ServisHasta query,
        /// Yatan has no Muayene item, and doctor changes move services only for Ayaktan.
        /// </summary>
        public FrmTip FrmTip
        {
            get { return hastaForm.FrmTip; }
            set { hastaForm.FrmTip = value; }
        }

        public AltFrmTip AltFrmTip
        {
            get { return hastaForm.AltFrmTip; }
            set { hastaForm.AltFrmTip = value; }
        }

        public EvetHayir GssKontrolDurum
        {
            get { return hastaForm.GssKontrolDurum; }
            set { hastaForm.GssKontrolDurum = value; }
        }

        public decimal GssToplamTutar
        {
            get { return hastaForm.GssToplamTutar; }
            set { hastaForm.GssToplamTutar = value; }
        }

        public string OpProtokolno
        {
            get { return hastaForm.OpProtokolno; }
        }

        public TedaviTuru TedaviTuru
        {
            get { return hastaForm.TedaviTuru; }
            set { hastaForm.TedaviTuru = value; }
        }

        /// <summary>
        /// Exposes the row's TarifeID; a value above zero makes GetFormTarife use that tariff
        /// directly, and KurumUpdateEt sets it back to 0.
        /// </summary>
        public int ManuelTarifeID
        {
            get { return hastaForm.TarifeID; }
        }

        public int TedaviTipi
        {
            get { return hastaForm.TedaviTipi; }
            set { hastaForm.TedaviTipi = value; }
        }

        public int TakipTipi
        {
            get { return hastaForm.TakipTipi; }
            set { hastaForm.TakipTipi = value; }
        }

        public int BransKodu
        {
            get { return hastaForm.BransKodu; }
            set { hastaForm.BransKodu = value; }
        }

        public EvetHayir YeniDogan
        {
            get { return hastaForm.YeniDogan; }
        }

        public string GelisSekli
        {
            get { return hastaForm.GelisSekli; }
            set { hastaForm.GelisSekli = value; }
        }

        public int KabulSekli
        {
            get { return hastaForm.KabulSekli; }
            set { hastaForm.KabulSekli = value; }
        }

        public int MedulaFaturaDurumu
        {
            get { return hastaForm.MedulaFaturaDurumu; }
            set { hastaForm.MedulaFaturaDurumu = value; }
        }

        public int HastaKabulIstisnaiHalID
        {
            get { return hastaForm.HastaKabulIstisnaiHalID; }
            set { hastaForm.HastaKabulIstisnaiHalID = value; }
        }

        public int BagliFormID
        {
            get { return hastaForm.BagliFormID; }
            set { hastaForm.BagliFormID = value; }
        }

        public EvetHayir Kilit
        {
            get { return hastaForm.Kilit; }
            set { hastaForm.Kilit = value; }
        }

        public AcikKapali AcikKapali
        {
            get { return hastaForm.AcikKapali; }
            set { hastaForm.AcikKapali = value; }
        }
        #endregion

        #region "Form Get"
        /// <summary>
        /// Joins the Hasta row through HF.Hastası so the patient comes back with the form. A
        /// missing form throws a plain Exception whose text ends with the id, e.g. "Form ID:123",
        /// so this method never returns null.
        /// </summary>
        public static HastaFormBO FromByFormID(int FormID, UserInfo userInfo)
        {
            var query = QueryBase.From("HastaForm", "HF")
                .InnerJoin("HF.Hastası", "H")
                .WhereAdd("HF.FORM_ID = ?", FormID);
            HastaForm hastaForm = query.Single<HastaForm>();
            if (hastaForm == null)
            {
                throw new Exception("Form Bilgisine Ulaşılamadı.Form ID:" + FormID);
            }
            return new HastaFormBO(hastaForm, userInfo);
        }

        /// <summary>
        /// Runs only an EXISTS query, loading nothing; returns false both for a form that does not
        /// exist and for one whose IPTAL_FLG is not 1.
        /// </summary>
        public static bool FromIptalMi(int FormID)
        {
            return QueryBase.From("HastaForm", "HF")
                .WhereAdd("HF.FORM_ID = ?", FormID)
                .WhereAdd("HF.IPTAL_FLG = 1 ")
                .Exists();
        }

        /// <summary>
        /// The caller builds the whole query; FormID is used only in the error text and does not
        /// filter anything.
        /// </summary>
        public static HastaFormBO FromByQuery(IQuery query, int FormID, UserInfo userInfo)
        {
            HastaForm hastaForm = query.Single<HastaForm>();
            if (hastaForm == null)
            {
                throw new Exception("Form Bilgisine Ulaşılamadı.Form No:" + FormID);
            }
            return new HastaFormBO(hastaForm, userInfo);
        }

        /// <summary>
        /// An empty result gives an empty list, not null. Each wrapper gets the same userInfo, and
        /// each constructor call fetches the parameter table again.
        /// </summary>
        public static List<HastaFormBO> FromByQueryAsList(IQuery query, UserInfo userInfo)
        {

            List<HastaForm> HastaFormList = query.AsList<HastaForm>();
            List<HastaFormBO> resultList = new List<HastaFormBO>();
            foreach (HastaForm hastaForm in HastaFormList)
            {
                resultList.Add(new HastaFormBO(hastaForm, userInfo));
            }
            return resultList;
        }
        #endregion

        /// <summary>
        /// userInfo must not be null because GetParametreTable is called at once; the explicit cast
        /// throws InvalidCastException if the returned table is not a Parametre.
        /// </summary>
        public HastaFormBO(HastaForm hastaForm, UserInfo userInfo)
        {
            this.hastaForm = hastaForm;
            this.userInfo = userInfo;
            this.parametre = (Parametre)userInfo.GetParametreTable();
        }

        #region "Form Listeler"
        /// <summary>
        /// Finds the other forms of the same patient: this form is excluded, the contract must have
        /// SGK = 1 and the form must not be cancelled (a NULL IPTAL_FLG counts as 0). Each flag in
        /// formKriter adds one more WHERE condition and all conditions are ANDed, so contradictory
        /// pairs such as SgkFaturaSiz with SgkFaturali, or TedaviTuruAyaktan with TedaviTuruYatan,
        /// return no rows.
        /// </summary>
        public List<HastaFormBO> GetHastaFormByKriter(FormKriter formKriter, FormOrderBy orderBy = FormOrderBy.Tarih)
        {
            IQuery query = QueryBase.From("HastaForm", "HF")
                .InnerJoin("HF.AnlasmaliKurumu", "AK")
                .InnerJoin("AK.Sozlesmesi", "S")
                .LeftJoin("HF.HastaFormYeniDogan", "HFY")
                .InnerJoin("HF.Hastası", "H")
                .WhereAdd("HF.HASTA_ID = ?", hastaForm.HastaID);
            query
                .WhereAdd("HF.FORM_ID != ?", hastaForm.FormID)
                .WhereAdd("S.SGK = 1")
                .WhereAdd("ISNULL(HF.IPTAL_FLG,0) = 0");
            // For a YeniDogan form only forms with the same KacinciBebek are kept, e.g. this
            // form's record says 2, so only forms whose HFY.KACINCI_BEBEK is 2 match. For any
            // other form the LEFT JOIN null test drops every form that has a HastaFormYeniDogan
            // row.
            if (hastaForm.YeniDogan == EvetHayir.Evet)
            {
                query.WhereAdd("HF.YENI_DOGAN = ? ", EvetHayir.Evet)
                .WhereAdd("HFY.KACINCI_BEBEK = ? ", HastaFormYeniDogan().KacinciBebek);
            }
            else
            {
                query.WhereAdd("HFY.FORM_ID IS NULL ");
            }
            // Both flags test the HASTA_FORM_GSS_FATURA table by FORM_ID, the same table
            // HastaFormGSSFatura() reads and the Medula fatura methods insert into or delete from.
            if (formKriter.HasFlag(FormKriter.SgkFaturaSiz))
            {
                query.WhereAdd("NOT EXISTS (SELECT * FROM HASTA_FORM_GSS_FATURA (NOLOCK) WHERE FORM_ID = HF.FORM_ID) ");
            }
            if (formKriter.HasFlag(FormKriter.SgkFaturali))
            {
                query.WhereAdd("EXISTS (SELECT * FROM HASTA_FORM_GSS_FATURA (NOLOCK) WHERE FORM_ID = HF.FORM_ID) ");
            }
            // The window runs from DateTimeHelper.MinTarih to DateTimeHelper.MaxTarih of this
            // form's Tarih, matching the flag's same-day meaning.
            if (formKriter.HasFlag(FormKriter.FormTarihiAynıGün))
            {
                query.WhereAdd("HF.TARIH >= ?", DateTimeHelper.MinTarih(hastaForm.Tarih))
                .WhereAdd("HF.TARIH <= ?", DateTimeHelper.MaxTarih(hastaForm.Tarih));
            }
            if (formKriter.HasFlag(FormKriter.AyniBranstan))
            {
                query.WhereAdd("HF.BRANS_KODU = ?", hastaForm.BransKodu);
            }
            if (formKriter.HasFlag(FormKriter.GSSTakipNoAlmış))
            {
                query.WhereAdd("ISNULL(HF.GSS_TAKIP_NO,'') != ''");
            }
            // Besides an equal GSS_HASTA_BASVURU_NO this also demands a non-empty takip no;
            // MedulaHastaKabulBasarili relies on this flag.
            if (formKriter.HasFlag(FormKriter.GSSBasvuruNoAynı))
            {
                query.WhereAdd("ISNULL(HF.GSS_TAKIP_NO,'') != ''")
                     .WhereAdd("HF.GSS_HASTA_BASVURU_NO = ?", hastaForm.GssHastaBasvuruNo);
            }
            if (formKriter.HasFlag(FormKriter.TedaviTuruGunubirlik))
            {
                query.WhereAdd("HF.TEDAVI_TURU = 'G'");
            }
            if (formKriter.HasFlag(FormKriter.TedaviTuruAyaktan))
            {
                query.WhereAdd("HF.TEDAVI_TURU = 'A'");
            }
            if (formKriter.HasFlag(FormKriter.TedaviTuruYatan))
            {
                query.WhereAdd("HF.TEDAVI_TURU = 'Y'");
            }
            // Accepts 'G' and 'Y' in one IN test; combining it with the single-value TedaviTuru
            // flags narrows the result further.
            if (formKriter.HasFlag(FormKriter.TedaviTuruGunubirlikveYatan))
            {
                query.WhereAdd("ISNULL(HF.TEDAVI_TURU,'') IN ('G','Y')");
            }
            // Both flags call the database function [dbo].[HastaForm.ExistsPaketIslem] per row,
            // which the query compares with 1 or 0.
            if (formKriter.HasFlag(FormKriter.PaketVar))
            {
                query.WhereAdd("[dbo].[HastaForm.ExistsPaketIslem](HF.FORM_ID) = 1");
            }
            if (formKriter.HasFlag(FormKriter.PaketYok))
            {
                query.WhereAdd("[dbo].[HastaForm.ExistsPaketIslem](HF.FORM_ID) = 0");
            }
            if (formKriter.HasFlag(FormKriter.HasNormalMuayene))
            {
                query.WhereAdd("[dbo].[HastaForm.ExistsMuayeneNormal](HF.FORM_ID) = 1 ");
            }
            // Matches forms whose BAGLI_FORM_ID points at this form, i.e. forms that were linked
            // to this one.
            if (formKriter.HasFlag(FormKriter.BCFormID))
            {
                query.WhereAdd("HF.BAGLI_FORM_ID = ?", hastaForm.FormID);
            }
            // Uses the root of this form's link: with BagliFormID 40 it matches forms bound to 40;
            // with BagliFormID 0 and FormID 50 it matches forms bound to 50. This form itself
            // stays excluded by the FORM_ID != condition above.
            if (formKriter.HasFlag(FormKriter.OrjinalFormIDHastaNo))
            {
                query.WhereAdd("HF.BAGLI_FORM_ID = ?", hastaForm.BagliFormID > 0 ? hastaForm.BagliFormID : hastaForm.FormID);
            }

            // An orderBy value other than the three handled here adds no ORDER BY, leaving the row
            // order to the database.
            if (orderBy == FormOrderBy.Tarih)
            {
                query.OrderBy("HF.TARIH");
            }
            else if (orderBy == FormOrderBy.GssTakipNo)
            {
                query.OrderBy("HF.GSS_TAKIP_NO");
            }
            else if (orderBy == FormOrderBy.FormId)
            {
                query.OrderBy("HF.FORM_ID");
            }

            return FromByQueryAsList(query, userInfo);
        }

        /// <summary>
        /// Returns the patient's non-cancelled forms that have a HASTA_FORM_LINK row with
        /// POL_FORM_ID equal to this form and KIL_FORM_ID equal to theirs, i.e. forms whose
        /// FormuLinkEt or BagliFormunuDegistir pointed at this one. Unlike GetHastaFormByKriter
        /// there is no SGK, YeniDogan or order filter.
        /// </summary>
        public List<HastaFormBO> GetHastaFormLink()
        {
            IQuery query = QueryBase.From("HastaForm", "HF")
                .InnerJoin("HF.AnlasmaliKurumu", "AK")
                .LeftJoin("HF.HastaFormYeniDogan", "HFY")
                .InnerJoin("HF.Hastası", "H")
                .WhereAdd("HF.HASTA_ID = ?", hastaForm.HastaID);
            query
            .WhereAdd("EXISTS (SELECT * FROM HASTA_FORM_LINK (NOLOCK) WHERE POL_FORM_ID = ? AND KIL_FORM_ID = HF.FORM_ID) ", hastaForm.FormID)
                .WhereAdd("ISNULL(HF.IPTAL_FLG,0) = 0");
            return FromByQueryAsList(query, userInfo);
        }
        #endregion

        #region "Form Methodlar"
        /// <summary>
        /// Builds a new FormTutarBilgileri from the form id on every call; the result is not cached
        /// here.
        /// </summary>
        public FormTutarBilgileri GetFormTutarBilgileri()
        {
            return new FormTutarBilgileri(hastaForm.FormID);
        }

        #endregion

        #region "FormDurum"
        /// <summary>
        /// GetServisHastaListesi sorts by YATIS_TARIHI descending, so only the latest stay's
        /// CikisNedeni is tested; Ayaktan forms get an empty list and therefore false.
        /// </summary>
        public bool IsTaburcusuYapılmışMı()
        {
            List<ServisHasta> ServisHastaList = GetServisHastaListesi();
            if (ServisHastaList != null && ServisHastaList.Count > 0 && ServisHastaList[0].CikisNedeni != null && ServisHastaList[0].CikisNedeni.KesinCikis == EvetHayir.Evet)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Loads the GSS fatura row once into the shared HastaFormGSSFatura cache. No row gives
        /// false; a row whose GssTeslimNo is empty also gives false, so only a delivered fatura
        /// counts.
        /// </summary>
        public bool IsMedulaFaturasiKesilmisMi()
        {
            if (hastaForm.HastaFormGSSFatura == null)
            {
                hastaForm.HastaFormGSSFatura = QueryBase.From("HastaFormGSSFatura", "HF")
                    .WhereAdd("HF.FORM_ID = ? ", hastaForm.FormID)
                    .Single<HastaFormGSSFatura>();
            }
            if (hastaForm.HastaFormGSSFatura == null)
            {
                return false;
            }

            if (!hastaForm.HastaFormGSSFatura.GssTeslimNo.IsEmpty())
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Reads OdemeBilgisiKaydetDurum, which MedulaHizmetKayitBasarili sets to Evet and the
        /// reset methods below set back to Hayir.
        /// </summary>
        public bool IsMedulaGonderilmisMi()
        {
            if (hastaForm.OdemeBilgisiKaydetDurum == EvetHayir.Evet)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// These two test different AcikKapali members, so !IsFormAcikMi is not used as
        /// IsFormKapali: UpdateTakipTipiOnKontrol requires FormAcik, FormunDoktorunuDegistir only
        /// rejects FormKapali.
        /// </summary>
        public bool IsFormAcikMi()
        {
            if (hastaForm.AcikKapali == AcikKapali.FormAcik)
            {
                return true;
            }
            return false;
        }

        public bool IsFormKapali()
        {
            if (hastaForm.AcikKapali == AcikKapali.FormKapali)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Uses the EvetHayirInt type of IptalFlg; the static FromIptalMi answers the same question
        /// in SQL without loading the row.
        /// </summary>
        public bool IsFormIptalMi()
        {
            if (hastaForm.IptalFlg == EvetHayirInt.Evet)
            {
                return true;
            }
            return false;
        }

        public bool IsFormKilitliMi()
        {
            if (hastaForm.Kilit == EvetHayir.Evet)
            {
                return true;
            }
            return false;
        }

        public bool IsFormBagliFormOtomatikMi()
        {
            if (hastaForm.BagliFormOtomatik == EvetHayirInt.Evet)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// KurumID 0 returns false without a query. Otherwise the Sozlesme is loaded once onto the
        /// cached AnlasmaliKurum, which FormunDoktorunuDegistir later reads for the quota limit.
        /// </summary>
        public bool IsSGKmi()
        {
            if (hastaForm.KurumID == 0)
            {
                return false;
            }

            if (AnlasmaliKurumu().Sozlesmesi == null)
            {
                AnlasmaliKurumu().Sozlesmesi = QueryBase.From("Sozlesme", "S")
                    .WhereAdd("S.SOZLESME_ID = ?", AnlasmaliKurumu().SozlesmeID)
                    .Single<Sozlesme>();
            }
            if (AnlasmaliKurumu().Sozlesmesi.Sgk == EvetHayirInt.Evet)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// True as soon as one non-cancelled item carries a KURUM_FATURA_ID above zero;
        /// TarifeUpdateEt refuses to run in that case.
        /// </summary>
        public bool IsKurumFaturasiKesilmisMi()
        {
            var query = QueryBase.From("HastaFormItem", "HFI")
                .WhereAdd("HFI.FORM_ID = ? ", hastaForm.FormID)
                .WhereAdd("HFI.IPTAL_FLG = 'H' ")
                .WhereAdd("HFI.KURUM_FATURA_ID > 0 ");
            bool result = query.Exists("HFI");
            return result;
        }

        /// <summary>
        /// Same test as IsKurumFaturasiKesilmisMi but on HASTA_FATURA_ID.
        /// </summary>
        public bool IsHastaFaturasiKesilmisMi()
        {
            var query = QueryBase.From("HastaFormItem", "HFI")
                .WhereAdd("HFI.FORM_ID = ? ", hastaForm.FormID)
                .WhereAdd("HFI.IPTAL_FLG = 'H' ")
                .WhereAdd("HFI.HASTA_FATURA_ID > 0 ");
            bool result = query.Exists("HFI");
            return result;
        }

        /// <summary>
        /// True only when no active item ('H') is still unmarked and no cancelled item ('E') keeps
        /// PAKET_UYGULANDI = 'E'; NULL counts as 'H'. Example: three active items marked 'E' and
        /// one cancelled item with NULL give true; one active item with NULL gives false. A form
        /// with no items also gives true. KurumPaketUygulandi clears the flag on cancelled items,
        /// which satisfies the second test.
        /// </summary>
        public bool IsFormPaketUygulanmisMi()
        {
            bool result = QueryBase.From("HastaFormItem", "HFI")
                .WhereAdd("HFI.FORM_ID = ?", hastaForm.FormID)
                .WhereAdd("HFI.IPTAL_FLG = 'H'")
                .WhereAdd("ISNULL(HFI.PAKET_UYGULANDI,'H') = 'H'")
                .Exists();
            if (result)
            {
                return false;
            }
            result = QueryBase.From("HastaFormItem", "HFI")
                .WhereAdd("HFI.FORM_ID = ?", hastaForm.FormID)
                .WhereAdd("HFI.IPTAL_FLG = 'E'")
                .WhereAdd("ISNULL(HFI.PAKET_UYGULANDI,'H') = 'E'")
                .Exists();
            if (result)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// True if any active item has a PAKET_KOD; GetHastaFormItemPaketIslemler returns those
        /// same items.
        /// </summary>
        public bool IsDosyadaPaketIslemVarMi()
        {
            var query = QueryBase.From("HastaFormItem", "HFI")
                .WhereAdd("HFI.FORM_ID = ? ", hastaForm.FormID)
                .WhereAdd("HFI.IPTAL_FLG = 'H' ")
                .WhereAdd("HFI.PAKET_KOD IS NOT NULL ");
            bool result = query.Exists("HFI");
            return result;
        }

        /// <summary>
        /// The second call hits the cache filled by the first when a row was found; the loader
        /// inner-joins KomisyonKabulSekilleri, so a status row without one comes back as null and
        /// yields false.
        /// </summary>
        public bool IsFormunKomisyonOnayiVarMi()
        {
            if (HastaFormKomisyonDurum() == null)
            {
                return false;
            }
            if (HastaFormKomisyonDurum().KomisyonKabulSekilleri.KomisyonOnay == EvetHayirInt.Evet)
            {
                return true;
            }
            return false;
        }
        #endregion

        #region "Methodlar"

        #region "Get Methods"

        /// <summary>
        /// Cached on the row. KurumID 0 returns null without a query; a missing kurum also returns
        /// null and, since null is not cached, the query runs again on each call.
        /// </summary>
        public AnlasmaliKurum AnlasmaliKurumu()
        {
            if (hastaForm.AnlasmaliKurumu != null)
            {
                return hastaForm.AnlasmaliKurumu;
            }
            if (hastaForm.KurumID == 0)
            {
                return null;
            }
            IQuery query = QueryBase.From("AnlasmaliKurum", "AK")
                .WhereAdd("AK.KURUM_ID = ?", hastaForm.KurumID);
            hastaForm.AnlasmaliKurumu = query.Single<AnlasmaliKurum>();
            return hastaForm.AnlasmaliKurumu;
        }

        /// <summary>
        /// Same lazy pattern keyed by HastaKabulIstisnaiHalID, with 0 meaning none.
        /// </summary>
        public HastaKabulSekliIstisnaiHal HastaKabulSekliIstisnaiHal()
        {
            if (hastaForm.HastaKabulSekliIstisnaiHal != null)
            {
                return hastaForm.HastaKabulSekliIstisnaiHal;
            }
            if (hastaForm.HastaKabulIstisnaiHalID == 0)
            {
                return null;
            }
            IQuery query = QueryBase.From("HastaKabulSekliIstisnaiHal", "HK")
                .WhereAdd("HK.ID = ?", hastaForm.HastaKabulIstisnaiHalID);
            hastaForm.HastaKabulSekliIstisnaiHal = query.Single<HastaKabulSekliIstisnaiHal>();
            return hastaForm.HastaKabulSekliIstisnaiHal;
        }

        /// <summary>
        /// Same pattern for the second kurum; GetFormKurum2Tarife also stores a loaded tariff on
        /// the object returned here.
        /// </summary>
        public AnlasmaliKurum AnlasmaliKurumu2()
        {
            if (hastaForm.AnlasmaliKurumu2 != null)
            {
                return hastaForm.AnlasmaliKurumu2;
            }
            if (hastaForm.Kurum2ID == 0)
            {
                return null;
            }
            hastaForm.AnlasmaliKurumu2 = QueryBase.From("AnlasmaliKurum", "AK")
                .WhereAdd("AK.KURUM_ID = ?", hastaForm.Kurum2ID)
                .Single<AnlasmaliKurum>();
            return hastaForm.AnlasmaliKurumu2;
        }

        /// <summary>
        /// No zero guard: it queries by FORM_ID; a null result is not cached, so each call queries
        /// again until a fatura row exists. The cache is shared with IsMedulaFaturasiKesilmisMi.
        /// </summary>
        public HastaFormGSSFatura HastaFormGSSFatura()
        {
            if (hastaForm.HastaFormGSSFatura != null)
            {
                return hastaForm.HastaFormGSSFatura;
            }
            hastaForm.HastaFormGSSFatura = QueryBase.From("HastaFormGSSFatura", "H")
                .WhereAdd("H.FORM_ID = ?", hastaForm.FormID)
                .Single<HastaFormGSSFatura>();
            return hastaForm.HastaFormGSSFatura;
        }

        /// <summary>
        /// Unlike the methods above there is no check for KabulSekli 0, so the query runs with that
        /// value.
        /// </summary>
        public HastaKabulSekli HastaKabulSekli()
        {
            if (hastaForm.HastaKabulSekli != null)
            {
                return hastaForm.HastaKabulSekli;
            }
            hastaForm.HastaKabulSekli = QueryBase.From("HastaKabulSekli", "HKS")
                .WhereAdd("HKS.ID = ?", hastaForm.KabulSekli)
                .Single<HastaKabulSekli>();
            return hastaForm.HastaKabulSekli;
        }

        /// <summary>
        /// Reads the doctor by SonDoktorID with no zero check; once cached, a later SonDoktorID
        /// change does not reload it.
        /// </summary>
        public Personel FormunDoktoru()
        {
            if (hastaForm.FormunDoktoru != null)
            {
                return hastaForm.FormunDoktoru;
            }
            hastaForm.FormunDoktoru = QueryBase.From("Personel", "P")
                .WhereAdd("P.PERSONEL_ID = ?", hastaForm.SonDoktorID)
                .Single<Personel>();
            return hastaForm.FormunDoktoru;
        }

        /// <summary>
        /// Reads by SonServisID with no zero check, cached on first success like FormunDoktoru.
        /// </summary>
        public Servis Servisi()
        {
            if (hastaForm.Servisi != null)
            {
                return hastaForm.Servisi;
            }

            hastaForm.Servisi = QueryBase.From("Servis", "S")
                .WhereAdd("S.SERVIS_ID = ?", hastaForm.SonServisID)
                .Single<Servis>();
            return hastaForm.Servisi;
        }

        /// <summary>
        /// Not cached: every call queries, and MedulaHastaKabulBasarili uses the null result to
        /// choose between insert and update.
        /// </summary>
        public HastaFormBasvuruNo HastaFormBasvuruNo()
        {
            return QueryBase.From("HastaFormBasvuruNo", "HFB")
                .WhereAdd("HFB.FORM_ID = ?", hastaForm.FormID)
                .Single<HastaFormBasvuruNo>();
        }

        /// <summary>
        /// Returns null for Hayir before the cache is checked; for any other YeniDogan value the
        /// record is loaded once by FORM_ID.
        /// </summary>
        public HastaFormYeniDogan HastaFormYeniDogan()
        {
            if (hastaForm.YeniDogan == EvetHayir.Hayir)
            {
                return null;
            }
            if (hastaForm.HastaFormYeniDogan != null)
            {
                return hastaForm.HastaFormYeniDogan;
            }

            hastaForm.HastaFormYeniDogan = QueryBase.From("HastaFormYeniDogan", "HFY")
                .WhereAdd("HFY.FORM_ID = ?", hastaForm.FormID)
                .Single<HastaFormYeniDogan>();
            return hastaForm.HastaFormYeniDogan;
        }

        /// <summary>
        /// The linked row is cached on HastaBagliForm but a new wrapper is built on each call, so
        /// wrappers share that row. A missing linked form throws UyariException, not the plain
        /// Exception of FromByFormID.
        /// </summary>
        public HastaFormBO BagliHastaForm()
        {
            if (hastaForm.BagliFormID == 0)
            {
                return null;
            }
            if (hastaForm.HastaBagliForm != null)
            {
                return new HastaFormBO(hastaForm.HastaBagliForm, userInfo);
            }

            hastaForm.HastaBagliForm = QueryBase.From("HastaForm", "HF")
                .InnerJoin("HF.Hastası", "H")
                .WhereAdd("HF.FORM_ID = ?", hastaForm.BagliFormID)
                .Single<HastaForm>();


            if (hastaForm.HastaBagliForm == null)
            {
                throw new UyariException("Form Bilgisine Ulaşılamadı.Form ID:" + hastaForm.BagliFormID);
            }

            return new HastaFormBO(hastaForm.HastaBagliForm, userInfo);
        }

        /// <summary>
        /// Lazy load keyed by TedaviTipi, where 0 means none and returns null.
        /// </summary>
        public HastaKabulTedaviTipi HastaKabulTedaviTipi()
        {
            if (hastaForm.HastaKabulTedaviTipi != null)
            {
                return hastaForm.HastaKabulTedaviTipi;
            }
            if (hastaForm.TedaviTipi == 0)
            {
                return null;
            }
            hastaForm.HastaKabulTedaviTipi = QueryBase.From("HastaKabulTedaviTipi", "HF")
                .WhereAdd("HF.ID = ?", hastaForm.TedaviTipi)
                .Single<HastaKabulTedaviTipi>();
            return hastaForm.HastaKabulTedaviTipi;
        }

        /// <summary>
        /// Lazy load keyed by TakipTipi, where 0 means none and returns null.
        /// </summary>
        public HastaKabulTakipTipi HastaKabulTakipTipi()
        {
            if (hastaForm.HastaKabulTakipTipi != null)
            {
                return hastaForm.HastaKabulTakipTipi;
            }
            if (hastaForm.TakipTipi == 0)
            {
                return null;
            }
            hastaForm.HastaKabulTakipTipi = QueryBase.From("HastaKabulTakipTipi", "HF")
                .WhereAdd("HF.ID = ?", hastaForm.TakipTipi)
                .Single<HastaKabulTakipTipi>();
            return hastaForm.HastaKabulTakipTipi;
        }

        /// <summary>
        /// Usually already filled when the form came from FromByFormID or GetHastaFormByKriter,
        /// because those join HF.Hastası.
        /// </summary>
        public Hasta Hastası()
        {
            if (hastaForm.Hastası != null)
            {
                return hastaForm.Hastası;
            }
            if (hastaForm.HastaID == 0)
            {
                return null;
            }
            hastaForm.Hastası = QueryBase.From("Hasta", "H")
                .WhereAdd("H.HASTA_ID = ?", hastaForm.HastaID)
                .Single<Hasta>();
            return hastaForm.Hastası;
        }

        /// <summary>
        /// Inner join with KomisyonKabulSekilleri, so IsFormunKomisyonOnayiVarMi can read it
        /// without a null check on that member.
        /// </summary>
        public HastaFormKomisyonDurum HastaFormKomisyonDurum()
        {
            if (hastaForm.HastaFormKomisyonDurum != null)
            {
                return hastaForm.HastaFormKomisyonDurum;
            }

            hastaForm.HastaFormKomisyonDurum = QueryBase.From("HastaFormKomisyonDurum", "H")
                .InnerJoin("H.KomisyonKabulSekilleri")
                .WhereAdd("H.FORM_ID = ?", hastaForm.FormID)
                .Single<HastaFormKomisyonDurum>();
            return hastaForm.HastaFormKomisyonDurum;
        }

        /// <summary>
        /// Cancelled reports are left out, a NULL IPTAL_FLG counting as 'H'. An empty list is
        /// non-null, so it is cached and not queried again.
        /// </summary>
        public IEnumerable<RaporBilgisi> RaporBilgileri()
        {
            if (hastaForm.RaporBilgisiler != null)
            {
                return hastaForm.RaporBilgisiler;
            }
            hastaForm.RaporBilgisiler = QueryBase.From("RaporBilgisi", "RB")
            .WhereAdd("RB.FORM_ID = ?", hastaForm.FormID)
            .WhereAdd("ISNULL(RB.IPTAL_FLG,'H') = 'H'").
            AsList<RaporBilgisi>();
            return hastaForm.RaporBilgisiler;
        }

        /// <summary>
        /// Only active items whose Hizmet row exists (inner join) are listed; the list is cached,
        /// so items written later through other paths are not seen by this instance.
        /// </summary>
        public List<HastaFormItem> HastaFormItems()
        {
            if (hastaForm.HastaFormItemlar != null)
            {
                return hastaForm.HastaFormItemlar;
            }

            hastaForm.HastaFormItemlar = QueryBase.From("HastaFormItem", "HFI")
                .InnerJoin("HFI.Hizmet", "H")
                .WhereAdd("HFI.FORM_ID = ?", hastaForm.FormID)
                .WhereAdd("HFI.IPTAL_FLG = 'H'")
                .AsList<HastaFormItem>();
            return hastaForm.HastaFormItemlar;
        }

        /// <summary>
        /// Ayaktan forms get a fresh empty list without a query or cache. Others are sorted newest
        /// YATIS_TARIHI first, and the LEFT JOIN keeps stays without a CikisNedeni.
        /// </summary>
        public List<ServisHasta> GetServisHastaListesi()
        {
            if (hastaForm.FrmTip == FrmTip.Ayaktan)
            {
                return new List<ServisHasta>();
            }
            if (hastaForm.ServisHastaList != null)
            {
                return hastaForm.ServisHastaList;
            }
            hastaForm.ServisHastaList = QueryBase.From("ServisHasta", "SH")
            .LeftJoin("SH.CikisNedeni", "CN")
            .WhereAdd("SH.FORM_ID = ?", hastaForm.FormID)
            .OrderBy("SH.YATIS_TARIHI DESC")
            .AsList<ServisHasta>();

            return hastaForm.ServisHastaList;
        }

        /// <summary>
        /// Resolution order: cached value, then ManuelTarifeID above zero, then for KurumID 0 the
        /// parameter's OzelHastaSozlesmeID, otherwise the kurum's loaded Tarifesi, then its
        /// TarifeID, then its SozlesmeID. A contract is turned into the newest TarifeSozlesme dated
        /// on or before the form's day.
        /// </summary>
        public Tarife GetFormTarife()
        {
            if (_Tarife != null)
            {
                return _Tarife;
            }
            if (this.ManuelTarifeID > 0)
            {
                _Tarife = QueryBase.From("Tarife", "T")
                    .WhereAdd("T.TARIFE_ID = ?", this.ManuelTarifeID)
                    .Single<Tarife>();
                return _Tarife;
            }

            int SozlesmeID = 0;
            if (hastaForm.KurumID == 0)
            {
                SozlesmeID = parametre.OzelHastaSozlesmeID;
            }
            else
            {
                if (AnlasmaliKurumu().Tarifesi != null)
                {
                    _Tarife = AnlasmaliKurumu().Tarifesi;
                    return _Tarife;
                }
                // A tariff loaded here is stored on the cached AnlasmaliKurum, so the kurum's
                // Tarifesi branch above answers later calls.
                if (AnlasmaliKurumu().Tarifesi == null && AnlasmaliKurumu().TarifeID > 0)
                {
                    AnlasmaliKurumu().Tarifesi = QueryBase.From("Tarife", "T")
                        .WhereAdd("T.TARIFE_ID = ?", AnlasmaliKurumu().TarifeID)
                        .Single<Tarife>();

                    _Tarife = AnlasmaliKurumu().Tarifesi;
                    return _Tarife;
                }
                SozlesmeID = AnlasmaliKurumu().SozlesmeID;
            }
            // No contract id at this point throws a plain Exception naming the kurum instead of
            // returning null.
            if (SozlesmeID == 0)
            {
                throw new Exception(AnlasmaliKurumu().KurumAdi + ".Bu Kurumun Sözleşmesi Kurum Tanımlama Ekranından Tanımlanmamış.Lütfen Bilgi İşleme Haber Veriniz.");
            }


            // Example: contract tariffs dated in January and July, form dated in March; only
            // January passes TS.TARIH <= the form day, and TARIH DESC puts the latest eligible one
            // first.
            var query = QueryBase.From("TarifeSozlesme", "TS")
                    .InnerJoin("TS.Tarife", "T")
                    .WhereAdd("TS.SOZLESME_ID = ?", SozlesmeID)
                    .WhereAdd("TS.TARIH <= ?", DateTimeHelper.MinTarih(hastaForm.Tarih))
                    .OrderBy("TS.TARIH DESC");
            List<TarifeSozlesme> TarifeSozlesmeler = query.AsList<TarifeSozlesme>();
            if (TarifeSozlesmeler.Count == 0)
            {
                throw new Exception(AnlasmaliKurumu().KurumAdi + ".Bu Kurumun Tarife Tanımlama Bilgisi Eksik Tanımlanmış.Lütfen Bilgi İşleme Haber Veriniz.");
            }
            _Tarife = TarifeSozlesmeler[0].Tarife;
            return _Tarife;
        }

        /// <summary>
        /// Same steps as GetFormTarife for Kurum2ID but without the manual or parameter fallback,
        /// and every dead end returns null instead of throwing.
        /// </summary>
        public Tarife GetFormKurum2Tarife()
        {
            if (_Kurum2Tarife != null)
            {
                return _Kurum2Tarife;
            }
            if (this.Kurum2ID == 0)
            {
                return null;
            }

            if (AnlasmaliKurumu2() == null)
            {
                return null;
            }

            if (AnlasmaliKurumu2().Tarifesi != null)
            {
                _Kurum2Tarife = AnlasmaliKurumu2().Tarifesi;
                return _Kurum2Tarife;
            }
            if (AnlasmaliKurumu2().TarifeID > 0)
            {
                _Kurum2Tarife = QueryBase.From("Tarife", "T")
                    .WhereAdd("T.TARIFE_ID = ?", AnlasmaliKurumu2().TarifeID)
                    .Single<Tarife>();
                AnlasmaliKurumu2().Tarifesi = _Kurum2Tarife;
                return _Kurum2Tarife;
            }

            var query = QueryBase.From("TarifeSozlesme", "TS")
                    .InnerJoin("TS.Tarife", "T")
                    .WhereAdd("TS.SOZLESME_ID = ?", AnlasmaliKurumu2().SozlesmeID)
                    .WhereAdd("TS.TARIH <= ?", DateTimeHelper.MinTarih(hastaForm.Tarih))
                    .OrderBy("TS.TARIH DESC");
            List<TarifeSozlesme> TarifeSozlesmeler = query.AsList<TarifeSozlesme>();
            if (TarifeSozlesmeler.Count == 0)
            {
                return null;
            }
            _Kurum2Tarife = TarifeSozlesmeler[0].Tarife;
            return _Kurum2Tarife;
        }


        /// <summary>
        /// Writes one TumLog row with TableName HASTA_FORM and TableId FormID; the insert uses the
        /// caller's em, so it shares whatever transaction that em has open.
        /// </summary>
        public void LogYaz(EntityManager em, string LogText)
        {

            TumLog log = new TumLog();
            log.TableId = hastaForm.FormID;
            log.TableName = "HASTA_FORM";
            log.InsertUser = userInfo.UserName;
            log.InsertPc = userInfo.HostName;
            log.InsertTime = Sabitler.NowDateTime;
            log.LogText = LogText;
            em.Insert(log);
        }

        /// <summary>
        /// Returns null when the item is cancelled or belongs to a different form, since all three
        /// conditions must hold.
        /// </summary>
        public HastaFormItem GetHastaFormItemByItemID(int ItemID)
        {
            var query = QueryBase.From("HastaFormItem", "HFI")
                .InnerJoin("HFI.Hizmet", "H")
                .WhereAdd("HFI.FORM_ID = ?", hastaForm.FormID);
            return query.WhereAdd("HFI.ITEM_ID = ?", ItemID)
                  .WhereAdd("HFI.IPTAL_FLG = 'H'").Single<HastaFormItem>();
        }

        /// <summary>
        /// Not cached: a fresh list of active PAKET_KOD items ordered by item TARIH on every call.
        /// </summary>
        public List<HastaFormItem> GetHastaFormItemPaketIslemler()
        {
            var query = QueryBase.From("HastaFormItem", "HFI")
                    .InnerJoin("HFI.Hizmet", "H")
                    .WhereAdd("HFI.FORM_ID = ?", hastaForm.FormID)
                    .WhereAdd("HFI.PAKET_KOD IS NOT NULL")
                    .WhereAdd("HFI.IPTAL_FLG = 'H'")
                    .OrderBy("HFI.TARIH");
            return query.AsList<HastaFormItem>();
        }

        /// <summary>
        /// Yatan forms return null. Otherwise the first Muayene item in HastaFormItems' list order
        /// wins; that query has no ORDER BY.
        /// </summary>
        public HastaFormItem GetMuayeneHastaFormItem()
        {
            if (hastaForm.FrmTip == FrmTip.Yatan)
            {
                return null;
            }
            List<HastaFormItem> HastaFormItemList = this.HastaFormItems();
            foreach (HastaFormItem item in HastaFormItemList)
            {
                if (item.Hizmet.HizmetTip == HizmetTipi.Muayene)
                {
                    return item;
                }
            }
            return null;
        }

        /// <summary>
        /// Only Ayaktan forms qualify; the record is matched by FORM_ID and the Muayene item's
        /// ItemID.
        /// </summary>
        public DoktorTaniTedaviSevk GetMuayeneDoktorTaniTedaviSevk()
        {
            if (hastaForm.FrmTip != FrmTip.Ayaktan)
            {
                return null;
            }
            if (_MuayeneDoktorTaniTedaviSevk != null)
            {
                return _MuayeneDoktorTaniTedaviSevk;
            }

            HastaFormItem MuayeneItem = GetMuayeneHastaFormItem();
            if (MuayeneItem == null)
            {
                return null;
            }

            IQuery query = QueryBase.From("DoktorTaniTedaviSevk", "DTT")
                    .WhereAdd("DTT.FORM_ID = ?", hastaForm.FormID)
                    .WhereAdd("DTT.ITEM_ID = ?", MuayeneItem.ItemID)
                    .Select("DTT");

            _MuayeneDoktorTaniTedaviSevk = query.Single<DoktorTaniTedaviSevk>();
            return _MuayeneDoktorTaniTedaviSevk;
        }
        #endregion

        #region "Update Methods"
        /// <summary>
        /// Refuses once a Medula or kurum fatura exists, checks the tariff id, then resets the
        /// Medula send and check states so the form is sent again with the new tariff. It uses its
        /// own EntityManager with no BeginTransaction, so the update and the log are separate
        /// writes.
        /// </summary>
        public void TarifeUpdateEt(int TarifeID)
        {
            if (IsMedulaFaturasiKesilmisMi())
            {
                throw new UyariException("Medula Faturası Kesildiği İçin Tarifeyi Değiştiremezsiniz");
            }
            if (IsKurumFaturasiKesilmisMi())
            {
                throw new UyariException("Kurum Faturası Kesildiği İçin Tarifeyi Değiştiremezsiniz");
            }

            Tarife TarifesiYeni = QueryBase.From("Tarife", "T")
                    .WhereAdd("T.TARIFE_ID = ?", TarifeID)
                    .Single<Tarife>();
            if (TarifesiYeni == null)
            {
                throw new UyariException("Tarife Bilgisine Ulaşılamadı.TarifeID:" + TarifeID);
            }
            hastaForm.TarifeID = TarifeID;
            hastaForm.OdemeBilgisiKaydetDurum = EvetHayir.Hayir;
            hastaForm.OdemeBilgisiKontrolDurum = EvetHayir.Hayir;
            hastaForm.OdemeBilgisiKontrolAciklama = null;

            EntityManager em = new EntityManager();
            em.Update(hastaForm);

            string LogText = "Formun Tarifesi:" + TarifesiYeni.TarifeAdi + " Yapıldı. (Yeni Version)";
            this.LogYaz(em, LogText);
        }

        /// <summary>
        /// Clears every Medula send and check field and GssToplamTutar, putting the form back to a
        /// not-sent state after prices change.
        /// </summary>
        public void KurumFiyatlariYenilendi(EntityManager em)
        {
            hastaForm.OdemeBilgisiKaydetAciklama = null;
            hastaForm.OdemeBilgisiKaydetDurum = EvetHayir.Hayir;
            hastaForm.OdemeBilgisiKaydetTarih = null;
            hastaForm.OdemeBilgisiKontrolAciklama = null;
            hastaForm.OdemeBilgisiKontrolDurum = EvetHayir.Hayir;
            hastaForm.OdemeBilgisiKontrolTarih = null;
            hastaForm.GssKontrolDurum = EvetHayir.Hayir;
            hastaForm.GssToplamTutar = 0;
            em.Update(hastaForm);
            this.LogYaz(em, "Kurum Fiyatları Yenilendi (Yeni Version)");
        }

        /// <summary>
        /// Same reset as KurumFiyatlariYenilendi, plus clearing PAKET_UYGULANDI on cancelled items
        /// ('E'), the condition IsFormPaketUygulanmisMi's second query looks for.
        /// </summary>
        public void KurumPaketUygulandi(EntityManager em)
        {
            hastaForm.OdemeBilgisiKaydetAciklama = null;
            hastaForm.OdemeBilgisiKaydetDurum = EvetHayir.Hayir;
            hastaForm.OdemeBilgisiKaydetTarih = null;
            hastaForm.OdemeBilgisiKontrolAciklama = null;
            hastaForm.OdemeBilgisiKontrolDurum = EvetHayir.Hayir;
            hastaForm.OdemeBilgisiKontrolTarih = null;
            hastaForm.GssKontrolDurum = EvetHayir.Hayir;
            hastaForm.GssToplamTutar = 0;
            em.Update(hastaForm);

            string SQlText = string.Format(@"UPDATE HASTA_FORM_ITEM SET
						            PAKET_UYGULANDI = NULL
					            WHERE FORM_ID = {0} AND IPTAL_FLG = 'E' ", FormID);
            em.ExecuteSafeSQL(SQlText);

            this.LogYaz(em, "Kurum Paket Uygulandi (Yeni Version)");
        }

        /// <summary>
        /// The FormID parameter hides the property and names the target form. The link row gets
        /// PolFormID = target and KilFormID = this form, and BagliFormID makes BagliHastaForm
        /// follow it. No validation is done and no older link row is removed, unlike
        /// BagliFormunuDegistir.
        /// </summary>
        public void FormuLinkEt(EntityManager em, int FormID, EvetHayirInt OtomatikBaglandi)
        {
            HastaFormLink Link = new HastaFormLink();
            Link.PolFormID = FormID;
            Link.KilFormID = hastaForm.FormID;
            em.Insert(Link);
            hastaForm.BagliFormID = FormID;
            hastaForm.BagliFormOtomatik = OtomatikBaglandi;
            em.Update(hastaForm);
        }

        /// <summary>
        /// When a delivered Medula fatura exists the send and check states are left as they are and
        /// only the message changes; the message goes through Mid(0, 199) before it is stored.
        /// </summary>
        public void MedulayaHizmetKayitBasarisiz(EntityManager em, string msg)
        {
            if (!IsMedulaFaturasiKesilmisMi())
            {
                hastaForm.OdemeBilgisiKaydetDurum = EvetHayir.Hayir;
                hastaForm.OdemeBilgisiKontrolDurum = EvetHayir.Hayir;
                hastaForm.OdemeBilgisiKontrolAciklama = null;
                hastaForm.GssToplamTutar = 0;
            }
            hastaForm.OdemeBilgisiKaydetAciklama = msg.Mid(0, 199);
            em.Update(hastaForm);
            this.LogYaz(em, "Medulaya Gönderme Başarısız Yeni Version");
        }

        /// <summary>
        /// Resets without writing a log line; MedulaHastaKabulBasarili calls it on related Ayaktan
        /// forms.
        /// </summary>
        public void MedulayaHizmetKayitYapılmadiYap(EntityManager em)
        {
            hastaForm.OdemeBilgisiKaydetAciklama = null;
            hastaForm.OdemeBilgisiKaydetDurum = EvetHayir.Hayir;
            hastaForm.OdemeBilgisiKaydetTarih = null;
            hastaForm.OdemeBilgisiKontrolDurum = EvetHayir.Hayir;
            hastaForm.OdemeBilgisiKontrolTarih = null;
            hastaForm.OdemeBilgisiKontrolAciklama = null;
            hastaForm.GssToplamTutar = 0;
            em.Update(hastaForm);
        }

        /// <summary>
        /// Marks the form as sent with the current time, clears the check state and fatura durum,
        /// and deletes every HASTA_FORM_ITEM_MEDULA_HATA_MESAJI row of the form.
        /// </summary>
        public void MedulaHizmetKayitBasarili(EntityManager em, EvetHayirInt MedulayaKronikGonderildi)
        {
            hastaForm.OdemeBilgisiKaydetDurum = EvetHayir.Evet;
            hastaForm.OdemeBilgisiKaydetTarih = Sabitler.NowDateTime;
            hastaForm.OdemeBilgisiKontrolDurum = EvetHayir.Hayir;
            hastaForm.OdemeBilgisiKontrolAciklama = "";
            hastaForm.GssToplamTutar = 0;
            hastaForm.GssToplamTutar = 0;
            hastaForm.OdemeBilgisiKaydetAciklama = "İşlem Başarılı";
            hastaForm.MedulayaKronikGonderildi = MedulayaKronikGonderildi;
            hastaForm.MedulaFaturaDurumu = 0;
            em.Update(hastaForm);

            var del = new Delete("HASTA_FORM_ITEM_MEDULA_HATA_MESAJI");
            del.AddWhere("FORM_ID", hastaForm.FormID);
            em.Execute(del);

            this.LogYaz(em, "Medulaya Gönderildi (Yeni Version)");
        }

        /// <summary>
        /// Like MedulayaHizmetKayitBasarisiz, but the guarded reset also clears
        /// MedulayaKronikGonderildi and MedulaFaturaDurumu.
        /// </summary>
        public void MedulayaHizmetIptalBasarisiz(EntityManager em, String sonucMesaji)
        {
            if (!IsMedulaFaturasiKesilmisMi())
            {
                hastaForm.OdemeBilgisiKaydetDurum = EvetHayir.Hayir;
                hastaForm.OdemeBilgisiKaydetTarih = null;
                hastaForm.OdemeBilgisiKontrolDurum = EvetHayir.Hayir;
                hastaForm.OdemeBilgisiKontrolAciklama = null;
                hastaForm.GssToplamTutar = 0;
                hastaForm.GssToplamTutar = 0;
                hastaForm.MedulayaKronikGonderildi = 0;
                hastaForm.MedulaFaturaDurumu = 0;
            }
            hastaForm.OdemeBilgisiKaydetAciklama = sonucMesaji.Mid(0, 199);
            em.Update(hastaForm);
            this.LogYaz(em, "Medulaya Gönderme Başarısız Yeni Version");
        }

        /// <summary>
        /// ItemID 0 means the whole form: the GSS fields of all items are cleared and the form
        /// state is reset and logged. With ItemID above zero only that item's fields are cleared;
        /// the form row is not written and no log is added.
        /// </summary>
        public void MedulayaHizmetIptalBasarili(EntityManager em, int ItemID = 0)
        {
            var update = new Update("HASTA_FORM_ITEM");
            update.SetValue("GSS_TARIH", (string)null);
            update.SetValue("GSS_DURUM", (string)null);
            update.SetValue("GSS_ISLEM_SIRA_NO", (string)null);
            update.AddWhere("FORM_ID", FormID);
            if (ItemID > 0)
            {
                update.AddWhere("ITEM_ID", ItemID);
            }
            em.Execute(update);

            if (ItemID == 0)
            {
                hastaForm.OdemeBilgisiKaydetDurum = EvetHayir.Hayir;
                hastaForm.OdemeBilgisiKaydetAciklama = null;
                hastaForm.OdemeBilgisiKontrolAciklama = null;
                hastaForm.GssToplamTutar = 0;
                hastaForm.GssToplamTutar = 0;
                hastaForm.MedulayaKronikGonderildi = 0;
                hastaForm.MedulaFaturaDurumu = 0;
                em.Update(hastaForm);
                this.LogYaz(em, "Medulaya Hizmet Kaydı İptal Yapıldı Yeni Version");
            }
        }

        /// <summary>
        /// Undoes a fatura: resets the check state, unlocks the form, deletes the GSS fatura row if
        /// one exists and nulls GSS_TUTAR on every item of the form.
        /// </summary>
        public void MeduladaFaturaEdilmediYap(EntityManager em)
        {
            hastaForm.GssToplamTutar = 0;
            hastaForm.GssKontrolDurum = EvetHayir.Hayir;
            hastaForm.OdemeBilgisiKontrolAciklama = null;
            hastaForm.MedulaFaturaDurumu = 0;
            hastaForm.Kilit = EvetHayir.Hayir;

            em.Update(hastaForm);
            if (this.HastaFormGSSFatura() != null)
            {
                em.Delete(this.HastaFormGSSFatura());
            }
            var update = new Update("HASTA_FORM_ITEM");
            update.SetValue("GSS_TUTAR", (string)null);
            update.AddWhere("FORM_ID", hastaForm.FormID);
            em.Execute(update);
        }

        /// <summary>
        /// Replaces the fatura record: updates and locks the form, deletes any existing GSS fatura
        /// row, logs, then inserts a new row holding the teslim no, dönem and total, all through
        /// the caller's em.
        /// </summary>
        public void MedulaFaturasiKesildiBasarili(EntityManager em, decimal takipToplamTutar, String faturaTeslimNo, DateTime FaturaDonemi)
        {
            hastaForm.GssToplamTutar = Convert.ToDecimal(takipToplamTutar);
            hastaForm.GssKontrolDurum = EvetHayir.Evet;
            hastaForm.OdemeBilgisiKontrolAciklama = "İşlem Başarılı";
            hastaForm.Kilit = EvetHayir.Evet;
            hastaForm.MedulaFaturaDurumu = 0;
            em.Update(hastaForm);
            if (this.HastaFormGSSFatura() != null)
            {
                em.Delete(this.HastaFormGSSFatura());
            }
            this.LogYaz(em, "Medula Faturası Kesildi (Yeni Version)");

            HastaFormGSSFatura hastaFormGSSFatura = new HastaFormGSSFatura();
            hastaFormGSSFatura.FormID = hastaForm.FormID;
            hastaFormGSSFatura.Tarih = FaturaDonemi;
            hastaFormGSSFatura.FaturaKayitTarihi = Sabitler.NowDateTime;
            hastaFormGSSFatura.GssTeslimNo = faturaTeslimNo;
            hastaFormGSSFatura.GssToplamTutar = takipToplamTutar;
            hastaFormGSSFatura.UserName = userInfo.UserName;
            em.Insert(hastaFormGSSFatura);
        }


        /// <summary>
        /// Stores the total read back and marks both checks Evet; Kilit and the fatura row are left
        /// untouched.
        /// </summary>
        public void MedulaFaturaTutariOkundu(EntityManager em, decimal takipToplamTutar)
        {
            hastaForm.GssToplamTutar = Convert.ToDecimal(takipToplamTutar);
            hastaForm.OdemeBilgisiKontrolDurum = EvetHayir.Evet;
            hastaForm.GssKontrolDurum = EvetHayir.Evet;
            hastaForm.OdemeBilgisiKontrolAciklama = "Fatura Tutarı Okundu";
            em.Update(hastaForm);
            this.LogYaz(em, "Medula Fatura Tutarı Okundu");
        }

        /// <summary>
        /// Only the check message changes; MedulaFaturasiKesildiBasarisiz does exactly the same.
        /// </summary>
        public void MedulaGonderimHatasiOlustu(EntityManager em, string hataMesaji)
        {
            hastaForm.OdemeBilgisiKontrolAciklama = hataMesaji.Mid(0, 199);
            em.Update(hastaForm);
        }

        public void MedulaFaturasiKesildiBasarisiz(EntityManager em, string hataMesaji)
        {
            hastaForm.OdemeBilgisiKontrolAciklama = hataMesaji.Mid(0, 199);
            em.Update(hastaForm);
        }

        /// <summary>
        /// Deletes the fatura row and item GSS_TUTAR values and resets the GSS check and total;
        /// unlike MeduladaFaturaEdilmediYap it leaves Kilit and MedulaFaturaDurumu as they are.
        /// </summary>
        public void MedulaFaturasiIptalEdildiBasarili(EntityManager em)
        {
            HastaFormGSSFatura FaturaSil = this.HastaFormGSSFatura();
            if (FaturaSil != null)
            {
                em.Delete(FaturaSil);
            }
            var update = new Update("HASTA_FORM_ITEM");
            update.SetValue("GSS_TUTAR", (string)null);
            update.AddWhere("FORM_ID", hastaForm.FormID);
            em.Execute(update);
            hastaForm.GssKontrolDurum = EvetHayir.Hayir;
            hastaForm.GssToplamTutar = 0;
            em.Update(hastaForm);

            this.LogYaz(em, "Medula Faturası Silindi (Yeni Version)");
        }

        public void MedulaFaturaDurumuDegistir(EntityManager em, int medulaFaturaDurumu)
        {
            hastaForm.MedulaFaturaDurumu = medulaFaturaDurumu;
            em.Update(hastaForm);
        }

        /// <summary>
        /// Stores the takip data from giris; Convert.ToInt32 throws FormatException if bransKodu or
        /// tedaviTipi is non-numeric text. sigortaliTuru "1" maps to "H" and anything else to "E".
        /// Then the HastaFormBasvuruNo row is inserted or updated, mapping tedaviTuru "G" and "Y"
        /// and treating any other value as Ayaktan.
        /// </summary>
        public void MedulaHastaKabulBasarili(EntityManager em, MedulaHastaKabulBasariliGiris giris)
        {

            hastaForm.GssHastaBasvuruNo = giris.hastaBasvuruNo;
            hastaForm.GssTakipNo = giris.takipNo;
            hastaForm.BransKodu = Convert.ToInt32(giris.bransKodu);
            hastaForm.GssTakipTarih = Sabitler.NowDateTime;
            hastaForm.MedulaFaturaDurumu = 0;

            if (giris.sigortaliTuru == "1")
            {
                hastaForm.MedulaSigortaliTuru = "H";
            }
            else
            {
                hastaForm.MedulaSigortaliTuru = "E";
            }

            if (giris.Biometrik)
            {
                hastaForm.BiometrikTakipAlindi = EvetHayirInt.Evet;
            }
            else
            {
                hastaForm.BiometrikTakipAlindi = EvetHayirInt.Hayir;
            }

            em.Update(hastaForm);

            string logText = "";
            if (giris.Biometrik)
            {
                logText = "Biometrik GSS Takip No Alındı. Takip No:" + giris.takipNo + " Başvuru No:" + giris.hastaBasvuruNo;
            }
            else
            {
                logText = "GSS Takip No Alındı. Takip No:" + giris.takipNo + " Başvuru No:" + giris.hastaBasvuruNo;
            }
            this.LogYaz(em, logText);

            //HastaFormBasvuruNo Kaydı
            HastaFormBasvuruNo hastaFormBasvuruNo = this.HastaFormBasvuruNo();
            bool insertData = false;
            if (hastaFormBasvuruNo == null)
            {
                insertData = true;
                hastaFormBasvuruNo = new HastaFormBasvuruNo();
            }

            hastaFormBasvuruNo.FormID = hastaForm.FormID;
            hastaFormBasvuruNo.BasvuruNo = giris.hastaBasvuruNo;
            if (giris.tedaviTuru == "G")
            {
                hastaFormBasvuruNo.TedaviTuru = TedaviTuru.Günübirlik;
            }
            else if (giris.tedaviTuru == "Y")
            {
                hastaFormBasvuruNo.TedaviTuru = TedaviTuru.Yatan;
            }
            else
            {
                hastaFormBasvuruNo.TedaviTuru = TedaviTuru.Ayaktan;
            }
            hastaFormBasvuruNo.IlkTakipNo = giris.takipNo;
            // Reads BransKodu back from the row, which already holds giris.bransKodu from the
            // assignment above.
            hastaFormBasvuruNo.BransKodu = this.BransKodu;
            hastaFormBasvuruNo.TedaviTipi = Convert.ToInt32(giris.tedaviTipi);
            hastaFormBasvuruNo.TakipTipi = giris.takipTipi;

            if (insertData)
            {
                em.Insert(hastaFormBasvuruNo);
            }
            else
            {
                em.Update(hastaFormBasvuruNo);
            }
            // Uses the form's own TedaviTuru, not giris.tedaviTuru. GetHastaFormByKriter filters
            // on the GssHastaBasvuruNo set above, so this must run after those assignments; sent
            // Ayaktan forms with that başvuru no and no SGK fatura are put back to not-sent.
            if (hastaForm.TedaviTuru == TedaviTuru.Günübirlik || hastaForm.TedaviTuru == TedaviTuru.Yatan)
            {
                List<HastaFormBO> HastaFormList = this.GetHastaFormByKriter(FormKriter.TedaviTuruAyaktan
                                       | FormKriter.GSSBasvuruNoAynı | FormKriter.SgkFaturaSiz,
                    FormOrderBy.Tarih);
                if (HastaFormList.Count > 0)
                {
                    foreach (HastaFormBO item in HastaFormList)
                    {
                        if (item.TedaviTuru == TedaviTuru.Ayaktan && item.IsMedulaGonderilmisMi())
                        {
                            item.MedulayaHizmetKayitYapılmadiYap(em);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Clears every takip, send and check field of the form, and an automatic link
        /// (BagliFormOtomatik Evet) is dropped as well; a manual link stays. Then all GSS columns
        /// of the form's items are nulled.
        /// </summary>
        public void MedulaTakipSilBasarili(EntityManager em)
        {
            hastaForm.GssTakipNo = null;
            hastaForm.GssTakipTarih = null;
            hastaForm.GssToplamTutar = 0;
            hastaForm.GssTakipAciklama = null;
            hastaForm.GssHastaBasvuruNo = null;
            hastaForm.GssKontrolDurum = EvetHayir.Hayir;
            hastaForm.GssTakipOkuHatali = null;
            hastaForm.OdemeBilgisiKaydetDurum = EvetHayir.Hayir;
            hastaForm.OdemeBilgisiKaydetTarih = null;
            hastaForm.OdemeBilgisiKaydetAciklama = null;
            hastaForm.OdemeBilgisiKontrolAciklama = null;
            hastaForm.OdemeBilgisiKontrolDurum = EvetHayir.Hayir;
            hastaForm.OdemeBilgisiKontrolTarih = null;
            hastaForm.GssToplamTutar = 0;
            hastaForm.MedulaFaturaDurumu = 0;
            if (IsFormBagliFormOtomatikMi())
            {
                hastaForm.BagliFormOtomatik = EvetHayirInt.Hayir;
                hastaForm.BagliFormID = 0;
            }
            em.Update(hastaForm);

            this.LogYaz(em, "GSS Takip No İptal Edildi");
            var update = new Update("HASTA_FORM_ITEM");
            update.SetValue("GSS_TARIH", (string)null);
            update.SetValue("GSS_ACIKLAMA", (string)null);
            update.SetValue("GSS_DURUM", (string)null);
            update.SetValue("GSS_TUTAR", (string)null);
            update.SetValue("GSS_ISLEM_SIRA_NO", (string)null);
            update.AddWhere("FORM_ID", hastaForm.FormID);
            em.Execute(update);
        }

        /// <summary>
        /// Builds a new EpikirizFormu around this wrapper on each call.
        /// </summary>
        public EpikirizFormu GetFormEpikiriz()
        {
            return new EpikirizFormu(this, userInfo);
        }

        /// <summary>
        /// KurumID 0 means no kurum: SozlesmeID becomes 0 and the log names " ÖZEL HASTA". Any
        /// other id must exist. TarifeID is reset to 0 so GetFormTarife falls back to the kurum's
        /// tariff.
        /// </summary>
        public void KurumUpdateEt(int KurumID)
        {
            int SozlesmeID = 0;
            string KurumAdi = " ÖZEL HASTA";
            if (KurumID > 0)
            {
                AnlasmaliKurum KurumuYeni = QueryBase.From("AnlasmaliKurum", "AK")
                    .WhereAdd("AK.KURUM_ID = ?", KurumID)
                    .Single<AnlasmaliKurum>();
                if (KurumuYeni == null)
                {
                    throw new UyariException("Kurum Bilgisine Ulaşılamadı.KurumID:" + KurumID);
                }
                SozlesmeID = KurumuYeni.SozlesmeID;
                KurumAdi = KurumuYeni.KurumAdi;
            }

            hastaForm.KurumID = KurumID;
            hastaForm.SozlesmeID = SozlesmeID;
            hastaForm.TarifeID = 0;
            EntityManager em = new EntityManager();
            em.Update(hastaForm);
            string LogText = "Formun Kurumu Değiştirildi:" + KurumAdi + " Yapıldı. (Yeni Version)";
            this.LogYaz(em, LogText);
        }

        /// <summary>
        /// UpdateTakipTipi checks nothing itself, so callers run this first; it needs an open form
        /// without a delivered Medula fatura.
        /// </summary>
        public void UpdateTakipTipiOnKontrol()
        {
            if (!IsFormAcikMi())
            {
                throw new UyariException("Form Kapalı.İşlem Yapamazsınız");
            }
            if (IsMedulaFaturasiKesilmisMi())
            {
                throw new UyariException("Medula Faturası Kesildiği İçin Değiştiremezsiniz");
            }
        }

        /// <summary>
        /// Stores the new takip tipi and resets the Medula send and check states, since the form
        /// must be sent again.
        /// </summary>
        public void UpdateTakipTipi(HastaKabulTakipTipi hastaKabulTakipTipi)
        {
            hastaForm.TakipTipi = hastaKabulTakipTipi.ID;
            hastaForm.OdemeBilgisiKaydetDurum = EvetHayir.Hayir;
            hastaForm.OdemeBilgisiKaydetTarih = null;
            hastaForm.OdemeBilgisiKontrolDurum = EvetHayir.Hayir;
            hastaForm.OdemeBilgisiKontrolAciklama = null;
            hastaForm.GssToplamTutar = 0;
            hastaForm.GssToplamTutar = 0;
            hastaForm.MedulayaKronikGonderildi = 0;
            hastaForm.MedulaFaturaDurumu = 0;

            EntityManager em = new EntityManager();
            em.Update(hastaForm);
            string LogText = "Takip Tipi Değiştirildi:" + hastaKabulTakipTipi.Adi + " Yapıldı. (Yeni Version)";
            this.LogYaz(em, LogText);
        }

        /// <summary>
        /// Needs an existing link and no takip no. Deletes only the HASTA_FORM_LINK row for this
        /// pair, then clears BagliFormID; BagliFormOtomatik is left as it is.
        /// </summary>
        public void BagliFormundanKopar()
        {
            if (hastaForm.BagliFormID <= 0)
            {
                throw new UyariException("Zaten Bağlı Formu Yok");
            }

            if (!this.GssTakipNo.IsEmpty())
            {
                throw new UyariException("GSS Takip No İptal Edin.Tekrar Deneyiniz");
            }

            EntityManager em = new EntityManager();
            var del = new Delete("HASTA_FORM_LINK");
            del.AddWhere("KIL_FORM_ID", hastaForm.FormID);
            del.AddWhere("POL_FORM_ID", hastaForm.BagliFormID);
            em.Execute(del);

            hastaForm.BagliFormID = 0;
            em.Update(hastaForm);

            LogYaz(em, "Bağlı Formundan Koparıldı (Yeni Version)");
        }

        /// <summary>
        /// Blocked while a takip no exists and the id must match a row. GelisSekli is forced to
        /// "S", the only code for which GelisSekliniDegistir keeps HastaKabulIstisnaiHalID.
        /// </summary>
        public void IstisnaiHalDegistir(int IstisnaiHalID)
        {
            if (!this.GssTakipNo.IsEmpty())
            {
                throw new UyariException("GSS Takip No İptal Edin.Tekrar Deneyiniz");
            }

            HastaKabulSekliIstisnaiHal HastaKabulSekliIstisnaiHal =
                QueryBase.From("HastaKabulSekliIstisnaiHal", "TT")
                .WhereAdd("TT.ID = ?", IstisnaiHalID)
                .Single<HastaKabulSekliIstisnaiHal>();
            if (HastaKabulSekliIstisnaiHal == null)
            {
                throw new UyariException("Gelen İstisnai Hal Değeri Hatalı.Değer:" + IstisnaiHalID);
            }

            EntityManager em = new EntityManager();
            hastaForm.HastaKabulIstisnaiHalID = IstisnaiHalID;
            hastaForm.GelisSekli = "S";
            hastaForm.OdemeBilgisiKaydetDurum = EvetHayir.Hayir;
            hastaForm.OdemeBilgisiKaydetTarih = null;
            hastaForm.OdemeBilgisiKontrolDurum = EvetHayir.Hayir;
            hastaForm.OdemeBilgisiKontrolAciklama = null;
            hastaForm.GssToplamTutar = 0;
            hastaForm.GssToplamTutar = 0;
            hastaForm.MedulayaKronikGonderildi = 0;
            hastaForm.MedulaFaturaDurumu = 0;
            em.Update(hastaForm);
            LogYaz(em, "İstisnai Hal Değeri Değiştirildi.Yeni Değer:" + HastaKabulSekliIstisnaiHal.Adi + "(Yeni Version)");
        }

        /// <summary>
        /// After the fatura check it walks the whole link chain, e.g. A → B → C checks B then C and
        /// stops where BagliFormID is 0; any linked form with a takip no stops the change. A link
        /// to a missing form makes BagliHastaForm throw during the walk.
        /// </summary>
        public void GelisSekliniDegistirOnKontrol()
        {
            if (IsMedulaFaturasiKesilmisMi())
            {
                throw new UyariException("Medula Faturası Kesilmiş.Devam Edemezsiniz");
            }
            HastaFormBO BagliFormu = BagliHastaForm();
            while (BagliFormu != null)
            {
                if (!BagliFormu.GssTakipNo.IsEmpty())
                {
                    throw new UyariException(BagliFormu.FormID + " Formu GSS Takip Almış.GSS Takip No İptal Ediniz. Tekrar Deneyiniz");
                }
                BagliFormu = BagliFormu.BagliHastaForm();
            }

            if (BagliHastaForm() != null && !BagliHastaForm().GssTakipNo.IsEmpty())
            {
                throw new UyariException("Bağlı Formu GSS Takip Almış.Bağlı Formunun GSS Takibini İptal Etmeden Provizyon Tipini Değiştiremezsiniz");
            }
        }

        /// <summary>
        /// Resets the send and check states like the other manual changes; a code other than "S"
        /// also drops HastaKabulIstisnaiHalID.
        /// </summary>
        public void GelisSekliniDegistir(HastaFormGelisSekli hastaFormGelisSekli)
        {
            EntityManager em = new EntityManager();
            hastaForm.GelisSekli = hastaFormGelisSekli.Kodu;
            hastaForm.OdemeBilgisiKaydetDurum = EvetHayir.Hayir;
            hastaForm.OdemeBilgisiKaydetTarih = null;
            hastaForm.OdemeBilgisiKontrolDurum = EvetHayir.Hayir;
            hastaForm.OdemeBilgisiKontrolAciklama = null;
            hastaForm.GssToplamTutar = 0;
            hastaForm.GssToplamTutar = 0;
            hastaForm.MedulayaKronikGonderildi = 0;
            hastaForm.MedulaFaturaDurumu = 0;
            if (hastaFormGelisSekli.Kodu != "S")
            {
                hastaForm.HastaKabulIstisnaiHalID = 0;
            }
            em.Update(hastaForm);

            LogYaz(em, "Manuel Formun Geliş Şekli Değiştirildi.Yeni Geliş Şekli:" + hastaFormGelisSekli.Adi);
        }

        #endregion

        /// <summary>
        /// Checks in order: no takip no, not itself, not already linked, target exists, same
        /// patient, matching YeniDogan on both sides, and for two YeniDogan forms equal
        /// KacinciBebek and DogumTarihi (compared as date strings).
        /// </summary>
        public void BagliFormunuDegistir(int YeniBagliFormID)
        {
            if (!this.GssTakipNo.IsEmpty())
            {
                throw new UyariException("GSS Takip No İptal Edin.Tekrar Deneyiniz");
            }
            if (this.FormID == YeniBagliFormID)
            {
                throw new UyariException("Aynı Form Olamaz");
            }
            if (this.BagliFormID == YeniBagliFormID)
            {
                throw new UyariException("Zaten Bu Forma Bağlı");
            }

            HastaFormBO BaglanacakForm = HastaFormBO.FromByFormID(YeniBagliFormID, userInfo);
            if (BaglanacakForm == null)
            {
                throw new UyariException("Bağlı Form Bilgisine Ulaşılamadı");
            }
            if (this.HastaID != BaglanacakForm.hastaForm.HastaID)
            {
                throw new UyariException("Formlar Aynı Hastaya Ait Değil");
            }

            if ((this.YeniDogan == EvetHayir.Evet && BaglanacakForm.YeniDogan == EvetHayir.Hayir) ||
                (this.YeniDogan == EvetHayir.Hayir && BaglanacakForm.YeniDogan == EvetHayir.Evet))
            {
                throw new UyariException("Annenin ve Bebeğin Formlarını Birbirine Bağlıyamazsınız");
            }
            if (this.YeniDogan == EvetHayir.Evet && BaglanacakForm.YeniDogan == EvetHayir.Evet &&
                this.HastaFormYeniDogan().KacinciBebek != BaglanacakForm.HastaFormYeniDogan().KacinciBebek)
            {
                throw new UyariException("Bağladığınız Bebeklerin Doğum Sıraları Aynı Değil");
            }
            if (this.YeniDogan == EvetHayir.Evet && BaglanacakForm.YeniDogan == EvetHayir.Evet &&
                this.HastaFormYeniDogan().DogumTarihi.ToDateString() != BaglanacakForm.HastaFormYeniDogan().DogumTarihi.ToDateString())
            {
                throw new UyariException("Bağladığınız Bebeklerin Doğum Tarihleri Aynı Değil");
            }

            // Compared at MinTarih granularity, so a target on the same day passes and only a
            // later day is rejected.
            if (DateTimeHelper.MinTarih(BaglanacakForm.Tarih) > DateTimeHelper.MinTarih(this.Tarih))
            {
                throw new UyariException("Bağlanan Form Tarihi Bu Form Tarihinden Büyük Olamaz");
            }
            // Inside one transaction: for this FormID 10, old BagliFormID 7 and new 8, it deletes
            // link (10,7), deletes any existing (10,8) so no duplicate remains, and inserts
            // (10,8). Then AltFrmTip, GelisSekli and HastaKabulIstisnaiHalID are copied from the
            // target form.
            EntityManager em = new EntityManager();
            em.BeginTransaction();

            if (this.BagliFormID > 0)
            {
                var d1 = new Delete("HASTA_FORM_LINK");
                d1.AddWhere("KIL_FORM_ID", this.FormID);
                d1.AddWhere("POL_FORM_ID", this.BagliFormID);
                em.Execute(d1);
            }

            var d2 = new Delete("HASTA_FORM_LINK");
            d2.AddWhere("KIL_FORM_ID", this.FormID);
            d2.AddWhere("POL_FORM_ID", BaglanacakForm.FormID);
            em.Execute(d2);

            HastaFormLink yeniLink = new HastaFormLink();
            yeniLink.KilFormID = this.FormID;
            yeniLink.PolFormID = BaglanacakForm.FormID;
            em.Insert(yeniLink);

            hastaForm.BagliFormID = BaglanacakForm.FormID;
            hastaForm.AltFrmTip = BaglanacakForm.AltFrmTip;
            hastaForm.GelisSekli = BaglanacakForm.GelisSekli;
            hastaForm.HastaKabulIstisnaiHalID = BaglanacakForm.HastaKabulIstisnaiHalID;
            em.Update(hastaForm);

            LogYaz(em, "Bağlı Formu Değiştirildi.Yeni Bağlı Form No:" + hastaForm.BagliFormID + "(Yeni Version)");
            em.CommitTransaction();
        }

        /// <summary>
        /// Rejects a closed form, an unchanged doctor and unknown new or old doctors. A branş
        /// change is blocked only while a takip no exists.
        /// </summary>
        public void FormunDoktorunuDegistir(int DoktorID)
        {
            if (this.IsFormKapali())
            {
                throw new UyariException("Form Kapalı.İşlem Yapamazsınız");
            }
            if (this.SonDoktorID == DoktorID)
            {
                throw new UyariException("Formun Doktoru Zaten Seçtiğiniz Doktor İle Aynı");
            }

            Personel DoktorYeni = QueryBase.From("Personel", "TT")
                .WhereAdd("TT.PERSONEL_ID = ?", DoktorID)
                .Single<Personel>();
            if (DoktorYeni == null)
            {
                throw new UyariException("Doktor Bilgisine Ulaşılamadı");
            }

            Personel DoktorOld = QueryBase.From("Personel", "TT")
               .WhereAdd("TT.PERSONEL_ID = ?", this.SonDoktorID)
               .Single<Personel>();
            if (DoktorOld == null)
            {
                throw new UyariException("Doktor Bilgisine Ulaşılamadı");
            }

            if (!hastaForm.GssTakipNo.IsEmpty() && DoktorYeni.BransKodu != DoktorOld.BransKodu)
            {
                throw new UyariException("Seçtiğiniz Doktorun Branşı İle Formun Branşı Aynı Olmadığı İçin GSS Takip Silin ve Tekrar Deneyiniz");
            }

            // The quota check applies only to outpatient forms under a social-security contract.
            // GetMuayeneHastaFormItem can return null if no examination item exists, and the
            // check is then skipped.
            if (this.IsSGKmi() && this.FrmTip == FrmTip.Ayaktan && this.GetMuayeneHastaFormItem() != null)
            {
                HastaFormItem HastaFormItem = this.GetMuayeneHastaFormItem();
                if (HastaFormItem.Hizmet.HizmetAltTip == HizmetAltTip.Muayene_Normal)
                {
                    int NormalMuayeneAdet = HizmetServis.DoktoraKayitliNormalMuayene(DoktorID, this.SozlesmeID, this.Tarih);
                    // The count must exceed the limit to fail: with a limit of 40, a count of 41
                    // throws and 40 passes. Sozlesmesi is already loaded by the IsSGKmi call in
                    // the enclosing condition.
                    if (NormalMuayeneAdet > this.AnlasmaliKurumu().Sozlesmesi.Birdoktorunbirgundebakabilecegimaxhastasayisi)
                    {
                        throw new UyariException("Seçtiğiniz Doktor İçin Hasta Kotasını Aştınız");
                    }
                }
                if (HastaFormItem.Hizmet.HizmetAltTip == HizmetAltTip.Muayene_Acil)
                {
                    HizmetServis.DoktoraKayitliAcilMuayene(DoktorID, this.SozlesmeID, this.Tarih);
                }
            }

            string query = "";
            Dictionary<string, object> NormalMuayeneData = null;
            Dictionary<string, object> OtherData = null;

            // A new sıra is worked out only for Ayaktan forms dated today or later (by MinTarih).
            // These reads run before the transaction opens and only collect values that are
            // applied later.
            if (this.FrmTip == FrmTip.Ayaktan &&
                DateTimeHelper.MinTarih(this.Tarih) >= DateTimeHelper.MinTarih(Sabitler.NowDateTime))
            {
                HastaFormItem MuayeneItem = this.GetMuayeneHastaFormItem();
                if (MuayeneItem != null && MuayeneItem.RandevuID > 0)
                {
                    // Takes the first row FunWebRandevuSira returns for the new doctor on the
                    // item's day at or after the current time, giving TARIH, SIRA and SURE for the
                    // randevu.
                    query = @"SELECT * FROM 
                                        FunWebRandevuSira ('" + MuayeneItem.Tarih.ToString("yyyy-MM-dd 00:00:00.000") + "'," + DoktorID + ") WHERE TARIH >= GETDATE() ";
                    DbTable dt = new DbTable();
                    dt.SetSql(query);
                    dt.Refresh();
                    if (dt.HasRows)
                    {
                        DateTime dtTarih = dt.GetValueDT("TARIH");
                        int dtSira = dt.GetValueInt("SIRA");
                        int dtSure = dt.GetValueInt("SURE");
                        NormalMuayeneData = new Dictionary<string, object>();
                        NormalMuayeneData.Add("Sira", dtSira);
                        NormalMuayeneData.Add("Sure", dtSure);
                        NormalMuayeneData.Add("Tarih", dtTarih);
                        NormalMuayeneData.Add("ItemID", MuayeneItem.ItemID);
                        NormalMuayeneData.Add("RandevuID", MuayeneItem.RandevuID);
                    }
                }
                else if (MuayeneItem != null && MuayeneItem.Sirano > 0)
                {
                    // Items with a sıra but no randevu get a number from GETSIRANO for the new
                    // doctor's ServisID, read from the first column.
                    query = "EXEC  GETSIRANO " + DoktorYeni.ServisID + ", '" + MuayeneItem.Tarih.ToString("yyyy-MM-dd 00:00:00.000") + "'";
                    DbTable dt = new DbTable();
                    dt.SetSql(query);
                    dt.Refresh();
                    if (dt.HasRows)
                    {
                        int dtSira = dt.GetValueInt(0);
                        OtherData = new Dictionary<string, object>();
                        OtherData.Add("SiraNo", dtSira);
                        OtherData.Add("ItemID", MuayeneItem.ItemID);
                    }
                }
            }

            // All moves share one transaction. The form gets the new doctor and his BransKodu, and
            // for Ayaktan forms his ServisID; SERVIS_HASTA and HASTA_FORM_YATIS_ANEMNEZ rows of
            // the form take the new doctor unconditionally.
            EntityManager em = new EntityManager();
            em.BeginTransaction();

            hastaForm.SonDoktorID = DoktorID;
            hastaForm.BransKodu = DoktorYeni.BransKodu;
            if (this.FrmTip == FrmTip.Ayaktan)
            {
                hastaForm.SonServisID = DoktorYeni.ServisID;
            }
            em.Update(hastaForm);

            var update = new Update("SERVIS_HASTA");
            update.SetValue("HASTANIN_DOKTOR_ID", DoktorID);
            update.AddWhere("FORM_ID", this.FormID);
            em.Execute(update);

            update = new Update("HASTA_FORM_YATIS_ANEMNEZ");
            update.SetValue("DOKTOR_ID", DoktorID);
            update.AddWhere("FORM_ID", this.FormID);
            em.Execute(update);

            // Moves AMELIYAT_FORM_NOT rows of this form from the old doctor to the new one,
            // skipping ameliyat forms where the new doctor already has a note row.
            query = @"UPDATE AFN SET
					            OPERATOR_ID = " + DoktorID + @"
				            FROM 
					            AMELIYAT_FORM_NOT AFN (NOLOCK),
					            AMELIYAT_FORM AF
				            WHERE
					            AF.FORM_ID = " + FormID + @" AND
					            AF.AML_FORM_ID = AFN.AML_FORM_ID AND
					            AFN.OPERATOR_ID = " + DoktorOld.PersonelID + @" and
					            NOT EXISTS (SELECT * FROM AMELIYAT_FORM_NOT WHERE AML_FORM_ID = AF.AML_FORM_ID AND OPERATOR_ID = " + DoktorID + ")";
            em.ExecuteSafeSQL(query);


            // Item and LAB_ORNEKLERI updates only touch rows that named the old doctor, so rows
            // from other doctors keep theirs; the servis columns change only for Ayaktan.
            update = new Update("HASTA_FORM_ITEM");
            update.SetValue("ISTEYEN_DOKTOR_ID", DoktorID);
            if (this.FrmTip == FrmTip.Ayaktan)
            {
                update.SetValue("ISTEYEN_SERVIS_ID", DoktorYeni.ServisID);
            }
            update.AddWhere("FORM_ID", this.FormID);
            update.AddWhere("ISTEYEN_DOKTOR_ID", DoktorOld.PersonelID);
            em.Execute(update);

            update = new Update("HASTA_FORM_ITEM");
            update.SetValue("UYGULAYAN_DOKTOR_ID", DoktorID);
            if (this.FrmTip == FrmTip.Ayaktan)
            {
                update.SetValue("SERVIS_ID", DoktorYeni.ServisID);
                update.SetValue("ISTEYEN_SERVIS_ID", DoktorYeni.ServisID);
            }
            update.AddWhere("FORM_ID", this.FormID);
            update.AddWhere("UYGULAYAN_DOKTOR_ID", DoktorOld.PersonelID);
            em.Execute(update);

            update = new Update("LAB_ORNEKLERI");
            update.SetValue("ISTEYEN_DOKTOR_ID", DoktorID);
            if (this.FrmTip == FrmTip.Ayaktan)
            {
                update.SetValue("ISTEYEN_SERVIS_ID", DoktorYeni.ServisID);
            }
            update.AddWhere("FORM_ID", this.FormID);
            update.AddWhere("ISTEYEN_DOKTOR_ID", DoktorOld.PersonelID);
            em.Execute(update);

            query = @"UPDATE AMA SET OPERATOR_ID =  " + DoktorID + @"FROM
						AMELIYAT_FORM_AMELIYAT AMA(NOLOCK),
						AMELIYAT_FORM AF (NOLOCK)
					WHERE
						AF.AML_FORM_ID = AMA.AML_FORM_ID AND
						AF.FORM_ID = " + FormID + @" AND OPERATOR_ID = " + DoktorOld.PersonelID;

            em.ExecuteSafeSQL(query);

            // The RANDEVU row moves to the new doctor's servis and slot, and the Muayene item gets
            // the same time and sıra; without a randevu slot only the item's SIRANO changes.
            if (NormalMuayeneData != null)
            {
                update = new Update("RANDEVU");
                update.SetValue("SERVIS_ID", DoktorYeni.ServisID);
                update.SetValue("BIRIM_ID", DoktorYeni.PersonelID);
                update.SetValue("TARIH", NormalMuayeneData["Tarih"]);
                update.SetValue("SURE", NormalMuayeneData["Sure"]);
                update.SetValue("SIRANO", NormalMuayeneData["Sira"]);
                update.AddWhere("RANDEVU_ID", NormalMuayeneData["RandevuID"]);
                em.Update(update);

                update = new Update("HASTA_FORM_ITEM");
                update.SetValue("TARIH", NormalMuayeneData["Tarih"]);
                update.SetValue("SIRANO", NormalMuayeneData["Sira"]);
                update.AddWhere("FORM_ID", FormID);
                update.AddWhere("ITEM_ID", NormalMuayeneData["ItemID"]);
                em.Update(update);
            }
            else if (OtherData != null)
            {
                update = new Update("HASTA_FORM_ITEM");
                update.SetValue("SIRANO", OtherData["SiraNo"]);
                update.AddWhere("FORM_ID", FormID);
                update.AddWhere("ITEM_ID", OtherData["ItemID"]);
                em.Update(update);
            }

            this.LogYaz(em, "Manuel Doktor Değiştirildi. Eski Doktor :" + DoktorOld.Adi + " " + DoktorOld.Soyadi + " (Yeni Version)");

            // After the commit the Muayene item's prices are refreshed through HastaFormServis,
            // outside the transaction, under the same Ayaktan and date condition as before.
            em.CommitTransaction();

            if (this.FrmTip == FrmTip.Ayaktan &&
                DateTimeHelper.MinTarih(this.Tarih) >= DateTimeHelper.MinTarih(Sabitler.NowDateTime))
            {
                HastaFormItem MuayeneItem = this.GetMuayeneHastaFormItem();
                if (MuayeneItem != null)
                {
                    HastaFormServis hastaFormServis = new HastaFormServis(userInfo);
                    hastaFormServis.HastaFiyatlariniYenile(this.FormID, MuayeneItem.ItemID);
                }
            }
        }

        /// <summary>
        /// Stores the protocol number on the row and logs it through the caller's em.
        /// </summary>
        public void OnlineProtokolAlindi(EntityManager em, string OpProtokolno)
        {
            hastaForm.OpProtokolno = OpProtokolno;
            em.Update(hastaForm);
            this.LogYaz(em, "Online Protokol Alındı:Prt No:" + OpProtokolno);
        }

        #region "E Reçete"
        /// <summary>
        /// Not cached; leaves out rows whose IptalFlg is anything but '0', a NULL counting as '0'.
        /// </summary>
        public List<Erecete> GetEReceteler()
        {
            IQuery query = QueryBase.From("Erecete", "E")
                    .WhereAdd("E.FORM_ID = ?", hastaForm.FormID)
                    .WhereAdd("ISNULL(E.IptalFlg,'0') = '0'");
            List<Erecete> EReceteList = query.AsList<Erecete>();
            return EReceteList;
        }
        #endregion

        #endregion
    }
}
