/*
 * Translates between the application's own codes and the USI service's enumerations and formats.
 * Short codes and list positions become indexes into fixed tables of gender, state and Medicare
 * card colour values. Text fields become dates, document-type ids, postcode checks and readable
 * match results. Gender takes two calls in order: genderToIndex first, then one of the two gender
 * lookups. The class keeps no state beyond its tables.
 */
using System;
using USIV2.USIservice;



namespace USIV2
{
    class USItypeConverter
    {

        // ------------------------------------------------------------------
        // _ GENDER
        // ------------------------------------------------------------------

        private string[] GALVILIO_GENDER = { "F", "M", "" };
        private PersonalDetailsTypeGender[] USI_GENDERS = { PersonalDetailsTypeGender.F, PersonalDetailsTypeGender.M };
        private PersonalDetailsLocateTypeGender[] USI_L_GENDERS = { PersonalDetailsLocateTypeGender.F, PersonalDetailsLocateTypeGender.M, PersonalDetailsLocateTypeGender.X };

        /// <summary>
        /// Lookup is exact and case-sensitive: "F" gives 0 and "M" gives 1, while "m", "X", "" or
        /// anything else gives 2.
        /// </summary>
        public int genderToIndex(string code) {
            int idx = Array.IndexOf(GALVILIO_GENDER, code);
            if (idx == -1) idx = 2;  // unknown
            return idx;
        }

        /// <summary>
        /// Only indexes 0 and 1 have entries here; index 2 exists only in the locate table, which
        /// adds X.
        /// </summary>
        public PersonalDetailsTypeGender genderToUSIGender(int idx) {
            return USI_GENDERS[idx];
        }

        public PersonalDetailsLocateTypeGender genderToUSILocateGender(int idx) {
            return USI_L_GENDERS[idx];
        }


        // ------------------------------------------------------------------
        // _ STATES
        // ------------------------------------------------------------------

        private StateListType[] USI_STATES = { StateListType.ACT, StateListType.NSW, StateListType.NT, StateListType.QLD, 
                                                StateListType.SA, StateListType.TAS, StateListType.VIC, StateListType.WA };

        // uses the StateList SortOrder index value
        public StateListType stateToUSIState(int idx) {
            // Positions follow the alphabetical table: 0 is ACT, 1 NSW, and so on up to 7 for WA.
            // Any index outside 0 to 7 throws IndexOutOfRangeException.
            return USI_STATES[idx];
        }



        // ------------------------------------------------------------------
        // _ NON DVS DOCS
        // ------------------------------------------------------------------

        public int NonDVSdocTypeID(string txt) {
            // Reads the number before the first dash. The substring stops one character short of
            // the dash to drop the space expected there. So "12 - Other" gives b = 3, the text
            // "12" and the result 12.
            int b = txt.IndexOf('-');
            txt = txt.Substring(0, b - 1);
            return int.Parse(txt.Trim());
        }


        // ------------------------------------------------------------------
        // _ iniDate
        // ------------------------------------------------------------------

        public DateTime iniDate(string s) {
            // Expects eight digits: the first four become the year, the next two the month and the
            // last two the day. Any other length falls back to 1 January 1900.
            if (s.Length != 8)
                return new DateTime(1900, 1, 1);
            return new DateTime(Convert.ToInt16(s.Substring(0, 4)), Convert.ToInt16(s.Substring(4, 2)), Convert.ToInt16(s.Substring(6, 2)));
        }


        /// <summary>
        /// True only for exactly four characters that parse as an int, so "2000" passes while "200"
        /// or "20a0" fail.
        /// </summary>
        public bool isValidPostcode(string aPcode) {
            if (aPcode == null) return false;
            if (aPcode.Length != 4) return false;
            int pc;
            return int.TryParse(aPcode, out pc);
        }



        // ------------------------------------------------------------------
        // _ MEDICARE CARD COLOUR
        // ------------------------------------------------------------------
        private MedicareDocumentTypeCardColour[] USI_MC_COLOUR = { MedicareDocumentTypeCardColour.Green, MedicareDocumentTypeCardColour.Blue, MedicareDocumentTypeCardColour.Yellow };

        /// <summary>
        /// Index 0 is Green, 1 is Blue and 2 is Yellow.
        /// </summary>
        public MedicareDocumentTypeCardColour colourToMedicareCardColour(int idx) {
            return USI_MC_COLOUR[idx];
        }


        // ------------------------------------------------------------------
        // _  LocateResultType -> human readable string
        // ------------------------------------------------------------------
        public string LocateResultTypeToString(LocateResultType lr)
        {
            // Any LocateResultType not tested here falls through to the generic message at the
            // end.
            if (lr == LocateResultType.Exact) return "Exact match.";
            else if (lr == LocateResultType.MultipleExact) return "Multiple matches found.";
            else if (lr == LocateResultType.MultipleNoContactMatch) return "Multiple matches found (no contact match).";
            else if (lr == LocateResultType.NoMatch) return "No matches found.";
            else if (lr == LocateResultType.NoIdenticalStrongPartial) return "No match found but strong partial match.";
            else if (lr == LocateResultType.SingleNoContactMatch) return "Match found but contacts do not match.";

            return "Unkown match result.";
        }


    }
}
