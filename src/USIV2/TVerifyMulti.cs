using System;

namespace USIV2
{
    // holds the data for sending multiple verifications
    //
    public struct TVerifyMulti
    {
        /// <summary>
        /// One row per student for a bulk verification request.
        /// </summary>
        public int cli_id;
        public string surname, given_names, single_name;
        public DateTime dob;
        public string usi;
    }
}
