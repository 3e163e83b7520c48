/*
 * Builds the request objects sent to the USI service, in three steps. First, one of the document
 * builders returns a concrete document typed as DVSDocumentType. Next, CreateApplication combines
 * that document with personal details, contact details and the DVS override choice into an
 * ApplicationType. Last, CreateUSIRequest wraps the application together with the organisation
 * code and request id. Every method is static and keeps no state, so each call builds fresh
 * objects.
 */
using USIV2.USIserviceV3;

namespace USIV3
{
    /// <summary>
    /// Static builders that wrap the 2018 service types into request objects, on the pattern of
    /// USIV2's RequestFactory, with the methods USIV3 calls.
    /// </summary>
    static class RequestFactory
    {
        public static CreateUSIRequest CreateUSIRequest(ApplicationType application, string organisationCode,
            string requestCode)
        {
            // RequestId is set here from requestCode, separately from the ApplicationId and
            // UserReference that CreateApplication fills in.
            var createUSIType = new CreateUSIType
            {
                OrgCode = organisationCode,
                RequestId = requestCode,
                Application = application
            };

            // The typed body is wrapped in the request message object that the service call takes.
            return new CreateUSIRequest(createUSIType);
        }

        /// <summary>
        /// The single-name branch is taken only when firstName is empty or all whitespace. An empty
        /// intAddress selects the national address, any other value the international one.
        /// </summary>
        public static ApplicationType CreateApplication(string firstName, string lastName, System.DateTime dateOfBirth,
            PersonalDetailsTypeGender gender, string emailAddress, string phoneNumber, string address,
            string postCode, StateListType state, string suburbTownCity, string countryOfRes,
            string ctryBirth, string cityBirth, string intAddress,
            DVSDocumentType document, string organisationCode, string requestCode,
            bool dvs_ovrd, int nonDVSdocType, string nonDVSdocDesc, string singleName)
        {
            // PART A Personal Details
            var personalDetails = new PersonalDetailsType
            {
                CountryOfBirthCode = ctryBirth,
                DateOfBirth = dateOfBirth,
                Gender = gender,
                TownCityOfBirth = cityBirth
            };
            // Items and ItemsElementName are parallel arrays: each element name tags the value at
            // the same position. So Items[0] is sent as FirstName and Items[1] as FamilyName, and
            // the two arrays must keep the same order and length.
            if (firstName.Trim() != "")
            {
                personalDetails.Items = new string[] { firstName, lastName };
                personalDetails.ItemsElementName = new ItemsChoiceType[] { ItemsChoiceType.FirstName, ItemsChoiceType.FamilyName };
            }
            else
            {
                // On this path only singleName is sent, and lastName is ignored.
                personalDetails.Items = new string[] { singleName };
                personalDetails.ItemsElementName = new ItemsChoiceType[] { ItemsChoiceType.SingleName };
            }

            // PART B Individual's contact details, NATIONAL or INTERNATIONAL
            var contactDetails = new ContactDetailsType
            {
                CountryOfResidenceCode = countryOfRes,
                EmailAddress = emailAddress,
                Phone = new PhoneType
                {
                    Mobile = phoneNumber
                }
            };
            // Item holds either a NationalAddressType or the international address string. On the
            // international path, address, postCode, state and suburbTownCity are not used.
            if (intAddress == "")
                contactDetails.Item = new NationalAddressType
                {
                    Address1 = address,
                    PostCode = postCode,
                    State = state,
                    SuburbTownCity = suburbTownCity
                };
            else
                contactDetails.Item = intAddress;

            // requestCode serves as both UserReference and ApplicationId. DVSCheckRequired is the
            // inverse of dvs_ovrd, so an override turns the document check off.
            var application = new ApplicationType
            {
                ContactDetails = contactDetails,
                DVSCheckRequired = !dvs_ovrd,
                PersonalDetails = personalDetails,
                UserReference = requestCode,
                ApplicationId = requestCode
            };

            // Without the override only the DVS document is sent; with it the non-DVS type, and
            // its description when the type is 1.
            if (!dvs_ovrd)
                application.DVSDocument = document;
            else
            {
                // The Specified flag must be set to true, otherwise XML serialization leaves the
                // integer id out of the message.
                application.NonDvsDocumentTypeId = nonDVSdocType;
                application.NonDvsDocumentTypeIdSpecified = true;
                if (nonDVSdocType == 1)
                    application.NonDvsDocumentTypeOther = nonDVSdocDesc;
            }
            return application;
        }

        public static DVSDocumentType BirthCert(string cert_no, System.DateTime dt_printed, System.DateTime dt_rego, string rego_no, StateListType st)
        {
            // Both date Specified flags are set, so both dates are always sent. RegistrationYear
            // is derived from the registration date's year, not passed in: a registration date in
            // 1990 gives "1990".
            return new BirthCertificateDocumentType
            {
                CertificateNumber = cert_no,
                DatePrinted = dt_printed,
                DatePrintedSpecified = true,
                RegistrationDate = dt_rego,
                RegistrationDateSpecified = true,
                RegistrationNumber = rego_no,
                RegistrationState = st,
                RegistrationYear = dt_rego.Year.ToString()
            };
        }

        /// <summary>
        /// Each document builder returns its concrete type as DVSDocumentType, so any of them can
        /// be passed as the document argument of CreateApplication.
        /// </summary>
        public static DVSDocumentType Visa(string ctry, string passpt)
        {
            return new VisaDocumentType
            {
                CountryOfIssue = ctry,
                PassportNumber = passpt
            };
        }

        public static DVSDocumentType Passport(string passportNo)
        {
            return new PassportDocumentType
            {
                DocumentNumber = passportNo
            };
        }

        /// <summary>
        /// The name is split across four lines of at most 27, 25, 23 and 21 characters.
        /// </summary>
        public static DVSDocumentType Medicare(string num, string name, string reference, MedicareDocumentTypeCardColour clr, string exp)
        {
            // The four lengths total 96 characters. A 30-character name gives a 27-character first
            // line, a 3-character second line and null third and fourth lines. Characters beyond
            // the 96th are dropped.
            var nameLines = SplitToLengths(name, new[] { 27, 25, 23, 21 });
            return new MedicareDocumentType
            {
                NameLine1 = nameLines[0],
                NameLine2 = nameLines[1],
                NameLine3 = nameLines[2],
                NameLine4 = nameLines[3],
                CardColour = clr,
                ExpiryDate = exp,
                IndividualRefNumber = reference,
                MedicareCardNumber = num
            };
        }

        public static DVSDocumentType DriversLicence(string dl_no, StateListType dl_state)
        {
            return new DriversLicenceDocumentType
            {
                LicenceNumber = dl_no,
                State = dl_state
            };
        }

        /// <summary>
        /// Splits a string into consecutive pieces of the given lengths; unused slots stay null.
        /// </summary>
        static string[] SplitToLengths(this string stringToSplit, int[] lengths)
        {
            // One slot per length, filled in order from the front of the string.
            string[] retVal = new string[lengths.Length];
            string balance = stringToSplit;
            // The loop stops when the lengths run out or the string is used up. An empty input
            // leaves every slot null.
            for (int i = 0; i < lengths.Length && balance.Length > 0; i++)
            {
                // A slot takes the shorter of its length and what remains. "ABCDEFG" with lengths
                // 3, 3, 3 gives "ABC", "DEF" and "G".
                int curLen = System.Math.Min(lengths[i], balance.Length);
                retVal[i] = balance.Substring(0, curLen);
                balance = balance.Substring(curLen);
            }
            return retVal;
        }
    }
}
