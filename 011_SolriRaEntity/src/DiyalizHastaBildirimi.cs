/*
 * Builds an XML fragment for a dialysis-patient notification section from the properties of
 * DiyalizHastaBildirimi, all in one call to OutXml that joins strings. The fragment is a
 * cda:component that holds a section, and the section's one entry is a CLUSTER organizer. Each
 * property becomes either one observation or a nested organizer with one observation per array
 * element. OutXml reads the properties when it runs, so they need their values before the call,
 * and the order of elements in the output follows the order of the appends.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace SolriRa.Entity
{
    /// <summary>
    /// Holds the coded and dated values of one notification. OutXml dereferences PrimerTani,
    /// DiyalizTedavisineBaslamaTarihi's converter input and OncekiRRTYontemi without null checks,
    /// but checks the other arrays for null.
    /// </summary>
    public class DiyalizHastaBildirimi
    {
        /// <summary>
        /// OutXml writes only its Code, as the ICD-10 coded value of the first observation. The
        /// displayName is always the fixed text '.'.
        /// </summary>
        [NotNull]
        public CodeSystem PrimerTani { get; set; }

        /// <summary>
        /// OutXml passes it to Core.Tools.ConvertDateTimeToString with false and writes the result
        /// as the value of a TS-typed observation.
        /// </summary>
        [NotNull]
        public DateTime DiyalizTedavisineBaslamaTarihi { get; set; }

        /// <summary>
        /// Each element becomes one observation inside a required organizer. The organizer is
        /// written even when this array is null or empty, and it then has no child components.
        /// </summary>
        [NotNull]
        public CodeSystem[] DiyalizTedavisiYontemi { get; set; }

        /// <summary>
        /// Optional. When it is null or empty, OutXml leaves its whole organizer out of the output
        /// instead of writing an empty one.
        /// </summary>
        public CodeSystem[] BirlikteGorulenEkHastaliklar { get; set; }

        [NotNull]
        public CodeSystem[] OncekiRRTYontemi { get; set; }

        [NotNull]
        public CodeSystem[] HemodiyalizeGecmeNedenleri { get; set; }

        /// <summary>
        /// Opening tags are appended first and their matching closing tags at the very end. Any new
        /// block must be appended between them and close its own tags, or the fragment stops being
        /// well formed.
        /// </summary>
        public string OutXml()
        {
            string temp1 = "";
            // Opens four elements (component, section, entry, organizer) that stay open until the
            // last append. The cda prefix is bound to the HL7 v3 namespace only here, so every
            // later cda: element depends on being nested inside this one.
            temp1 += "<cda:component xmlns:cda='urn:hl7-org:v3'>" + 
                @"
                <!--Diyaliz Hastasi Bildirim MSVS section-->
                <cda:section>
                <cda:templateId root='2.16.840.1.113883.3.129.3.2.46' />
                <cda:code code='DIYALIZ_HASTASI_BILDIRIM' codeSystem='2.16.840.1.113883.3.129.2.2.2' codeSystemName='Veriseti' displayName='Diyaliz Hastasi Bildirim Veriseti' />
                <cda:entry>
                    <cda:organizer classCode='CLUSTER' moodCode='EVN'>
                    <cda:templateId root='2.16.840.1.113883.3.129.3.3.46.0' />
                    <cda:statusCode code='completed' /> ";
            // The two required single-value observations are written first. Each value element
            // declares the xsi namespace itself because it uses xsi:type. The code is placed into
            // the attribute exactly as stored.
            temp1 += "<!--Primer Tanı (Zorunlu)-->" + 
                @"
                    <cda:component>
                        <cda:observation classCode='OBS' moodCode='EVN'>
                        <cda:templateId root='2.16.840.1.113883.3.129.3.4.297' />
                        <cda:code code='PRIMER_TANI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Primer Tanı' />
                        <cda:value xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='CD' code='" + PrimerTani.Code + @"' codeSystem='2.16.840.1.113883.6.3' codeSystemName='ICD-10' codeSystemVersion='2.0' displayName='.' />
                        </cda:observation>
                    </cda:component>
                    " +
                        "<!--Diyaliz Tedavisine Başlama Tarihi (Zorunlu)-->" +
                    @"
                    <cda:component>
                        <cda:observation classCode='OBS' moodCode='EVN'>
                        <cda:templateId root='2.16.840.1.113883.3.129.3.4.104' />
                        <cda:code code='DIYALIZ_TEDAVISINE_BASLAMA_TARIHI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Diyaliz Tedavisine Başlama Tarihi' />
                        <cda:value xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='TS' value='" + Core.Tools.ConvertDateTimeToString(DiyalizTedavisineBaslamaTarihi, false) + @"' />
                        </cda:observation>
                    </cda:component>";
            // Opens the organizer for the treatment-method list before the null check, so the list
            // wrapper always appears in the output.
            temp1 += "<!--Diyaliz Tedavisi Yöntemi (Zorunlu)-->" +
                    @"
                    <cda:component>
                        <cda:organizer moodCode='EVN' classCode='CLUSTER'>
                        <cda:templateId root='2.16.840.1.113883.3.129.3.5.46.103' />
                        <cda:statusCode code='completed' />";
            // Count() here is the LINQ extension on the array. For an array of two codes the loop
            // appends two component blocks in array order, and they differ only in their code
            // attribute.
            if (DiyalizTedavisiYontemi != null && DiyalizTedavisiYontemi.Count() > 0)
            {
                foreach (CodeSystem item in DiyalizTedavisiYontemi)
                {
                   temp1+=@"<cda:component>
                                        <cda:observation classCode='OBS' moodCode='EVN'>
                                        <cda:templateId root='2.16.840.1.113883.3.129.3.4.103' />
                                        <cda:code code='DIYALIZ_TEDAVISI_YONTEMI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Diyaliz Tedavisi Yöntemi' />
                                        <cda:value xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='CD' code='"+item.Code+@"' codeSystem='2.16.840.1.113883.3.129.1.2.81' codeSystemName='Diyaliz Tedavisi Yöntemi' codeSystemVersion='2.0' displayName='.' />
                                        </cda:observation>
                                    </cda:component>";
                }
            }
            // Closes the organizer and component opened before the check, which keeps the tags
            // balanced whether or not the loop ran.
            temp1 += @"</cda:organizer></cda:component>";
            if (BirlikteGorulenEkHastaliklar != null && BirlikteGorulenEkHastaliklar.Count() > 0)
            {
                // The wrapper is opened inside the check, so it and its closing tag at the end of
                // this block appear together or not at all.
                temp1 += "<!--Birlikte Görülen Ek Hastalıklar (Opsiyonel)-->"+
                        @"
                        <cda:component>
                            <cda:organizer moodCode='EVN' classCode='CLUSTER'>
                            <cda:templateId root='2.16.840.1.113883.3.129.3.5.46.72' />
                            <cda:statusCode code='completed' />";
                foreach (CodeSystem item in BirlikteGorulenEkHastaliklar)
                {
                    temp1 += @"<cda:component>
                                <cda:observation classCode='OBS' moodCode='EVN'>
                                <cda:templateId root='2.16.840.1.113883.3.129.3.4.72' />
                                <cda:code code='BIRLIKTE_GORULEN_EK_HASTALIKLAR' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Birlikte Görülen Ek Hastalıklar' />
                                <cda:value xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='CD' code='" + item.Code + @"' codeSystem='2.16.840.1.113883.6.3' codeSystemName='ICD-10' codeSystemVersion='2.0' displayName='.' />
                                </cda:observation>
                               </cda:component>";
                }
                temp1 += @"</cda:organizer></cda:component>";
            }
            // Required list. Its wrapper is written without any condition, like the
            // treatment-method list.
            temp1 += "<!--Önceki RRT Yöntemi (Zorunlu)-->" +
                        @"
                    <cda:component>
                        <cda:organizer moodCode='EVN' classCode='CLUSTER'>
                        <cda:templateId root='2.16.840.1.113883.3.129.3.5.46.410' />
                        <cda:statusCode code='completed' />";
            // This loop has no null check, so a null OncekiRRTYontemi throws
            // NullReferenceException partway through building the string. An empty array produces
            // an organizer with no components.
            foreach (CodeSystem item in OncekiRRTYontemi)
            {
                temp1 += @"<cda:component>
                            <cda:observation classCode='OBS' moodCode='EVN'>
                            <cda:templateId root='2.16.840.1.113883.3.129.3.4.410' />
                            <cda:code code='ONCEKI_RRT_YONTEMI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Önceki RRT Yöntemi' />
                            <cda:value xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='CD' code='" + item.Code + @"' codeSystem='2.16.840.1.113883.3.129.1.2.410' codeSystemName='Önceki RRT Yöntemi' codeSystemVersion='2.0' displayName='.' />
                            </cda:observation>
                        </cda:component>";
            }
            temp1 += @"</cda:organizer></cda:component>";
            HemodiyalizeGecmeNedenleri = null;
            if (HemodiyalizeGecmeNedenleri != null && HemodiyalizeGecmeNedenleri.Count() > 0)
            {
                temp1 += @"<!--Hemodiyalize Geçme Nedenleri (Opsiyonel)-->
                        <cda:component>
                            <cda:organizer moodCode='EVN' classCode='CLUSTER'>
                            <cda:templateId root='2.16.840.1.113883.3.129.3.5.46.426' />
                            <cda:statusCode code='completed' />";
                foreach (CodeSystem item in HemodiyalizeGecmeNedenleri)
                {
                    temp1 += @"<cda:component>
                                <cda:observation classCode='OBS' moodCode='EVN'>
                                <cda:templateId root='2.16.840.1.113883.3.129.3.4.426' />
                                <cda:code code='HEMODIYALIZE_GECME_NEDENLERI' codeSystem='2.16.840.1.113883.3.129.2.2.7' codeSystemName='Veri Elemanı' codeSystemVersion='2.0' displayName='Hemodiyalize Geçme Nedenleri' />
                                <cda:value xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='CD' code='" + item.Code + @"' codeSystem='2.16.840.1.113883.3.129.1.2.426' codeSystemName='Hemodiyalize Geçme Nedenleri' codeSystemVersion='2.0' displayName='.' />
                                </cda:observation>
                            </cda:component>";
                }
                temp1 += @"</cda:organizer></cda:component>";
            }

            // Closes the organizer, entry, section and component from the first append, in reverse
            // order of opening.
            temp1 += @"</cda:organizer>
                </cda:entry>
                </cda:section>
            </cda:component>";
            // The result is a fragment and not a full document. It has no XML declaration, and its
            // root element is cda:component.
            return temp1;
        }
    }
}
