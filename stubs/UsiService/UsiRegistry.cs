// Stand-in for the USI web service: the registry and its rules, on plain values, shared by the
// contract classes (UsiService2015, UsiService2018). It keeps the people it has issued a USI to in
// memory while the process runs: create checks an application and issues a new USI (or finds the
// person already there), verify compares names and date of birth with the person held for a USI,
// locate searches by personal and contact details, and the non-DVS document types come from a data
// file.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UsiService
{
    /// <summary>A person as the registry holds them. Names are either first + family, or single.</summary>
    public class UsiPerson
    {
        public string Usi;
        public string FirstName;
        public string FamilyName;
        public string SingleName;
        public DateTime DateOfBirth;
        public string Gender;
        public string TownOfBirth;
        public string CountryOfBirth;
        public string CountryOfResidence;
        public string Email;
        public string Phone;
        public string Document;
    }

    public enum NameKind { FirstName, FamilyName, SingleName }

    public enum CreateResult { Success, Failure, MatchFound }

    /// <summary>Named as the contracts' LocateResultType members.</summary>
    public enum LocateResult { Exact, MultipleExact, MultipleNoContactMatch, NoMatch, NoIdenticalStrongPartial, SingleNoContactMatch }

    public class CreateOutcome
    {
        public CreateResult Result;
        public string Usi;
        public List<string> Errors = new List<string>();
    }

    public class VerifyOutcome
    {
        public bool Valid;
        public List<bool> NameMatches = new List<bool>();
        public bool DateOfBirthMatch;
    }

    public class LocateOutcome
    {
        public LocateResult Result;
        public string Usi;
        public List<string> Errors = new List<string>();
    }

    public class NonDvsDocumentTypeEntry
    {
        public int Id;
        public string DocumentType;
        public int SortOrder;
    }

    public class UsiRegistry
    {
        const string UsiCharacters = "ABCDEFGHJKLMNPQRSTUVWXYZ23456789";   // A-H J-N P-Z 2-9
        const int UsiLength = 10;

        readonly object gate = new object();
        readonly Dictionary<string, UsiPerson> people = new Dictionary<string, UsiPerson>();
        readonly Random random = new Random();
        readonly string documentTypesFile;

        public UsiRegistry(string documentTypesFile)
        {
            this.documentTypesFile = documentTypesFile;
        }

        /// <summary>
        /// Checks the application; with all details there, answers MatchFound with the USI of a person
        /// with the same names and date of birth, or stores the person under a new USI.
        /// The document is a DVS document (its kind in dvsDocument, null when none) when
        /// dvsCheckRequired, else a non-DVS document type id (0 when none) and, for Other, its text.
        /// </summary>
        public CreateOutcome Create(UsiPerson applicant, bool dvsCheckRequired, string dvsDocument,
            int nonDvsTypeId, string nonDvsOther)
        {
            var outcome = new CreateOutcome();
            CheckNames(applicant, outcome.Errors);
            if (applicant.DateOfBirth == DateTime.MinValue || applicant.DateOfBirth.Date == new DateTime(1900, 1, 1))
                outcome.Errors.Add("Date of birth is missing.");
            if (Blank(applicant.TownOfBirth))
                outcome.Errors.Add("Town or city of birth is missing.");
            if (Blank(applicant.Email) && Blank(applicant.Phone))
                outcome.Errors.Add("A phone number or an e-mail address is missing.");
            if (dvsCheckRequired)
            {
                if (dvsDocument == null)
                    outcome.Errors.Add("The identity document (DVS document) is missing.");
            }
            else if (nonDvsTypeId <= 0)
                outcome.Errors.Add("The non-DVS document type is missing.");
            else
            {
                var type = NonDvsDocumentTypes().FirstOrDefault(t => t.Id == nonDvsTypeId);
                if (type == null)
                    outcome.Errors.Add("The non-DVS document type " + nonDvsTypeId + " is unknown.");
                else if (type.Id == 1 && Blank(nonDvsOther))
                    outcome.Errors.Add("The description of the Other document type is missing.");
            }
            if (outcome.Errors.Count > 0)
            {
                outcome.Result = CreateResult.Failure;
                return outcome;
            }

            lock (gate)
            {
                var existing = people.Values.FirstOrDefault(p => SameNames(p, applicant)
                    && p.DateOfBirth.Date == applicant.DateOfBirth.Date);
                if (existing != null)
                {
                    outcome.Result = CreateResult.MatchFound;
                    outcome.Usi = existing.Usi;
                    return outcome;
                }
                applicant.Usi = NewUsi();
                applicant.Document = dvsCheckRequired ? dvsDocument
                    : "non-DVS " + nonDvsTypeId + (Blank(nonDvsOther) ? "" : " " + nonDvsOther.Trim());
                people.Add(applicant.Usi, applicant);
                outcome.Result = CreateResult.Success;
                outcome.Usi = applicant.Usi;
                return outcome;
            }
        }

        /// <summary>
        /// An unknown USI is not valid. For a known one, each name sent matches or not, in the order
        /// sent, against the person's name of that kind; and the date of birth (date part).
        /// </summary>
        public VerifyOutcome Verify(string usi, IList<KeyValuePair<NameKind, string>> names, DateTime dateOfBirth)
        {
            var outcome = new VerifyOutcome();
            UsiPerson person;
            lock (gate)
                people.TryGetValue(Normal(usi), out person);
            if (person == null)
                return outcome;
            outcome.Valid = true;
            foreach (var name in names)
            {
                string held = name.Key == NameKind.FirstName ? person.FirstName
                    : name.Key == NameKind.FamilyName ? person.FamilyName : person.SingleName;
                outcome.NameMatches.Add(!Blank(held) && Normal(held) == Normal(name.Value));
            }
            outcome.DateOfBirthMatch = person.DateOfBirth.Date == dateOfBirth.Date;
            return outcome;
        }

        /// <summary>
        /// Finds the people whose names, date of birth, gender and town of birth all match; among
        /// them, a contact match is the same e-mail address or phone number.
        /// </summary>
        public LocateOutcome Locate(UsiPerson sought)
        {
            var outcome = new LocateOutcome();
            List<UsiPerson> found;
            bool strongPartial;
            lock (gate)
            {
                found = people.Values.Where(p => SameNames(p, sought)
                    && p.DateOfBirth.Date == sought.DateOfBirth.Date
                    && Normal(p.Gender) == Normal(sought.Gender)
                    && Normal(p.TownOfBirth) == Normal(sought.TownOfBirth)).ToList();
                strongPartial = people.Values.Any(p => Normal(FamilyOrSingle(p)) == Normal(FamilyOrSingle(sought))
                    && p.DateOfBirth.Date == sought.DateOfBirth.Date);
            }
            bool anyContact = found.Any(p => ContactMatches(p, sought));
            if (found.Count == 1)
            {
                outcome.Usi = found[0].Usi;
                if (anyContact)
                    outcome.Result = LocateResult.Exact;
                else
                {
                    outcome.Result = LocateResult.SingleNoContactMatch;
                    outcome.Errors.Add("The contact details (e-mail address, phone number) do not match those held for this USI.");
                }
            }
            else if (found.Count > 1)
                outcome.Result = anyContact ? LocateResult.MultipleExact : LocateResult.MultipleNoContactMatch;
            else
                outcome.Result = strongPartial ? LocateResult.NoIdenticalStrongPartial : LocateResult.NoMatch;
            return outcome;
        }

        /// <summary>The data file's lines Id|DocumentType|SortOrder, in sort order.</summary>
        public List<NonDvsDocumentTypeEntry> NonDvsDocumentTypes()
        {
            var list = new List<NonDvsDocumentTypeEntry>();
            foreach (var line in File.ReadAllLines(documentTypesFile))
            {
                if (line.Trim() == "" || line.TrimStart().StartsWith("#"))
                    continue;
                var parts = line.Split('|');
                if (parts.Length != 3)
                    throw new FormatException(documentTypesFile + ": expected Id|DocumentType|SortOrder, got: " + line);
                list.Add(new NonDvsDocumentTypeEntry
                {
                    Id = int.Parse(parts[0].Trim()),
                    DocumentType = parts[1].Trim(),
                    SortOrder = int.Parse(parts[2].Trim())
                });
            }
            return list.OrderBy(t => t.SortOrder).ToList();
        }

        static void CheckNames(UsiPerson p, List<string> errors)
        {
            bool first = !Blank(p.FirstName), family = !Blank(p.FamilyName), single = !Blank(p.SingleName);
            if (single && (first || family))
                errors.Add("Give either a first and family name or a single name, not both.");
            else if (first && !family)
                errors.Add("The family name is missing.");
            else if (family && !first)
                errors.Add("The first name is missing.");
            else if (!single && !first)
                errors.Add("The name is missing: a first and family name, or a single name.");
        }

        static bool SameNames(UsiPerson a, UsiPerson b)
        {
            return Normal(a.FirstName) == Normal(b.FirstName) && Normal(a.FamilyName) == Normal(b.FamilyName)
                && Normal(a.SingleName) == Normal(b.SingleName);
        }

        static string FamilyOrSingle(UsiPerson p)
        {
            return Blank(p.FamilyName) ? p.SingleName : p.FamilyName;
        }

        static bool ContactMatches(UsiPerson held, UsiPerson sought)
        {
            return (!Blank(held.Email) && Normal(held.Email) == Normal(sought.Email))
                || (Digits(held.Phone) != "" && Digits(held.Phone) == Digits(sought.Phone));
        }

        string NewUsi()
        {
            string usi;
            do
            {
                var chars = new char[UsiLength];
                for (int i = 0; i < UsiLength; i++)
                    chars[i] = UsiCharacters[random.Next(UsiCharacters.Length)];
                usi = new string(chars);
            } while (people.ContainsKey(usi));
            return usi;
        }

        static bool Blank(string s)
        {
            return string.IsNullOrWhiteSpace(s);
        }

        /// <summary>Compared without regard to case and surrounding spaces; null as empty.</summary>
        static string Normal(string s)
        {
            return (s ?? "").Trim().ToUpperInvariant();
        }

        static string Digits(string s)
        {
            return new string((s ?? "").Where(char.IsDigit).ToArray());
        }
    }
}
