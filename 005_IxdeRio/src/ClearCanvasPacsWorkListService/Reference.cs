namespace IxdeRio.ClearCanvasPacsWorkListService {
    
    /// <remarks/>
    // The worklist service's client; its address is the setting of the same name. No file calls an
    // operation of the service, so the client carries none.
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.34230")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="WorkListServiceSoap", Namespace="http://tempuri.org/")]
    public partial class WorkListService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public WorkListService() {
            this.Url = global::IxdeRio.Properties.Settings.Default.IxdeRio_ClearCanvasPacsWorkListService_WorkListService;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34230")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class PatientInfo {
        
        private string patnameField;
        
        private string patidField;
        
        private string issuerofpatientidField;
        
        private string patotheridField;
        
        private string patbirthdateField;
        
        private string patsexField;
        
        private string accesionnumberField;
        
        private string spstartdateField;
        
        private string modalityField;
        
        private string reqserviceField;
        
        private string reqphysicianField;
        
        private string refphysicianField;
        
        private string patmedicalalertField;
        
        private string patcontallergiesField;
        
        private string admittingdiagnosisdescField;
        
        private string pathistoryField;
        
        private string patcommentsField;
        
        private string admissionidField;
        
        private string reqprocedureidField;
        
        private string proceduredescField;
        
        private int patpregnancystatusField;
        
        private string sstationaetitleField;
        
        /// <remarks/>
        public string patname {
            get {
                return this.patnameField;
            }
            set {
                this.patnameField = value;
            }
        }
        
        /// <remarks/>
        public string patid {
            get {
                return this.patidField;
            }
            set {
                this.patidField = value;
            }
        }
        
        /// <remarks/>
        public string issuerofpatientid {
            get {
                return this.issuerofpatientidField;
            }
            set {
                this.issuerofpatientidField = value;
            }
        }
        
        /// <remarks/>
        public string patotherid {
            get {
                return this.patotheridField;
            }
            set {
                this.patotheridField = value;
            }
        }
        
        /// <remarks/>
        public string patbirthdate {
            get {
                return this.patbirthdateField;
            }
            set {
                this.patbirthdateField = value;
            }
        }
        
        /// <remarks/>
        public string patsex {
            get {
                return this.patsexField;
            }
            set {
                this.patsexField = value;
            }
        }
        
        /// <remarks/>
        public string accesionnumber {
            get {
                return this.accesionnumberField;
            }
            set {
                this.accesionnumberField = value;
            }
        }
        
        /// <remarks/>
        public string spstartdate {
            get {
                return this.spstartdateField;
            }
            set {
                this.spstartdateField = value;
            }
        }
        
        /// <remarks/>
        public string modality {
            get {
                return this.modalityField;
            }
            set {
                this.modalityField = value;
            }
        }
        
        /// <remarks/>
        public string reqservice {
            get {
                return this.reqserviceField;
            }
            set {
                this.reqserviceField = value;
            }
        }
        
        /// <remarks/>
        public string reqphysician {
            get {
                return this.reqphysicianField;
            }
            set {
                this.reqphysicianField = value;
            }
        }
        
        /// <remarks/>
        public string refphysician {
            get {
                return this.refphysicianField;
            }
            set {
                this.refphysicianField = value;
            }
        }
        
        /// <remarks/>
        public string patmedicalalert {
            get {
                return this.patmedicalalertField;
            }
            set {
                this.patmedicalalertField = value;
            }
        }
        
        /// <remarks/>
        public string patcontallergies {
            get {
                return this.patcontallergiesField;
            }
            set {
                this.patcontallergiesField = value;
            }
        }
        
        /// <remarks/>
        public string admittingdiagnosisdesc {
            get {
                return this.admittingdiagnosisdescField;
            }
            set {
                this.admittingdiagnosisdescField = value;
            }
        }
        
        /// <remarks/>
        public string pathistory {
            get {
                return this.pathistoryField;
            }
            set {
                this.pathistoryField = value;
            }
        }
        
        /// <remarks/>
        public string patcomments {
            get {
                return this.patcommentsField;
            }
            set {
                this.patcommentsField = value;
            }
        }
        
        /// <remarks/>
        public string admissionid {
            get {
                return this.admissionidField;
            }
            set {
                this.admissionidField = value;
            }
        }
        
        /// <remarks/>
        public string reqprocedureid {
            get {
                return this.reqprocedureidField;
            }
            set {
                this.reqprocedureidField = value;
            }
        }
        
        /// <remarks/>
        public string proceduredesc {
            get {
                return this.proceduredescField;
            }
            set {
                this.proceduredescField = value;
            }
        }
        
        /// <remarks/>
        public int patpregnancystatus {
            get {
                return this.patpregnancystatusField;
            }
            set {
                this.patpregnancystatusField = value;
            }
        }
        
        /// <remarks/>
        public string sstationaetitle {
            get {
                return this.sstationaetitleField;
            }
            set {
                this.sstationaetitleField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34230")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class OnaylananRaporlar {
        
        private string worknumField;
        
        private string patientIDField;
        
        private string accesionNumberField;
        
        private string reportField;
        
        private string reportStatusField;
        
        private string usernameField;

        private string nameField;

        private string surnameField;
        
        /// <remarks/>
        public string worknum {
            get {
                return this.worknumField;
            }
            set {
                this.worknumField = value;
            }
        }
        
        /// <remarks/>
        public string PatientID {
            get {
                return this.patientIDField;
            }
            set {
                this.patientIDField = value;
            }
        }
        
        /// <remarks/>
        public string AccesionNumber {
            get {
                return this.accesionNumberField;
            }
            set {
                this.accesionNumberField = value;
            }
        }
        
        /// <remarks/>
        public string Report {
            get {
                return this.reportField;
            }
            set {
                this.reportField = value;
            }
        }
        
        /// <remarks/>
        public string ReportStatus {
            get {
                return this.reportStatusField;
            }
            set {
                this.reportStatusField = value;
            }
        }
        
        /// <remarks/>
        public string username {
            get {
                return this.usernameField;
            }
            set {
                this.usernameField = value;
            }
        }
        
        /// <remarks/>
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        public string surname {
            get {
                return this.surnameField;
            }
            set {
                this.surnameField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34230")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class kayit {
        
        private string worknumField;
        
        private string patidField;
        
        private string patnameField;
        
        private string patbirthdateField;
        
        private string patsexField;
        
        private string accessionnumberField;
        
        private string spstartdateField;
        
        private string spstarttimeField;
        
        private string modatityField;
        
        private string proceduredescriptionField;
        
        private string studyinstanceuidField;
        
        private string itp_appvoiceField;
        
        private string itp_appreportField;
        
        private string itp_committeeField;

        private string voice_statusField;
        
        /// <remarks/>
        public string worknum {
            get {
                return this.worknumField;
            }
            set {
                this.worknumField = value;
            }
        }
        
        /// <remarks/>
        public string patid {
            get {
                return this.patidField;
            }
            set {
                this.patidField = value;
            }
        }
        
        /// <remarks/>
        public string patname {
            get {
                return this.patnameField;
            }
            set {
                this.patnameField = value;
            }
        }
        
        /// <remarks/>
        public string patbirthdate {
            get {
                return this.patbirthdateField;
            }
            set {
                this.patbirthdateField = value;
            }
        }
        
        /// <remarks/>
        public string patsex {
            get {
                return this.patsexField;
            }
            set {
                this.patsexField = value;
            }
        }
        
        /// <remarks/>
        public string accessionnumber {
            get {
                return this.accessionnumberField;
            }
            set {
                this.accessionnumberField = value;
            }
        }
        
        /// <remarks/>
        public string spstartdate {
            get {
                return this.spstartdateField;
            }
            set {
                this.spstartdateField = value;
            }
        }
        
        /// <remarks/>
        public string spstarttime {
            get {
                return this.spstarttimeField;
            }
            set {
                this.spstarttimeField = value;
            }
        }
        
        /// <remarks/>
        public string modatity {
            get {
                return this.modatityField;
            }
            set {
                this.modatityField = value;
            }
        }
        
        /// <remarks/>
        public string proceduredescription {
            get {
                return this.proceduredescriptionField;
            }
            set {
                this.proceduredescriptionField = value;
            }
        }
        
        /// <remarks/>
        public string studyinstanceuid {
            get {
                return this.studyinstanceuidField;
            }
            set {
                this.studyinstanceuidField = value;
            }
        }
        
        /// <remarks/>
        public string itp_appvoice {
            get {
                return this.itp_appvoiceField;
            }
            set {
                this.itp_appvoiceField = value;
            }
        }
        
        /// <remarks/>
        public string itp_appreport {
            get {
                return this.itp_appreportField;
            }
            set {
                this.itp_appreportField = value;
            }
        }
        
        /// <remarks/>
        public string itp_committee {
            get {
                return this.itp_committeeField;
            }
            set {
                this.itp_committeeField = value;
            }
        }
        
        /// <remarks/>
        public string voice_status {
            get {
                return this.voice_statusField;
            }
            set {
                this.voice_statusField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34230")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class QueryInfo {
        
        private string patidField;
        
        private string accessionnumberField;
        
        /// <remarks/>
        public string patid {
            get {
                return this.patidField;
            }
            set {
                this.patidField = value;
            }
        }
        
        /// <remarks/>
        public string accessionnumber {
            get {
                return this.accessionnumberField;
            }
            set {
                this.accessionnumberField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34230")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class Result {
        
        private bool codeField;
        
        private string messageField;
        
        /// <remarks/>
        public bool code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
        
        /// <remarks/>
        public string message {
            get {
                return this.messageField;
            }
            set {
                this.messageField = value;
            }
        }
    }
}
