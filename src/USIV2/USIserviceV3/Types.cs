// Contract types of the USI web service (2018) that the client code, the service interface and
// Reference.cs use, written in the generated style of the files beside them; only used members.
namespace USIV2.USIserviceV3 {
    using System.Xml.Serialization;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://usi.gov.au/2018/ws", IncludeInSchema=false)]
    public enum ItemsChoiceType3 {
        
        /// <remarks/>
        FamilyName,
        
        /// <remarks/>
        FirstName,
        
        /// <remarks/>
        SingleName,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://usi.gov.au/2018/ws", IncludeInSchema=false)]
    public enum ItemsChoiceType4 {
        
        /// <remarks/>
        FamilyName,
        
        /// <remarks/>
        FirstName,
        
        /// <remarks/>
        SingleName,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://usi.gov.au/2018/ws", IncludeInSchema=false)]
    public enum ItemsChoiceType5 {
        
        /// <remarks/>
        FamilyName,
        
        /// <remarks/>
        FirstName,
        
        /// <remarks/>
        MiddleName,
        
        /// <remarks/>
        SingleName,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://usi.gov.au/2018/ws")]
    public enum VerifyUSIResponseTypeUSIStatus {
        
        /// <remarks/>
        Valid,
        
        /// <remarks/>
        Invalid,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://usi.gov.au/2018/ws")]
    public enum MatchResultType {
        
        /// <remarks/>
        Match,
        
        /// <remarks/>
        NoMatch,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://usi.gov.au/2018/ws")]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://usi.gov.au/2018/ws")]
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://usi.gov.au/2018/ws")]
    public enum PersonalDetailsTypeGender {
        
        /// <remarks/>
        F,
        
        /// <remarks/>
        M,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://usi.gov.au/2018/ws")]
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://usi.gov.au/2018/ws")]
    public enum PersonalDetailsUpdateTypeGender {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://usi.gov.au/2018/ws")]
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://usi.gov.au/2018/ws")]
    public enum UpdateUSIContactDetailsResponseTypeResult {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://usi.gov.au/2018/ws")]
    public enum UpdateUSIPersonalDetailsResponseTypeResult {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://usi.gov.au/2018/ws")]
    public enum UpdateUSIPersonalDetailsResponseTypeIdentityDocumentVerified {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://usi.gov.au/2018/ws")]
    public enum UpdateUSIPersonalDetailsTypePersonalDetailsModifier {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://usi.gov.au/2018/ws")]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://usi.gov.au/2018/ws")]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://usi.gov.au/2018/ws")]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://usi.gov.au/2018/ws")]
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
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DriversLicenceDocumentType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MedicareDocumentType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PassportDocumentType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VisaDocumentType))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://usi.gov.au/2018/ws")]
    public abstract partial class DVSDocumentType {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://usi.gov.au/2018/ws")]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://usi.gov.au/2018/ws")]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://usi.gov.au/2018/ws")]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://usi.gov.au/2018/ws")]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://usi.gov.au/2018/ws")]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://usi.gov.au/2018/ws")]
    public partial class PersonalDetailsType {
        
        private string[] itemsField;
        
        private ItemsChoiceType[] itemsElementNameField;
        
        private System.DateTime dateOfBirthField;
        
        private PersonalDetailsTypeGender genderField;
        
        private string townCityOfBirthField;
        
        private string countryOfBirthCodeField;
        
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
        public string CountryOfBirthCode {
            get {
                return this.countryOfBirthCodeField;
            }
            set {
                this.countryOfBirthCodeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://usi.gov.au/2018/ws")]
    public partial class ContactDetailsType {
        
        private string countryOfResidenceCodeField;
        
        private string emailAddressField;
        
        private PhoneType phoneField;
        
        private object itemField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string CountryOfResidenceCode {
            get {
                return this.countryOfResidenceCodeField;
            }
            set {
                this.countryOfResidenceCodeField = value;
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://usi.gov.au/2018/ws")]
    public partial class ApplicationType {
        
        private string applicationIdField;
        
        private string userReferenceField;
        
        private bool dVSCheckRequiredField;
        
        private PersonalDetailsType personalDetailsField;
        
        private ContactDetailsType contactDetailsField;
        
        private DVSDocumentType dVSDocumentField;
        
        private int nonDvsDocumentTypeIdField;
        
        private bool nonDvsDocumentTypeIdSpecifiedField;
        
        private string nonDvsDocumentTypeOtherField;
        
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
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public DVSDocumentType DVSDocument {
            get {
                return this.dVSDocumentField;
            }
            set {
                this.dVSDocumentField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public int NonDvsDocumentTypeId {
            get {
                return this.nonDvsDocumentTypeIdField;
            }
            set {
                this.nonDvsDocumentTypeIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NonDvsDocumentTypeIdSpecified {
            get {
                return this.nonDvsDocumentTypeIdSpecifiedField;
            }
            set {
                this.nonDvsDocumentTypeIdSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string NonDvsDocumentTypeOther {
            get {
                return this.nonDvsDocumentTypeOtherField;
            }
            set {
                this.nonDvsDocumentTypeOtherField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://usi.gov.au/2018/ws")]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://usi.gov.au/2018/ws")]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://usi.gov.au/2018/ws")]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://usi.gov.au/2018/ws")]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://usi.gov.au/2018/ws")]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://usi.gov.au/2018/ws")]
    public partial class PersonalDetailsLocateType {
        
        private string firstNameField;
        
        private string middleNameField;
        
        private string familyNameField;
        
        private string singleNameField;
        
        private System.DateTime dateOfBirthField;
        
        private PersonalDetailsLocateTypeGender genderField;
        
        private string townCityOfBirthField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string FirstName {
            get {
                return this.firstNameField;
            }
            set {
                this.firstNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string MiddleName {
            get {
                return this.middleNameField;
            }
            set {
                this.middleNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string FamilyName {
            get {
                return this.familyNameField;
            }
            set {
                this.familyNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string SingleName {
            get {
                return this.singleNameField;
            }
            set {
                this.singleNameField = value;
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public PersonalDetailsLocateTypeGender Gender {
            get {
                return this.genderField;
            }
            set {
                this.genderField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string TownCityOfBirth {
            get {
                return this.townCityOfBirthField;
            }
            set {
                this.townCityOfBirthField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://usi.gov.au/2018/ws")]
    public partial class ContactDetailsLocateType {
        
        private string countryOfResidenceCodeField;
        
        private string emailAddressField;
        
        private PhoneType phoneField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string CountryOfResidenceCode {
            get {
                return this.countryOfResidenceCodeField;
            }
            set {
                this.countryOfResidenceCodeField = value;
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://usi.gov.au/2018/ws")]
    public partial class LocateUSIType {
        
        private string orgCodeField;
        
        private string userReferenceField;
        
        private PersonalDetailsLocateType personalDetailsField;
        
        private ContactDetailsLocateType contactDetailsField;
        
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
        public PersonalDetailsLocateType PersonalDetails {
            get {
                return this.personalDetailsField;
            }
            set {
                this.personalDetailsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public ContactDetailsLocateType ContactDetails {
            get {
                return this.contactDetailsField;
            }
            set {
                this.contactDetailsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://usi.gov.au/2018/ws")]
    public partial class LocateUSIResponseType {
        
        private LocateResultType resultField;
        
        private string uSIField;
        
        private ErrorType[] errorsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public LocateResultType Result {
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://usi.gov.au/2018/ws")]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://usi.gov.au/2018/ws")]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://usi.gov.au/2018/ws")]
    public partial class BulkUploadType {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://usi.gov.au/2018/ws")]
    public partial class BulkUploadResponseType {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://usi.gov.au/2018/ws")]
    public partial class BulkVerifyUSIType {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://usi.gov.au/2018/ws")]
    public partial class BulkVerifyUSIResponseType {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://usi.gov.au/2018/ws")]
    public partial class BulkUploadRetrieveType {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://usi.gov.au/2018/ws")]
    public partial class BulkUploadRetrieveResponseType {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://usi.gov.au/2018/ws")]
    public partial class GetCountriesType {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://usi.gov.au/2018/ws")]
    public partial class GetCountriesResponseType {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class CreateUSIRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://usi.gov.au/2018/ws", Order=0)]
        public USIV2.USIserviceV3.CreateUSIType CreateUSI;
        
        public CreateUSIRequest() {
        }
        
        public CreateUSIRequest(USIV2.USIserviceV3.CreateUSIType CreateUSI) {
            this.CreateUSI = CreateUSI;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class CreateUSIResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="CreateUSIResponse", Namespace="http://usi.gov.au/2018/ws", Order=0)]
        public USIV2.USIserviceV3.CreateUSIResponseType CreateUSIResponse1;
        
        public CreateUSIResponse() {
        }
        
        public CreateUSIResponse(USIV2.USIserviceV3.CreateUSIResponseType CreateUSIResponse1) {
            this.CreateUSIResponse1 = CreateUSIResponse1;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class VerifyUSIRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://usi.gov.au/2018/ws", Order=0)]
        public USIV2.USIserviceV3.VerifyUSIType VerifyUSI;
        
        public VerifyUSIRequest() {
        }
        
        public VerifyUSIRequest(USIV2.USIserviceV3.VerifyUSIType VerifyUSI) {
            this.VerifyUSI = VerifyUSI;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class VerifyUSIResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="VerifyUSIResponse", Namespace="http://usi.gov.au/2018/ws", Order=0)]
        public USIV2.USIserviceV3.VerifyUSIResponseType VerifyUSIResponse1;
        
        public VerifyUSIResponse() {
        }
        
        public VerifyUSIResponse(USIV2.USIserviceV3.VerifyUSIResponseType VerifyUSIResponse1) {
            this.VerifyUSIResponse1 = VerifyUSIResponse1;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class LocateUSIRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://usi.gov.au/2018/ws", Order=0)]
        public USIV2.USIserviceV3.LocateUSIType LocateUSI;
        
        public LocateUSIRequest() {
        }
        
        public LocateUSIRequest(USIV2.USIserviceV3.LocateUSIType LocateUSI) {
            this.LocateUSI = LocateUSI;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class LocateUSIResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="LocateUSIResponse", Namespace="http://usi.gov.au/2018/ws", Order=0)]
        public USIV2.USIserviceV3.LocateUSIResponseType LocateUSIResponse1;
        
        public LocateUSIResponse() {
        }
        
        public LocateUSIResponse(USIV2.USIserviceV3.LocateUSIResponseType LocateUSIResponse1) {
            this.LocateUSIResponse1 = LocateUSIResponse1;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class BulkUploadRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://usi.gov.au/2018/ws", Order=0)]
        public USIV2.USIserviceV3.BulkUploadType BulkUpload;
        
        public BulkUploadRequest() {
        }
        
        public BulkUploadRequest(USIV2.USIserviceV3.BulkUploadType BulkUpload) {
            this.BulkUpload = BulkUpload;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class BulkUploadResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="BulkUploadResponse", Namespace="http://usi.gov.au/2018/ws", Order=0)]
        public USIV2.USIserviceV3.BulkUploadResponseType BulkUploadResponse1;
        
        public BulkUploadResponse() {
        }
        
        public BulkUploadResponse(USIV2.USIserviceV3.BulkUploadResponseType BulkUploadResponse1) {
            this.BulkUploadResponse1 = BulkUploadResponse1;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class BulkVerifyUSIRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://usi.gov.au/2018/ws", Order=0)]
        public USIV2.USIserviceV3.BulkVerifyUSIType BulkVerifyUSI;
        
        public BulkVerifyUSIRequest() {
        }
        
        public BulkVerifyUSIRequest(USIV2.USIserviceV3.BulkVerifyUSIType BulkVerifyUSI) {
            this.BulkVerifyUSI = BulkVerifyUSI;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class BulkVerifyUSIResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="BulkVerifyUSIResponse", Namespace="http://usi.gov.au/2018/ws", Order=0)]
        public USIV2.USIserviceV3.BulkVerifyUSIResponseType BulkVerifyUSIResponse1;
        
        public BulkVerifyUSIResponse() {
        }
        
        public BulkVerifyUSIResponse(USIV2.USIserviceV3.BulkVerifyUSIResponseType BulkVerifyUSIResponse1) {
            this.BulkVerifyUSIResponse1 = BulkVerifyUSIResponse1;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class BulkUploadRetrieveRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://usi.gov.au/2018/ws", Order=0)]
        public USIV2.USIserviceV3.BulkUploadRetrieveType BulkUploadRetrieve;
        
        public BulkUploadRetrieveRequest() {
        }
        
        public BulkUploadRetrieveRequest(USIV2.USIserviceV3.BulkUploadRetrieveType BulkUploadRetrieve) {
            this.BulkUploadRetrieve = BulkUploadRetrieve;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class BulkUploadRetrieveResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="BulkUploadRetrieveResponse", Namespace="http://usi.gov.au/2018/ws", Order=0)]
        public USIV2.USIserviceV3.BulkUploadRetrieveResponseType BulkUploadRetrieveResponse1;
        
        public BulkUploadRetrieveResponse() {
        }
        
        public BulkUploadRetrieveResponse(USIV2.USIserviceV3.BulkUploadRetrieveResponseType BulkUploadRetrieveResponse1) {
            this.BulkUploadRetrieveResponse1 = BulkUploadRetrieveResponse1;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetCountriesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://usi.gov.au/2018/ws", Order=0)]
        public USIV2.USIserviceV3.GetCountriesType GetCountries;
        
        public GetCountriesRequest() {
        }
        
        public GetCountriesRequest(USIV2.USIserviceV3.GetCountriesType GetCountries) {
            this.GetCountries = GetCountries;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetCountriesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetCountriesResponse", Namespace="http://usi.gov.au/2018/ws", Order=0)]
        public USIV2.USIserviceV3.GetCountriesResponseType GetCountriesResponse1;
        
        public GetCountriesResponse() {
        }
        
        public GetCountriesResponse(USIV2.USIserviceV3.GetCountriesResponseType GetCountriesResponse1) {
            this.GetCountriesResponse1 = GetCountriesResponse1;
        }
    }
    
}
