/*
 * Assembles one inpatient-stay message the same way as the outpatient builder. It validates this
 * object and the patient, writes the SOAP header, HL7 wrapper and CDA header, adds each non-null
 * section through Bolum, closes the envelope and swaps single quotes for double quotes. The header
 * differs in three ways: it takes its date, clinic and both physicians from hastaKabul, it carries
 * a marker line among the SOAP parameters, and it uses paketKodu 7. Before writing the discharge
 * section, GetXml copies the message id and main diagnosis into it, so the call changes
 * HastaCikis.
 */
using System;
using System.Collections.Generic;
using SolriRa.Entity.Core;

namespace SolriRa.Entity
{
    /// <summary>
    /// Builds one YATAN_HASTA (inpatient stay) clinical document as an HL7 MCCI_IN000001TR01 SOAP
    /// message. MsvsGonderim.YatanHastaGonderim replaces the #UPDATEDILECEK# placeholder in the
    /// header parameters (empty for a first send, the update parameters otherwise) and posts large
    /// messages itself.
    /// </summary>
    public class TumYatanMsvsler
    {
        public int FormID = 0;
        public int HastaID = 0;
        public int FrmTip = 0;
        public int AltFrmTip = 0;
        public string ZorunluMsvsTip;
        public string AnaTani;
        public int TeshisID = 0;
        /// <summary>
        /// Written as the message id extension and also copied into HastaCikis.Mesaj_ID by GetXml.
        /// </summary>
        public string mesaj_id { get; set; }

        [NotNull]
        public Hasta hasta { get; set; }
        /// <summary>
        /// Required by the header as well as by its own section: HastaKabulTarihi, HekimTcNo,
        /// YatisiYapanHekimTcNo, Poliklinik and AnaTani are all read from it.
        /// </summary>
        [NotNull]
        public YatanHastaKabul hastaKabul { get; set; }
        /// <summary>
        /// Written second, right after the admission section.
        /// </summary>
        [NotNull]
        public YatanHasta yatanHasta { get; set; }
        /// <summary>
        /// Optional; when set, GetXml modifies it before it is validated and written.
        /// </summary>
        public YatanHastaCikis HastaCikis { get; set; }
        public TetkikTalep tetkikTalep { get; set; }
        public TetkikSonuc tetkikSonuc { get; set; }
        public Recete recete { get; set; }
        public GebelikBildirim gebelikBildirim { get; set; }
        /// <summary>
        /// As in the outpatient builder, each non-null item adds one section and a null list adds
        /// none.
        /// </summary>
        public List<DogumBildirim> dogumBildirimleri { get; set; }
        public GebeIzlem gebeIzlem { get; set; }
        public GebelikSonucu gebelikSonuc { get; set; }
        public List<LohusaIzlem> lohusaIzlemleri { get; set; }
        public Asi asi { get; set; }
        public AsiErtelemeIptal asiErtelemeIptal { get; set; }
        public AsiSonrasiIstenmeyenEtki asiSonrasiIstenmeyenEtki { get; set; }
        public BulasiciHastalikKessinVaka bulasiciHastalikKessinVaka { get; set; }
        public BulasiciHastalikOlasiVaka bulasiciHastalikOlasiVaka { get; set; }
        public Kanser kanser { get; set; }
        public KanserIzlem kanserIzlem { get; set; }
        public KronikHastaliklar kronikHastaliklar { get; set; }

        /// <summary>
        /// Used by GetXml and Bolum; any failing check throws out of GetXml with no XML returned.
        /// </summary>
        private readonly Validation valid = new Validation();

        private string Bolum(object entity, Func<string> outXml)
        {
            // A null section is skipped before the delegate could dereference it.
            if (entity == null) return "";
            // Validation precedes the OutXml call, so a section's XML is produced only after it
            // passes.
            valid.EntityKontrol(entity);
            // Called immediately, so a lambda capturing a loop item sees that item.
            return outXml();
        }

        /// <summary>
        /// The whole message: the author is the admitting physician and the location the admission
        /// clinic; sections follow in the order admission, stay, discharge, tests, prescription,
        /// pregnancy and birth, vaccination, then the disease sections.
        /// </summary>
        public string GetXml()
        {
            // Both checks precede the header text, which reads from hasta and hastaKabul.
            valid.EntityKontrol(this);
            valid.EntityKontrol(hasta);

            // Credentials and institution come from Header. effectiveTime is the admission time,
            // the author is hastaKabul.HekimTcNo and the performing participant is
            // hastaKabul.YatisiYapanHekimTcNo, so the two may differ. The #UPDATEDILECEK# line
            // must be kept word for word, since the sender finds it by that text; it contains no
            // single quote, so the final Replace leaves it intact.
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
            "      #UPDATEDILECEK#\r\n" +
            "      <param:parameter name='kanalKodu'>SağlıkNet 2</param:parameter>\r\n" +
            "      <param:parameter name='altKanalKodu'>SağlıkNet 2 - Alt Kanal 1</param:parameter>\r\n" +
            "      <param:parameter name='paketKodu'>7</param:parameter>\r\n" +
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
            "            <cda:templateId root='2.16.840.1.113883.3.129.3.1.7' />\r\n" +
            "            <cda:id root='2.16.840.1.113883.3.129.2.1.3' extension='" + Header.ProtokolNo + "' displayable='true' assigningAuthorityName='T.C. Sağlık Bakanlığı' />\r\n" +
            "            <cda:code code='YATAN_HASTA' codeSystem='2.16.840.1.113883.3.129.2.2.1' codeSystemName='Döküman Tipi' />\r\n" +
            "            <cda:effectiveTime value='" + Tools.ConvertDateTimeToString(hastaKabul.HastaKabulTarihi, true) + "' />\r\n" +
            "            <cda:confidentialityCode code='1' codeSystem='2.16.840.1.113883.3.129.1.2.77' codeSystemName='Gizlilik Derecesi' displayName='Normal' />\r\n" +
            hasta.OutXml() + "\r\n" +
            "            <cda:author>\r\n" +
            "              <cda:time value='" + Tools.ConvertDateTimeToString(DateTime.Now, true) + "' />\r\n" +
            "              <cda:assignedAuthor classCode='ASSIGNED'>\r\n" +
            "                <cda:id root='2.16.840.1.113883.3.129.1.1.1' extension='" + hastaKabul.HekimTcNo + "' displayable='true' assigningAuthorityName='T.C. NVI' />\r\n" +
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
            "                <cda:code code='" + hastaKabul.Poliklinik.Code + "' codeSystem='2.16.840.1.113883.3.129.1.2.1' codeSystemName='Klinikler' codeSystemVersion='2.0' displayName='" + hastaKabul.Poliklinik.Value + "' />\r\n" +
            "              </cda:associatedEntity>\r\n" +
            "            </cda:participant>\r\n" +
            "            <cda:participant typeCode='PRF'>\r\n" +
            "              <cda:templateId root='2.16.840.1.113883.3.129.3.4.166' />\r\n" +
            "              <cda:associatedEntity classCode='PSN'>\r\n" +
            "                <cda:id root='2.16.840.1.113883.3.129.1.1.1' extension='" + hastaKabul.YatisiYapanHekimTcNo + "' />\r\n" +
            "              </cda:associatedEntity>\r\n" +
            "            </cda:participant>\r\n" +
            "            <cda:component>\r\n" +
            "              <cda:structuredBody>";

            // Admission and stay sections always appear, as both are required. The order of the
            // remaining lines is the section order of the output.
            xml += Bolum(hastaKabul, () => hastaKabul.OutXml());
            xml += Bolum(yatanHasta, () => yatanHasta.OutXml());
            // The discharge section carries the message's id and the admission's main diagnosis.
            if (HastaCikis != null) { HastaCikis.Mesaj_ID = mesaj_id; HastaCikis.AnaTani = hastaKabul.AnaTani; }
            // The copying above happens before this call, so validation and OutXml both see the
            // message id. They also see the diagnosis taken from hastaKabul.AnaTani rather than
            // from this object's AnaTani field.
            xml += Bolum(HastaCikis, () => HastaCikis.OutXml());
            xml += Bolum(tetkikTalep, () => tetkikTalep.OutXml());
            xml += Bolum(tetkikSonuc, () => tetkikSonuc.OutXml());
            xml += Bolum(recete, () => recete.OutXml());
            // The pregnancy group starts here: notice, births, follow-up, outcome, then postpartum
            // follow-ups. Unlike the outpatient order, the pregnancy follow-up comes after the
            // births.
            xml += Bolum(gebelikBildirim, () => gebelikBildirim.OutXml());
            // A null list is skipped, and Bolum skips null items.
            if (dogumBildirimleri != null)
                foreach (DogumBildirim item in dogumBildirimleri)
                    xml += Bolum(item, () => item.OutXml());
            xml += Bolum(gebeIzlem, () => gebeIzlem.OutXml());
            xml += Bolum(gebelikSonuc, () => gebelikSonuc.OutXml());
            if (lohusaIzlemleri != null)
                foreach (LohusaIzlem item in lohusaIzlemleri)
                    xml += Bolum(item, () => item.OutXml());
            // Vaccination sections follow the pregnancy group, then the disease sections up to
            // chronic diseases.
            xml += Bolum(asi, () => asi.OutXml());
            xml += Bolum(asiErtelemeIptal, () => asiErtelemeIptal.OutXml());
            xml += Bolum(asiSonrasiIstenmeyenEtki, () => asiSonrasiIstenmeyenEtki.OutXml());
            xml += Bolum(bulasiciHastalikKessinVaka, () => bulasiciHastalikKessinVaka.OutXml());
            xml += Bolum(bulasiciHastalikOlasiVaka, () => bulasiciHastalikOlasiVaka.OutXml());
            xml += Bolum(kanser, () => kanser.OutXml());
            xml += Bolum(kanserIzlem, () => kanserIzlem.OutXml());
            // This is the last section written. A new section needs a property and a Bolum line
            // placed before the closing text.
            xml += Bolum(kronikHastaliklar, () => kronikHastaliklar.OutXml());

            // Closes every element opened by the header text, from structuredBody out to the
            // envelope.
            xml +=
            "\r\n              </cda:structuredBody>\r\n" +
            "            </cda:component>\r\n" +
            "          </cda:ClinicalDocument>\r\n" +
            "        </subject>\r\n" +
            "      </controlActEvent>\r\n" +
            "    </MCCI_IN000001TR01>\r\n" +
            "  </soap:Body>\r\n" +
            "</soap:Envelope>";
            // Turns every single quote in the message into a double quote. Values escaped by
            // SecurityElement.Escape carry &apos; instead and are not affected.
            return xml.Replace("'", "\"");
        }
    }
}
