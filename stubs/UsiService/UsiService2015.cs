// Stand-in for the USI web service: the 2015 contract (USIV2.USIservice.IUSIService, used by
// USIV2). A thin class that maps the 2015 message types to the shared registry (UsiRegistry) and its
// answers back. USIV2 sends country names, not codes. The operations that no program calls throw
// NotSupportedException.
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.Threading.Tasks;
using USIV2.USIservice;

namespace UsiService
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class UsiService2015 : IUSIService
    {
        readonly UsiRegistry registry;

        public UsiService2015(UsiRegistry registry)
        {
            this.registry = registry;
        }

        public CreateUSIResponse CreateUSI(CreateUSIRequest request)
        {
            var application = request.CreateUSI == null ? null : request.CreateUSI.Application;
            if (application == null)
                application = new ApplicationType();
            var person = new UsiPerson();
            var personal = application.PersonalDetails;
            if (personal != null)
            {
                Mapping.SetNames(person, Mapping.Names(personal.Items, personal.ItemsElementName));
                person.DateOfBirth = personal.DateOfBirth;
                person.Gender = personal.Gender.ToString();
                person.TownOfBirth = personal.TownCityOfBirth;
                person.CountryOfBirth = personal.CountryOfBirth;
            }
            var contact = application.ContactDetails;
            if (contact != null)
            {
                person.CountryOfResidence = contact.CountryOfResidence;
                person.Email = contact.EmailAddress;
                person.Phone = contact.Phone == null ? null : contact.Phone.Mobile;
            }
            // The document choice: a DVS document, or a non-DVS type id and (for Other) its text.
            // Only the items sent arrive, so they are told apart by their type, not their place.
            var items = application.Items ?? new object[0];
            var document = items.OfType<DVSDocumentType>().FirstOrDefault();
            // The real service checks a DVS document's details with the Document Verification
            // Service. Here only the document's kind is kept, taken as its class name without
            // "DocumentType", and none of its details are read.
            string dvsDocument = document == null ? null : document.GetType().Name.Replace("DocumentType", "");
            int nonDvsTypeId = items.OfType<int>().FirstOrDefault();
            string nonDvsOther = items.OfType<string>().FirstOrDefault();

            var outcome = registry.Create(person, application.DVSCheckRequired, dvsDocument, nonDvsTypeId, nonDvsOther);
            return new CreateUSIResponse(new CreateUSIResponseType
            {
                Application = new ApplicationResponseType
                {
                    Result = Mapping.Same<ApplicationResponseTypeResult>(outcome.Result),
                    USI = outcome.Usi,
                    Errors = Errors(outcome.Errors)
                }
            });
        }

        public VerifyUSIResponse VerifyUSI(VerifyUSIRequest request)
        {
            var verify = request.VerifyUSI ?? new VerifyUSIType();
            var names = Mapping.Names(verify.Items, verify.ItemsElementName);
            var outcome = registry.Verify(verify.USI, names, verify.DateOfBirth);
            var response = new VerifyUSIResponseType
            {
                USIStatus = outcome.Valid ? VerifyUSIResponseTypeUSIStatus.Valid : VerifyUSIResponseTypeUSIStatus.Invalid,
                DateOfBirth = outcome.DateOfBirthMatch ? MatchResultType.Match : MatchResultType.NoMatch
            };
            if (outcome.Valid)
            {
                response.Items = outcome.NameMatches.Select(m => m ? MatchResultType.Match : MatchResultType.NoMatch).ToArray();
                response.ItemsElementName = names.Select(n => Mapping.Same<ItemsChoiceType4>(n.Key)).ToArray();
            }
            return new VerifyUSIResponse(response);
        }

        public LocateUSIResponse LocateUSI(LocateUSIRequest request)
        {
            var locate = request.LocateUSI ?? new LocateUSIType();
            var sought = new UsiPerson();
            var personal = locate.PersonalDetails;
            if (personal != null)
            {
                Mapping.SetNames(sought, Mapping.Names(personal.Items, personal.ItemsElementName));
                sought.DateOfBirth = personal.DateOfBirth;
                sought.Gender = personal.Gender.ToString();
                sought.TownOfBirth = personal.TownCityOfBirth;
                sought.CountryOfBirth = personal.CountryOfBirth;
            }
            var contact = locate.ContactDetails;
            if (contact != null)
            {
                sought.CountryOfResidence = contact.CountryOfResidence;
                sought.Email = contact.EmailAddress;
                sought.Phone = contact.Phone == null ? null : contact.Phone.Mobile;
            }
            var outcome = registry.Locate(sought);
            return new LocateUSIResponse(new LocateUSIResponseType
            {
                Result = Mapping.Same<LocateResultType>(outcome.Result),
                USI = outcome.Usi,
                Errors = Errors(outcome.Errors)
            });
        }

        public GetNonDvsDocumentTypesResponse GetNonDvsDocumentTypes(GetNonDvsDocumentTypesRequest request)
        {
            // The 2015 type has no SortOrder: the list is sent in sort order.
            return new GetNonDvsDocumentTypesResponse(new GetNonDvsDocumentTypesResponseType
            {
                NonDvsDocumentTypes = registry.NonDvsDocumentTypes().Select(t => new NonDvsDocumentTypeType
                {
                    Id = t.Id,
                    DocumentType = t.DocumentType
                }).ToArray()
            });
        }

        public Task<CreateUSIResponse> CreateUSIAsync(CreateUSIRequest request)
        {
            return Task.FromResult(CreateUSI(request));
        }

        public Task<VerifyUSIResponse> VerifyUSIAsync(VerifyUSIRequest request)
        {
            return Task.FromResult(VerifyUSI(request));
        }

        public Task<LocateUSIResponse> LocateUSIAsync(LocateUSIRequest request)
        {
            return Task.FromResult(LocateUSI(request));
        }

        public Task<GetNonDvsDocumentTypesResponse> GetNonDvsDocumentTypesAsync(GetNonDvsDocumentTypesRequest request)
        {
            return Task.FromResult(GetNonDvsDocumentTypes(request));
        }

        // Not called by the programs.
        public BulkUploadResponse BulkUpload(BulkUploadRequest request) { throw Mapping.NotCalled(); }
        /// <summary>
        /// These operations throw NotSupportedException, unlike the real USI service, whose
        /// contract defines them and which carries them out.
        /// </summary>
        public Task<BulkUploadResponse> BulkUploadAsync(BulkUploadRequest request) { throw Mapping.NotCalled(); }
        public BulkVerifyUSIResponse BulkVerifyUSI(BulkVerifyUSIRequest request) { throw Mapping.NotCalled(); }
        public Task<BulkVerifyUSIResponse> BulkVerifyUSIAsync(BulkVerifyUSIRequest request) { throw Mapping.NotCalled(); }
        public BulkUploadRetrieveResponse BulkUploadRetrieve(BulkUploadRetrieveRequest request) { throw Mapping.NotCalled(); }
        public Task<BulkUploadRetrieveResponse> BulkUploadRetrieveAsync(BulkUploadRetrieveRequest request) { throw Mapping.NotCalled(); }
        public UpdateUSIContactDetailsResponse UpdateUSIContactDetails(UpdateUSIContactDetailsRequest request) { throw Mapping.NotCalled(); }
        public Task<UpdateUSIContactDetailsResponse> UpdateUSIContactDetailsAsync(UpdateUSIContactDetailsRequest request) { throw Mapping.NotCalled(); }
        public UpdateUSIPersonalDetailsResponse UpdateUSIPersonalDetails(UpdateUSIPersonalDetailsRequest request) { throw Mapping.NotCalled(); }
        public Task<UpdateUSIPersonalDetailsResponse> UpdateUSIPersonalDetailsAsync(UpdateUSIPersonalDetailsRequest request) { throw Mapping.NotCalled(); }

        static ErrorType[] Errors(List<string> messages)
        {
            return messages.Count == 0 ? null : messages.Select(m => new ErrorType { Message = m }).ToArray();
        }
    }
}
