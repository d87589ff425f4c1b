/*
 * Assembles one outpatient-exam message from the patient, the admission and exam records, and any
 * number of optional clinical sections. GetXml first validates this object and the patient. It
 * then writes the SOAP header with credentials and channel parameters, the HL7 transmission
 * wrapper, and the CDA document header, whose date, location and physician come from muayene and
 * Header. Each section is added through Bolum, which validates a non-null section before asking it
 * for its XML and skips a null one. Closing tags finish the envelope, and every single quote
 * becomes a double quote.
 */
using System;
using System.Collections.Generic;
using SolriRa.Entity.Core;

namespace SolriRa.Entity
{
    /// <summary>
    /// Builds one MUAYENE (outpatient exam) clinical document as an HL7 MCCI_IN000001TR01 SOAP
    /// message. Unlike its siblings it does not send: MsvsGonderim.MuayeneMsvsGonderim hands the XML
    /// of GetXml to its caller, who sends it.
    /// </summary>
    public class TumMuayeneMsvsler
    {
        public int FormID = 0;
        public int HastaID = 0;
        public int FrmTip = 0;
        public int AltFrmTip = 0;
        public string ZorunluMsvsTip;
        public string AnaTani;
        public int TeshisID = 0;
        /// <summary>
        /// Becomes the extension of the message id; a null value is written as an empty attribute.
        /// </summary>
        public string mesaj_id { get; set; }

        /// <summary>
        /// Its OutXml supplies the recordTarget of the document header, so it must be set. GetXml
        /// validates it directly before any XML is built.
        /// </summary>
        [NotNull]
        public Hasta hasta { get; set; }
        /// <summary>
        /// Written as the first section, through Bolum, which validates it there.
        /// </summary>
        [NotNull]
        public HastaKabul hastaKabul { get; set; }
        /// <summary>
        /// Required beyond its own section. The document header reads MuayeneBaslangicTarihi as
        /// effectiveTime and Poliklinik for the location participant, so a null muayene or
        /// Poliklinik throws before Bolum is reached.
        /// </summary>
        [NotNull]
        public Muayene muayene { get; set; }
        /// <summary>
        /// Every section property from here on is optional. A null one adds no XML, and a set one
        /// is validated and written at its fixed place in GetXml, which is not declaration order.
        /// </summary>
        public HastaCikis hastaCikisi { get; set; }
        public TetkikTalep tetkikTalep { get; set; }
        public TetkikSonuc tetkikSonuc { get; set; }
        public Recete recete { get; set; }
        public Asi asi { get; set; }
        public AsiErtelemeIptal asiErtelemeIptal { get; set; }
        public AsiSonrasiIstenmeyenEtki asiSonrasiIstenmeyenEtki { get; set; }
        public ParaziterHastaliklarVaka paraziterHastaliklarVaka { get; set; }
        public IntiharGirisimiVeKrizIzlem intiharGirisimiVeKrizIzlem { get; set; }
        public IntiharGirisimiVeKrizTespit intiharGirisimiVeKrizTespit { get; set; }
        public BulasiciHastalikKessinVaka bulasiciHastalikKessinVaka { get; set; }
        public BulasiciHastalikOlasiVaka bulasiciHastalikOlasiVaka { get; set; }
        public KronikHastaliklar kronikHastaliklar { get; set; }
        public Diyabet diyabet { get; set; }
        public BebekCocukIzlem bebekCocukIzlem { get; set; }
        public DiyalizHastaBildirimi diyalizHastaBildirim { get; set; }
        public DiyalizHastaliIzlem diyalizHastaIzlem { get; set; }
        public BebekCocukBeslenme bebekCocukBeslenme { get; set; }
        public GenclikSagligiIzlem genclikSagligiIzlem { get; set; }
        public OnBesKirkDokuzYasKadinIzlem onBesKirkDokuzYasKadinIzlem { get; set; }
        public GebePsikoSosyalIzlem gebePsikososyalIzlem { get; set; }
        public Kanser kanser { get; set; }
        public GebeIzlem gebeIzlem { get; set; }
        public GebelikBildirim gebelikBildirim { get; set; }
        /// <summary>
        /// One birth notice section per item, in list order; a null list or a null item writes
        /// nothing.
        /// </summary>
        public List<DogumBildirim> dogumBildirimleri { get; set; }
        public GebelikSonucu gebelikSonuc { get; set; }
        /// <summary>
        /// Handled like dogumBildirimleri: each non-null item adds its own section.
        /// </summary>
        public List<LohusaIzlem> lohusaIzlemleri { get; set; }
        public Zehirlenme zehirlenme { get; set; }
        public TutunKullanimi tutunKullanimi { get; set; }
        public BebekCocukPsikososyal bebekCocukPsikososyal { get; set; }
        public EvdeSaglikHizmetiIlkIzlem evdeSaglikHizmetleriIlkIzlem { get; set; }
        /// <summary>
        /// This property shares its type's name. In GetXml the name refers to this property,
        /// because OutXml is called on an instance.
        /// </summary>
        public EvdeSaglikHizmetiIzlem EvdeSaglikHizmetiIzlem { get; set; }
        public KuduzProfilaksiIzlem kuduzProfilaksiIzlem { get; set; }
        public MaddeBagimliligiBildirim maddeBagimliligiBildirim { get; set; }
        public Verem verem { get; set; }
        public VeremTarama veremTarama { get; set; }
        public KanserIzlem kanserIzlem { get; set; }
        public ToplumTabanliKanserTarama toplumTabanliKanserTarama { get; set; }
        public KokHucreNakliIzlem kokHucreNakliIzlem { get; set; }
        public KokHucreNakliBildirim kokHucreNakliBildirim { get; set; }
        public OrganNakliIzlem organNakliIzlem { get; set; }
        public OrganNakliBildirim organNakliBildirim { get; set; }
        public KanBagisi kanBagisi { get; set; }

        /// <summary>
        /// Shared by GetXml and Bolum. Any EntityKontrol call may throw, which stops GetXml before
        /// it returns any XML.
        /// </summary>
        private readonly Validation valid = new Validation();

        /// <summary>
        /// A section that is set is validated and written; one that is null writes nothing.
        /// </summary>
        private string Bolum(object entity, Func<string> outXml)
        {
            // The null test must come first, because the delegate dereferences the section and
            // would throw on a null one.
            if (entity == null) return "";
            // Validation runs before the XML is produced, so an invalid section never reaches the
            // output and its exception ends the whole message.
            valid.EntityKontrol(entity);
            // The delegate defers the OutXml call until after the checks. It is invoked here and
            // not stored, so a foreach variable it captures in GetXml still holds the current
            // item.
            return outXml();
        }

        /// <summary>
        /// The whole message. Validation errors (ApplicationException) reach the caller, which
        /// reports them. The patient block is the patient's own recordTarget (as in MsvsSil), the
        /// document id is Header.ProtokolNo, and the sections follow in a fixed order: admission,
        /// exam, discharge, tests, prescription, vaccination, then the follow-up sections.
        /// </summary>
        public string GetXml()
        {
            // This object and the patient are checked before any XML exists, so a failing check
            // leaves no partial message.
            valid.EntityKontrol(this);
            // The patient is validated directly because its OutXml goes into the document header
            // rather than through Bolum.
            valid.EntityKontrol(hasta);

            // Credentials and identifiers come from Header; the date and clinic come from muayene.
            // creationTime and the author's time each call DateTime.Now separately. paketKodu is 3
            // here and 7 in the inpatient message, and the same Header.HekimKimlikNo is written as
            // both author and performing participant.
            string xml =
            "<?xml version='1.0' encoding='UTF-8'?>\r\n" +
            "<soap:Envelope xmlns:soap='http://schemas.xmlsoap.org/soap/envelope/' xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xmlns:xsd='http://www.w3.org/2001/XMLSchema' xmlns:xs='http://www.w3.org/2001/XMLSchema' xmlns:wsa='http://schemas.xmlsoap.org/ws/2004/08/addressing' xmlns:wsse='http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd' xmlns:wsu='http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd'>\r\n" +
            "  <soap:Header>\r\n" +
            "    <wsse:Security>\r\n" +
            "      <wsse:UsernameToken wsu:Id='SecurityToken-04ce24bd-9c7c-4ca9-9764-92c53b0662c5'>\r\n" +
            "        <wsse:Username>" + Header.SolriRaKullaniciAdi + "</wsse:Username>\r\n" +
            "        <wsse:Password Type='http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-username-token-profile-1.0#PasswordText'>" + Header.SolriRaSifre + "</wsse:Password>\r\n" +
            "      </wsse:UsernameToken>\r\n" +
            "    </wsse:Security>\r\n" +
            "    <param:SolriRaParameters xmlns:param='http://solrira.saglik.gov.tr/parametreler/'>\r\n" +
            "      <param:parameter name='kanalKodu'>SağlıkNet 2</param:parameter>\r\n" +
            "      <param:parameter name='altKanalKodu'>SağlıkNet 2 - Alt Kanal 1</param:parameter>\r\n" +
            "      <param:parameter name='paketKodu'>3</param:parameter>\r\n" +
            "    </param:SolriRaParameters>\r\n" +
            "  </soap:Header>\r\n" +
            "  <soap:Body>\r\n" +
            "    <MCCI_IN000001TR01 xmlns='urn:hl7-org:v3'>\r\n" +
            "      <id root='2.16.840.1.113883.3.129.2.1.2' extension='" + mesaj_id + "' />\r\n" +
            "      <creationTime value='" + Tools.ConvertDateTimeToString(DateTime.Now, true) + "' />\r\n" +
            "      <responseModeCode code='Q' />\r\n" +
            "      <interactionId root='2.16.840.1.113883.3.129.2.1.1' extension='MCCI_IN000001TR01' />\r\n" +
            "      <processingCode code='P' />\r\n" +
            "      <processingModeCode code='T' />\r\n" +
            "      <acceptAckCode code='AL' />\r\n" +
            "      <receiver typeCode='RCV'>\r\n" +
            "        <device determinerCode='INSTANCE' classCode='DEV'>\r\n" +
            "          <id root='2.16.840.1.113883.3.129.1.1.5' extension='e-Sağlık' />\r\n" +
            "        </device>\r\n" +
            "      </receiver>\r\n" +
            "      <sender typeCode='SND'>\r\n" +
            "        <device determinerCode='INSTANCE' classCode='DEV'>\r\n" +
            "          <id root='2.16.840.1.113883.3.129.1.1.5' extension='" + Header.SenderKod + "' />\r\n" +
            "        </device>\r\n" +
            "      </sender>\r\n" +
            "      <controlActEvent moodCode='EVN' classCode='CACT'>\r\n" +
            "        <subject typeCode='SUBJ'>\r\n" +
            "          <cda:ClinicalDocument xmlns:cda='urn:hl7-org:v3'>\r\n" +
            "            <cda:typeId root='2.16.840.1.113883.1.3' extension='POCD_HD000040' />\r\n" +
            "            <cda:templateId root='2.16.840.1.113883.3.129.3.1.3' />\r\n" +
            "            <cda:id root='2.16.840.1.113883.3.129.2.1.3' extension='" + Header.ProtokolNo + "' displayable='true' assigningAuthorityName='T.C. Sağlık Bakanlığı' />\r\n" +
            "            <cda:code code='MUAYENE' codeSystem='2.16.840.1.113883.3.129.2.2.1' codeSystemName='Döküman Tipi' />\r\n" +
            "            <cda:effectiveTime value='" + Tools.ConvertDateTimeToString(muayene.MuayeneBaslangicTarihi, true) + "' />\r\n" +
            "            <cda:confidentialityCode code='1' codeSystem='2.16.840.1.113883.3.129.1.2.77' codeSystemName='Gizlilik Derecesi' displayName='Normal' />\r\n" +
            hasta.OutXml() + "\r\n" +
            "            <cda:author>\r\n" +
            "              <cda:time value='" + Tools.ConvertDateTimeToString(DateTime.Now, true) + "' />\r\n" +
            "              <cda:assignedAuthor classCode='ASSIGNED'>\r\n" +
            "                <cda:id root='2.16.840.1.113883.3.129.1.1.1' extension='" + Header.HekimKimlikNo + "' displayable='true' assigningAuthorityName='T.C. NVI' />\r\n" +
            "              </cda:assignedAuthor>\r\n" +
            "            </cda:author>\r\n" +
            "            <cda:custodian>\r\n" +
            "              <cda:assignedCustodian>\r\n" +
            "                <cda:representedCustodianOrganization>\r\n" +
            "                  <cda:id root='2.16.840.1.113883.3.129.1.1.6' extension='" + Header.KurumKod + "' />\r\n" +
            "                  <cda:name>" + Header.KurumAd + "</cda:name>\r\n" +
            "                </cda:representedCustodianOrganization>\r\n" +
            "              </cda:assignedCustodian>\r\n" +
            "            </cda:custodian>\r\n" +
            "            <cda:participant typeCode='LOC'>\r\n" +
            "              <cda:templateId root='2.16.840.1.113883.3.129.3.4.274' />\r\n" +
            "              <cda:associatedEntity classCode='SDLOC'>\r\n" +
            "                <cda:code code='" + muayene.Poliklinik.Code + "' codeSystem='2.16.840.1.113883.3.129.1.2.1' codeSystemName='Klinikler' codeSystemVersion='2.0' displayName='" + muayene.Poliklinik.Value + "' />\r\n" +
            "              </cda:associatedEntity>\r\n" +
            "            </cda:participant>\r\n" +
            "            <cda:participant typeCode='PRF'>\r\n" +
            "              <cda:templateId root='2.16.840.1.113883.3.129.3.4.166' />\r\n" +
            "              <cda:associatedEntity classCode='PSN'>\r\n" +
            "                <cda:id root='2.16.840.1.113883.3.129.1.1.1' extension='" + Header.HekimKimlikNo + "' />\r\n" +
            "              </cda:associatedEntity>\r\n" +
            "            </cda:participant>\r\n" +
            "            <cda:component>\r\n" +
            "              <cda:structuredBody>";

            // Admission comes first and the exam second. muayene is validated here, although the
            // header text above has already read from it.
            xml += Bolum(hastaKabul, () => hastaKabul.OutXml());
            xml += Bolum(muayene, () => muayene.OutXml());
            // From here each line is independent: removing or moving one changes only where its
            // section appears.
            xml += Bolum(hastaCikisi, () => hastaCikisi.OutXml());
            xml += Bolum(tetkikTalep, () => tetkikTalep.OutXml());
            xml += Bolum(tetkikSonuc, () => tetkikSonuc.OutXml());
            xml += Bolum(recete, () => recete.OutXml());
            // The vaccination group follows: given, postponed or cancelled, then adverse effect.
            xml += Bolum(asi, () => asi.OutXml());
            xml += Bolum(asiErtelemeIptal, () => asiErtelemeIptal.OutXml());
            xml += Bolum(asiSonrasiIstenmeyenEtki, () => asiSonrasiIstenmeyenEtki.OutXml());
            xml += Bolum(paraziterHastaliklarVaka, () => paraziterHastaliklarVaka.OutXml());
            xml += Bolum(intiharGirisimiVeKrizIzlem, () => intiharGirisimiVeKrizIzlem.OutXml());
            xml += Bolum(intiharGirisimiVeKrizTespit, () => intiharGirisimiVeKrizTespit.OutXml());
            xml += Bolum(bulasiciHastalikKessinVaka, () => bulasiciHastalikKessinVaka.OutXml());
            xml += Bolum(bulasiciHastalikOlasiVaka, () => bulasiciHastalikOlasiVaka.OutXml());
            xml += Bolum(kronikHastaliklar, () => kronikHastaliklar.OutXml());
            xml += Bolum(diyabet, () => diyabet.OutXml());
            xml += Bolum(bebekCocukIzlem, () => bebekCocukIzlem.OutXml());
            xml += Bolum(diyalizHastaBildirim, () => diyalizHastaBildirim.OutXml());
            xml += Bolum(diyalizHastaIzlem, () => diyalizHastaIzlem.OutXml());
            xml += Bolum(bebekCocukBeslenme, () => bebekCocukBeslenme.OutXml());
            xml += Bolum(genclikSagligiIzlem, () => genclikSagligiIzlem.OutXml());
            xml += Bolum(onBesKirkDokuzYasKadinIzlem, () => onBesKirkDokuzYasKadinIzlem.OutXml());
            xml += Bolum(gebePsikososyalIzlem, () => gebePsikososyalIzlem.OutXml());
            // kanser is written before the pregnancy group, while kanserIzlem appears much later,
            // so the two cancer sections are not adjacent.
            xml += Bolum(kanser, () => kanser.OutXml());
            // In this builder the pregnancy follow-up precedes the pregnancy notice; the inpatient
            // builder writes them the other way round.
            xml += Bolum(gebeIzlem, () => gebeIzlem.OutXml());
            xml += Bolum(gebelikBildirim, () => gebelikBildirim.OutXml());
            // The null test guards the loop; Bolum then skips any null item inside the list.
            if (dogumBildirimleri != null)
                foreach (DogumBildirim item in dogumBildirimleri)
                    xml += Bolum(item, () => item.OutXml());
            // The pregnancy outcome follows all birth notices, and the postpartum follow-ups
            // follow it.
            xml += Bolum(gebelikSonuc, () => gebelikSonuc.OutXml());
            if (lohusaIzlemleri != null)
                foreach (LohusaIzlem item in lohusaIzlemleri)
                    xml += Bolum(item, () => item.OutXml());
            // The remaining sections come after the pregnancy group in this fixed order.
            xml += Bolum(zehirlenme, () => zehirlenme.OutXml());
            xml += Bolum(tutunKullanimi, () => tutunKullanimi.OutXml());
            xml += Bolum(bebekCocukPsikososyal, () => bebekCocukPsikososyal.OutXml());
            xml += Bolum(evdeSaglikHizmetleriIlkIzlem, () => evdeSaglikHizmetleriIlkIzlem.OutXml());
            xml += Bolum(EvdeSaglikHizmetiIzlem, () => EvdeSaglikHizmetiIzlem.OutXml());
            xml += Bolum(kuduzProfilaksiIzlem, () => kuduzProfilaksiIzlem.OutXml());
            xml += Bolum(maddeBagimliligiBildirim, () => maddeBagimliligiBildirim.OutXml());
            xml += Bolum(verem, () => verem.OutXml());
            xml += Bolum(veremTarama, () => veremTarama.OutXml());
            xml += Bolum(kanserIzlem, () => kanserIzlem.OutXml());
            xml += Bolum(toplumTabanliKanserTarama, () => toplumTabanliKanserTarama.OutXml());
            xml += Bolum(kokHucreNakliIzlem, () => kokHucreNakliIzlem.OutXml());
            xml += Bolum(kokHucreNakliBildirim, () => kokHucreNakliBildirim.OutXml());
            xml += Bolum(organNakliIzlem, () => organNakliIzlem.OutXml());
            xml += Bolum(organNakliBildirim, () => organNakliBildirim.OutXml());
            // This is the last section. A new section type needs its own property and a Bolum line
            // placed before the closing text.
            xml += Bolum(kanBagisi, () => kanBagisi.OutXml());

            // Closes, in order, structuredBody, component, ClinicalDocument, subject,
            // controlActEvent, the message element, the body and the envelope, matching the
            // opening text.
            xml +=
            "\r\n              </cda:structuredBody>\r\n" +
            "            </cda:component>\r\n" +
            "          </cda:ClinicalDocument>\r\n" +
            "        </subject>\r\n" +
            "      </controlActEvent>\r\n" +
            "    </MCCI_IN000001TR01>\r\n" +
            "  </soap:Body>\r\n" +
            "</soap:Envelope>";
            // As in the sibling builders, the single quotes of the template become double quotes.
            return xml.Replace("'", "\"");
        }
    }
}
