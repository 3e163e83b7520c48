// Contract types of the USI web service (2015) that the client code, the service interface
// (Reference.2.cs) and Reference.cs use, written in the generated style of the files beside them;
// only used members.
namespace USIV2.USIservice {
    using System.Xml.Serialization;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://usi.gov.au/2015/ws")]
    public enum VerifyUSIResponseTypeUSIStatus {
        
        /// <remarks/>
        Valid,
        
        /// <remarks/>
        Invalid,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://usi.gov.au/2015/ws")]
    public enum MatchResultType {
        
        /// <remarks/>
        Match,
        
        /// <remarks/>
        NoMatch,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://usi.gov.au/2015/ws")]
    public enum LocateResultType {
        
        /// <remarks/>
        Exact,
        
        /// <remarks/>
        MultipleExact,
        
        /// <remarks/>
        MultipleNoContactMatch,
        
        /// <remarks/>
        NoMatch,
        
        /// <remarks/>
        NoIdenticalStrongPartial,
        
        /// <remarks/>
        SingleNoContactMatch,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://usi.gov.au/2015/ws")]
    public enum StateListType {
        
        /// <remarks/>
        ACT,
        
        /// <remarks/>
        NSW,
        
        /// <remarks/>
        NT,
        
        /// <remarks/>
        QLD,
        
        /// <remarks/>
        SA,
        
        /// <remarks/>
        TAS,
        
        /// <remarks/>
        VIC,
        
        /// <remarks/>
        WA,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://usi.gov.au/2015/ws")]
    public enum PersonalDetailsTypeGender {
        
        /// <remarks/>
        F,
        
        /// <remarks/>
        M,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://usi.gov.au/2015/ws")]
    public enum PersonalDetailsLocateTypeGender {
        
        /// <remarks/>
        F,
        
        /// <remarks/>
        M,
        
        /// <remarks/>
        X,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://usi.gov.au/2015/ws")]
    public enum MedicareDocumentTypeCardColour {
        
        /// <remarks/>
        Green,
        
        /// <remarks/>
        Blue,
        
        /// <remarks/>
        Yellow,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://usi.gov.au/2015/ws")]
    public partial class ErrorInfo {
        
        private string messageField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Message {
            get {
                return this.messageField;
            }
            set {
                this.messageField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://usi.gov.au/2015/ws")]
    public partial class ErrorType {
        
        private string messageField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Message {
            get {
                return this.messageField;
            }
            set {
                this.messageField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://usi.gov.au/2015/ws")]
    public partial class PhoneType {
        
        private string mobileField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Mobile {
            get {
                return this.mobileField;
            }
            set {
                this.mobileField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://usi.gov.au/2015/ws")]
    public partial class NationalAddressType {
        
        private string address1Field;
        
        private string suburbTownCityField;
        
        private string postCodeField;
        
        private StateListType stateField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Address1 {
            get {
                return this.address1Field;
            }
            set {
                this.address1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string SuburbTownCity {
            get {
                return this.suburbTownCityField;
            }
            set {
                this.suburbTownCityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string PostCode {
            get {
                return this.postCodeField;
            }
            set {
                this.postCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public StateListType State {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BirthCertificateDocumentType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CertificateOfRegistrationByDescentDocumentType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CitizenshipCertificateDocumentType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DriversLicenceDocumentType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ImmiCardDocumentType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MedicareDocumentType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PassportDocumentType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VisaDocumentType))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://usi.gov.au/2015/ws")]
    public abstract partial class DVSDocumentType {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://usi.gov.au/2015/ws")]
    public partial class BirthCertificateDocumentType : DVSDocumentType {
        
        private string registrationNumberField;
        
        private System.DateTime registrationDateField;
        
        private bool registrationDateSpecifiedField;
        
        private string registrationYearField;
        
        private StateListType registrationStateField;
        
        private string certificateNumberField;
        
        private System.DateTime datePrintedField;
        
        private bool datePrintedSpecifiedField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string RegistrationNumber {
            get {
                return this.registrationNumberField;
            }
            set {
                this.registrationNumberField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=1)]
        public System.DateTime RegistrationDate {
            get {
                return this.registrationDateField;
            }
            set {
                this.registrationDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RegistrationDateSpecified {
            get {
                return this.registrationDateSpecifiedField;
            }
            set {
                this.registrationDateSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string RegistrationYear {
            get {
                return this.registrationYearField;
            }
            set {
                this.registrationYearField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public StateListType RegistrationState {
            get {
                return this.registrationStateField;
            }
            set {
                this.registrationStateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string CertificateNumber {
            get {
                return this.certificateNumberField;
            }
            set {
                this.certificateNumberField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=5)]
        public System.DateTime DatePrinted {
            get {
                return this.datePrintedField;
            }
            set {
                this.datePrintedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DatePrintedSpecified {
            get {
                return this.datePrintedSpecifiedField;
            }
            set {
                this.datePrintedSpecifiedField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://usi.gov.au/2015/ws")]
    public partial class CertificateOfRegistrationByDescentDocumentType : DVSDocumentType {
        
        private System.DateTime acquisitionDateField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=0)]
        public System.DateTime AcquisitionDate {
            get {
                return this.acquisitionDateField;
            }
            set {
                this.acquisitionDateField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://usi.gov.au/2015/ws")]
    public partial class CitizenshipCertificateDocumentType : DVSDocumentType {
        
        private string stockNumberField;
        
        private System.DateTime acquisitionDateField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string StockNumber {
            get {
                return this.stockNumberField;
            }
            set {
                this.stockNumberField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=1)]
        public System.DateTime AcquisitionDate {
            get {
                return this.acquisitionDateField;
            }
            set {
                this.acquisitionDateField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://usi.gov.au/2015/ws")]
    public partial class DriversLicenceDocumentType : DVSDocumentType {
        
        private StateListType stateField;
        
        private string licenceNumberField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public StateListType State {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string LicenceNumber {
            get {
                return this.licenceNumberField;
            }
            set {
                this.licenceNumberField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://usi.gov.au/2015/ws")]
    public partial class ImmiCardDocumentType : DVSDocumentType {
        
        private string immiCardNumberField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string ImmiCardNumber {
            get {
                return this.immiCardNumberField;
            }
            set {
                this.immiCardNumberField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://usi.gov.au/2015/ws")]
    public partial class MedicareDocumentType : DVSDocumentType {
        
        private string medicareCardNumberField;
        
        private string individualRefNumberField;
        
        private string nameLine1Field;
        
        private string nameLine2Field;
        
        private string nameLine3Field;
        
        private string nameLine4Field;
        
        private MedicareDocumentTypeCardColour cardColourField;
        
        private string expiryDateField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string MedicareCardNumber {
            get {
                return this.medicareCardNumberField;
            }
            set {
                this.medicareCardNumberField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string IndividualRefNumber {
            get {
                return this.individualRefNumberField;
            }
            set {
                this.individualRefNumberField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string NameLine1 {
            get {
                return this.nameLine1Field;
            }
            set {
                this.nameLine1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string NameLine2 {
            get {
                return this.nameLine2Field;
            }
            set {
                this.nameLine2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string NameLine3 {
            get {
                return this.nameLine3Field;
            }
            set {
                this.nameLine3Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string NameLine4 {
            get {
                return this.nameLine4Field;
            }
            set {
                this.nameLine4Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public MedicareDocumentTypeCardColour CardColour {
            get {
                return this.cardColourField;
            }
            set {
                this.cardColourField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string ExpiryDate {
            get {
                return this.expiryDateField;
            }
            set {
                this.expiryDateField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://usi.gov.au/2015/ws")]
    public partial class PassportDocumentType : DVSDocumentType {
        
        private string documentNumberField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string DocumentNumber {
            get {
                return this.documentNumberField;
            }
            set {
                this.documentNumberField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://usi.gov.au/2015/ws")]
    public partial class VisaDocumentType : DVSDocumentType {
        
        private string passportNumberField;
        
        private string countryOfIssueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string PassportNumber {
            get {
                return this.passportNumberField;
            }
            set {
                this.passportNumberField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string CountryOfIssue {
            get {
                return this.countryOfIssueField;
            }
            set {
                this.countryOfIssueField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://usi.gov.au/2015/ws")]
    public partial class PersonalDetailsType {
        
        private string[] itemsField;
        
        private ItemsChoiceType[] itemsElementNameField;
        
        private System.DateTime dateOfBirthField;
        
        private PersonalDetailsTypeGender genderField;
        
        private string townCityOfBirthField;
        
        private string countryOfBirthField;
        
        private string countryStudyingInField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FamilyName", typeof(string), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("FirstName", typeof(string), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("MiddleName", typeof(string), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("SingleName", typeof(string), Order=0)]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public string[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName", Order=1)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType[] ItemsElementName {
            get {
                return this.itemsElementNameField;
            }
            set {
                this.itemsElementNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=2)]
        public System.DateTime DateOfBirth {
            get {
                return this.dateOfBirthField;
            }
            set {
                this.dateOfBirthField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public PersonalDetailsTypeGender Gender {
            get {
                return this.genderField;
            }
            set {
                this.genderField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string TownCityOfBirth {
            get {
                return this.townCityOfBirthField;
            }
            set {
                this.townCityOfBirthField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string CountryOfBirth {
            get {
                return this.countryOfBirthField;
            }
            set {
                this.countryOfBirthField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string CountryStudyingIn {
            get {
                return this.countryStudyingInField;
            }
            set {
                this.countryStudyingInField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://usi.gov.au/2015/ws")]
    public partial class ContactDetailsType {
        
        private string countryOfResidenceField;
        
        private string emailAddressField;
        
        private PhoneType phoneField;
        
        private object itemField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string CountryOfResidence {
            get {
                return this.countryOfResidenceField;
            }
            set {
                this.countryOfResidenceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string EmailAddress {
            get {
                return this.emailAddressField;
            }
            set {
                this.emailAddressField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public PhoneType Phone {
            get {
                return this.phoneField;
            }
            set {
                this.phoneField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("InternationalAddress", typeof(string), Order=3)]
        [System.Xml.Serialization.XmlElementAttribute("NationalAddress", typeof(NationalAddressType), Order=3)]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://usi.gov.au/2015/ws")]
    public partial class ApplicationType {
        
        private string applicationIdField;
        
        private string userReferenceField;
        
        private bool dVSCheckRequiredField;
        
        private PersonalDetailsType personalDetailsField;
        
        private ContactDetailsType contactDetailsField;
        
        private object[] itemsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string ApplicationId {
            get {
                return this.applicationIdField;
            }
            set {
                this.applicationIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string UserReference {
            get {
                return this.userReferenceField;
            }
            set {
                this.userReferenceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool DVSCheckRequired {
            get {
                return this.dVSCheckRequiredField;
            }
            set {
                this.dVSCheckRequiredField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public PersonalDetailsType PersonalDetails {
            get {
                return this.personalDetailsField;
            }
            set {
                this.personalDetailsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public ContactDetailsType ContactDetails {
            get {
                return this.contactDetailsField;
            }
            set {
                this.contactDetailsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DVSDocument", typeof(DVSDocumentType), Order=5)]
        [System.Xml.Serialization.XmlElementAttribute("NonDvsDocumentTypeId", typeof(int), Order=5)]
        [System.Xml.Serialization.XmlElementAttribute("NonDvsDocumentTypeOther", typeof(string), Order=5)]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://usi.gov.au/2015/ws")]
    public partial class CreateUSIType {
        
        private string orgCodeField;
        
        private string requestIdField;
        
        private ApplicationType applicationField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string OrgCode {
            get {
                return this.orgCodeField;
            }
            set {
                this.orgCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string RequestId {
            get {
                return this.requestIdField;
            }
            set {
                this.requestIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ApplicationType Application {
            get {
                return this.applicationField;
            }
            set {
                this.applicationField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://usi.gov.au/2015/ws")]
    public partial class ApplicationResponseType {
        
        private ApplicationResponseTypeResult resultField;
        
        private string uSIField;
        
        private ErrorType[] errorsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ApplicationResponseTypeResult Result {
            get {
                return this.resultField;
            }
            set {
                this.resultField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string USI {
            get {
                return this.uSIField;
            }
            set {
                this.uSIField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=2)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Error", IsNullable=false)]
        public ErrorType[] Errors {
            get {
                return this.errorsField;
            }
            set {
                this.errorsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://usi.gov.au/2015/ws")]
    public partial class CreateUSIResponseType {
        
        private ApplicationResponseType applicationField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ApplicationResponseType Application {
            get {
                return this.applicationField;
            }
            set {
                this.applicationField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://usi.gov.au/2015/ws")]
    public partial class VerifyUSIType {
        
        private string orgCodeField;
        
        private string uSIField;
        
        private string[] itemsField;
        
        private ItemsChoiceType3[] itemsElementNameField;
        
        private System.DateTime dateOfBirthField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string OrgCode {
            get {
                return this.orgCodeField;
            }
            set {
                this.orgCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string USI {
            get {
                return this.uSIField;
            }
            set {
                this.uSIField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FamilyName", typeof(string), Order=2)]
        [System.Xml.Serialization.XmlElementAttribute("FirstName", typeof(string), Order=2)]
        [System.Xml.Serialization.XmlElementAttribute("SingleName", typeof(string), Order=2)]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public string[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName", Order=3)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType3[] ItemsElementName {
            get {
                return this.itemsElementNameField;
            }
            set {
                this.itemsElementNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=4)]
        public System.DateTime DateOfBirth {
            get {
                return this.dateOfBirthField;
            }
            set {
                this.dateOfBirthField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://usi.gov.au/2015/ws")]
    public partial class VerifyUSIResponseType {
        
        private VerifyUSIResponseTypeUSIStatus uSIStatusField;
        
        private MatchResultType[] itemsField;
        
        private ItemsChoiceType4[] itemsElementNameField;
        
        private MatchResultType dateOfBirthField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public VerifyUSIResponseTypeUSIStatus USIStatus {
            get {
                return this.uSIStatusField;
            }
            set {
                this.uSIStatusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FamilyName", typeof(MatchResultType), Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("FirstName", typeof(MatchResultType), Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("SingleName", typeof(MatchResultType), Order=1)]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public MatchResultType[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName", Order=2)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType4[] ItemsElementName {
            get {
                return this.itemsElementNameField;
            }
            set {
                this.itemsElementNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public MatchResultType DateOfBirth {
            get {
                return this.dateOfBirthField;
            }
            set {
                this.dateOfBirthField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://usi.gov.au/2015/ws")]
    public partial class VerificationType {
        
        private int recordIdField;
        
        private string uSIField;
        
        private string[] itemsField;
        
        private ItemsChoiceType1[] itemsElementNameField;
        
        private System.DateTime dateOfBirthField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int RecordId {
            get {
                return this.recordIdField;
            }
            set {
                this.recordIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string USI {
            get {
                return this.uSIField;
            }
            set {
                this.uSIField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FamilyName", typeof(string), Order=2)]
        [System.Xml.Serialization.XmlElementAttribute("FirstName", typeof(string), Order=2)]
        [System.Xml.Serialization.XmlElementAttribute("SingleName", typeof(string), Order=2)]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public string[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName", Order=3)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType1[] ItemsElementName {
            get {
                return this.itemsElementNameField;
            }
            set {
                this.itemsElementNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=4)]
        public System.DateTime DateOfBirth {
            get {
                return this.dateOfBirthField;
            }
            set {
                this.dateOfBirthField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://usi.gov.au/2015/ws")]
    public partial class GetNonDvsDocumentTypesType {
        
        private string orgCodeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string OrgCode {
            get {
                return this.orgCodeField;
            }
            set {
                this.orgCodeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://usi.gov.au/2015/ws")]
    public partial class NonDvsDocumentTypeType {
        
        private int idField;
        
        private string documentTypeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string DocumentType {
            get {
                return this.documentTypeField;
            }
            set {
                this.documentTypeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://usi.gov.au/2015/ws")]
    public partial class GetNonDvsDocumentTypesResponseType {
        
        private NonDvsDocumentTypeType[] nonDvsDocumentTypesField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("NonDvsDocumentType", IsNullable=false)]
        public NonDvsDocumentTypeType[] NonDvsDocumentTypes {
            get {
                return this.nonDvsDocumentTypesField;
            }
            set {
                this.nonDvsDocumentTypesField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://usi.gov.au/2015/ws")]
    public partial class BulkUploadType {
        
        private string orgCodeField;
        
        private string requestIdField;
        
        private int noOfApplicationsField;
        
        private ApplicationType[] applicationsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string OrgCode {
            get {
                return this.orgCodeField;
            }
            set {
                this.orgCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string RequestId {
            get {
                return this.requestIdField;
            }
            set {
                this.requestIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int NoOfApplications {
            get {
                return this.noOfApplicationsField;
            }
            set {
                this.noOfApplicationsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=3)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Application", IsNullable=false)]
        public ApplicationType[] Applications {
            get {
                return this.applicationsField;
            }
            set {
                this.applicationsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://usi.gov.au/2015/ws")]
    public partial class BulkVerifyUSIType {
        
        private string orgCodeField;
        
        private int noOfVerificationsField;
        
        private VerificationType[] verificationsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string OrgCode {
            get {
                return this.orgCodeField;
            }
            set {
                this.orgCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int NoOfVerifications {
            get {
                return this.noOfVerificationsField;
            }
            set {
                this.noOfVerificationsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=2)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Verification", IsNullable=false)]
        public VerificationType[] Verifications {
            get {
                return this.verificationsField;
            }
            set {
                this.verificationsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://usi.gov.au/2015/ws")]
    public partial class BulkUploadResponseType {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://usi.gov.au/2015/ws")]
    public partial class BulkVerifyUSIResponseType {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://usi.gov.au/2015/ws")]
    public partial class BulkUploadRetrieveType {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://usi.gov.au/2015/ws")]
    public partial class BulkUploadRetrieveResponseType {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://usi.gov.au/2015/ws")]
    public partial class UpdateUSIContactDetailsType {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://usi.gov.au/2015/ws")]
    public partial class UpdateUSIContactDetailsResponseType {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://usi.gov.au/2015/ws")]
    public partial class UpdateUSIPersonalDetailsType {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://usi.gov.au/2015/ws")]
    public partial class UpdateUSIPersonalDetailsResponseType {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class CreateUSIRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://usi.gov.au/2015/ws", Order=0)]
        public USIV2.USIservice.CreateUSIType CreateUSI;
        
        public CreateUSIRequest() {
        }
        
        public CreateUSIRequest(USIV2.USIservice.CreateUSIType CreateUSI) {
            this.CreateUSI = CreateUSI;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class CreateUSIResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="CreateUSIResponse", Namespace="http://usi.gov.au/2015/ws", Order=0)]
        public USIV2.USIservice.CreateUSIResponseType CreateUSIResponse1;
        
        public CreateUSIResponse() {
        }
        
        public CreateUSIResponse(USIV2.USIservice.CreateUSIResponseType CreateUSIResponse1) {
            this.CreateUSIResponse1 = CreateUSIResponse1;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class VerifyUSIRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://usi.gov.au/2015/ws", Order=0)]
        public USIV2.USIservice.VerifyUSIType VerifyUSI;
        
        public VerifyUSIRequest() {
        }
        
        public VerifyUSIRequest(USIV2.USIservice.VerifyUSIType VerifyUSI) {
            this.VerifyUSI = VerifyUSI;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class VerifyUSIResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="VerifyUSIResponse", Namespace="http://usi.gov.au/2015/ws", Order=0)]
        public USIV2.USIservice.VerifyUSIResponseType VerifyUSIResponse1;
        
        public VerifyUSIResponse() {
        }
        
        public VerifyUSIResponse(USIV2.USIservice.VerifyUSIResponseType VerifyUSIResponse1) {
            this.VerifyUSIResponse1 = VerifyUSIResponse1;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetNonDvsDocumentTypesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://usi.gov.au/2015/ws", Order=0)]
        public USIV2.USIservice.GetNonDvsDocumentTypesType GetNonDvsDocumentTypes;
        
        public GetNonDvsDocumentTypesRequest() {
        }
        
        public GetNonDvsDocumentTypesRequest(USIV2.USIservice.GetNonDvsDocumentTypesType GetNonDvsDocumentTypes) {
            this.GetNonDvsDocumentTypes = GetNonDvsDocumentTypes;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetNonDvsDocumentTypesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetNonDvsDocumentTypesResponse", Namespace="http://usi.gov.au/2015/ws", Order=0)]
        public USIV2.USIservice.GetNonDvsDocumentTypesResponseType GetNonDvsDocumentTypesResponse1;
        
        public GetNonDvsDocumentTypesResponse() {
        }
        
        public GetNonDvsDocumentTypesResponse(USIV2.USIservice.GetNonDvsDocumentTypesResponseType GetNonDvsDocumentTypesResponse1) {
            this.GetNonDvsDocumentTypesResponse1 = GetNonDvsDocumentTypesResponse1;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class BulkUploadRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://usi.gov.au/2015/ws", Order=0)]
        public USIV2.USIservice.BulkUploadType BulkUpload;
        
        public BulkUploadRequest() {
        }
        
        public BulkUploadRequest(USIV2.USIservice.BulkUploadType BulkUpload) {
            this.BulkUpload = BulkUpload;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class BulkUploadResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="BulkUploadResponse", Namespace="http://usi.gov.au/2015/ws", Order=0)]
        public USIV2.USIservice.BulkUploadResponseType BulkUploadResponse1;
        
        public BulkUploadResponse() {
        }
        
        public BulkUploadResponse(USIV2.USIservice.BulkUploadResponseType BulkUploadResponse1) {
            this.BulkUploadResponse1 = BulkUploadResponse1;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class BulkVerifyUSIRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://usi.gov.au/2015/ws", Order=0)]
        public USIV2.USIservice.BulkVerifyUSIType BulkVerifyUSI;
        
        public BulkVerifyUSIRequest() {
        }
        
        public BulkVerifyUSIRequest(USIV2.USIservice.BulkVerifyUSIType BulkVerifyUSI) {
            this.BulkVerifyUSI = BulkVerifyUSI;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class BulkVerifyUSIResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="BulkVerifyUSIResponse", Namespace="http://usi.gov.au/2015/ws", Order=0)]
        public USIV2.USIservice.BulkVerifyUSIResponseType BulkVerifyUSIResponse1;
        
        public BulkVerifyUSIResponse() {
        }
        
        public BulkVerifyUSIResponse(USIV2.USIservice.BulkVerifyUSIResponseType BulkVerifyUSIResponse1) {
            this.BulkVerifyUSIResponse1 = BulkVerifyUSIResponse1;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class BulkUploadRetrieveRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://usi.gov.au/2015/ws", Order=0)]
        public USIV2.USIservice.BulkUploadRetrieveType BulkUploadRetrieve;
        
        public BulkUploadRetrieveRequest() {
        }
        
        public BulkUploadRetrieveRequest(USIV2.USIservice.BulkUploadRetrieveType BulkUploadRetrieve) {
            this.BulkUploadRetrieve = BulkUploadRetrieve;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class BulkUploadRetrieveResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="BulkUploadRetrieveResponse", Namespace="http://usi.gov.au/2015/ws", Order=0)]
        public USIV2.USIservice.BulkUploadRetrieveResponseType BulkUploadRetrieveResponse1;
        
        public BulkUploadRetrieveResponse() {
        }
        
        public BulkUploadRetrieveResponse(USIV2.USIservice.BulkUploadRetrieveResponseType BulkUploadRetrieveResponse1) {
            this.BulkUploadRetrieveResponse1 = BulkUploadRetrieveResponse1;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class UpdateUSIContactDetailsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://usi.gov.au/2015/ws", Order=0)]
        public USIV2.USIservice.UpdateUSIContactDetailsType UpdateUSIContactDetails;
        
        public UpdateUSIContactDetailsRequest() {
        }
        
        public UpdateUSIContactDetailsRequest(USIV2.USIservice.UpdateUSIContactDetailsType UpdateUSIContactDetails) {
            this.UpdateUSIContactDetails = UpdateUSIContactDetails;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class UpdateUSIContactDetailsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="UpdateUSIContactDetailsResponse", Namespace="http://usi.gov.au/2015/ws", Order=0)]
        public USIV2.USIservice.UpdateUSIContactDetailsResponseType UpdateUSIContactDetailsResponse1;
        
        public UpdateUSIContactDetailsResponse() {
        }
        
        public UpdateUSIContactDetailsResponse(USIV2.USIservice.UpdateUSIContactDetailsResponseType UpdateUSIContactDetailsResponse1) {
            this.UpdateUSIContactDetailsResponse1 = UpdateUSIContactDetailsResponse1;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class UpdateUSIPersonalDetailsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://usi.gov.au/2015/ws", Order=0)]
        public USIV2.USIservice.UpdateUSIPersonalDetailsType UpdateUSIPersonalDetails;
        
        public UpdateUSIPersonalDetailsRequest() {
        }
        
        public UpdateUSIPersonalDetailsRequest(USIV2.USIservice.UpdateUSIPersonalDetailsType UpdateUSIPersonalDetails) {
            this.UpdateUSIPersonalDetails = UpdateUSIPersonalDetails;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class UpdateUSIPersonalDetailsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="UpdateUSIPersonalDetailsResponse", Namespace="http://usi.gov.au/2015/ws", Order=0)]
        public USIV2.USIservice.UpdateUSIPersonalDetailsResponseType UpdateUSIPersonalDetailsResponse1;
        
        public UpdateUSIPersonalDetailsResponse() {
        }
        
        public UpdateUSIPersonalDetailsResponse(USIV2.USIservice.UpdateUSIPersonalDetailsResponseType UpdateUSIPersonalDetailsResponse1) {
            this.UpdateUSIPersonalDetailsResponse1 = UpdateUSIPersonalDetailsResponse1;
        }
    }
}
