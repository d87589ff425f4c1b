using System;

namespace Fenromex.Hastane.Entities
{
    /// <summary>
    /// Combinable form filter criteria. Each member is its own bit, from 0x1 up to 0x8000; MEFormID and
    /// Epikiriz are combinations of them.
    /// </summary>
    [Flags]
    public enum FormKriter
    {
        TedaviTuruAyaktan = 0x1,
        TedaviTuruGunubirlik = 0x2,
        TedaviTuruYatan = 0x4,
        TedaviTuruGunubirlikveYatan = 0x8,
        GSSTakipNoAlmış = 0x10,
        GSSBasvuruNoAynı = 0x20,
        HasNormalMuayene = 0x40,
        SgkFaturali = 0x80,
        SgkFaturaSiz = 0x100,
        PaketVar = 0x200,
        PaketYok = 0x400,
        FormTarihiAynıGün = 0x800,
        AyniBranstan = 0x1000,
        /// <summary>The forms linked to this one (their BAGLI_FORM_ID is this form).</summary>
        BCFormID = 0x2000,
        /// <summary>The forms linked to the same original form as this one (this form's BAGLI_FORM_ID, else this form).</summary>
        OrjinalFormIDHastaNo = 0x4000,
        /// <summary>The linked forms that are inpatient medical treatment: inpatient, with no package operation.</summary>
        MEFormID = BCFormID | TedaviTuruYatan | PaketYok,
        /// <summary>The forms of the same application that have no SGK invoice yet: one invoice and its epicrisis cover them.</summary>
        Epikiriz = GSSBasvuruNoAynı | SgkFaturaSiz
    }
}
