/*
 * Records one approval on a freight document: the account and role that acted, the action taken,
 * the location, evidence or sign-on-glass details, and the times at which the client and the
 * server each created it.
 */
using System;

namespace DorvaLin.Models.ZaldaZa
{
    public class Approval
    {
        public Account account { get; set; }
        public string action { get; set; }
        public string approvalId { get; set; }
        public string approvalLinkId { get; set; }
        public string commitId { get; set; }
        /// <summary>
        /// Both creation times are non-nullable DateTime, so an unset one holds DateTime.MinValue
        /// rather than null.
        /// </summary>
        public DateTime createDateTimeClient { get; set; }
        public DateTime createDateTimeServer { get; set; }
        public bool declined { get; set; }
        public string driverName { get; set; }
        public Location location { get; set; }
        public string role { get; set; }
        public bool submitForFurtherInspection { get; set; }
        public SubmittedBy submittedBy { get; set; }
        public string type { get; set; }

        public Evidence evidence { get; set; }

        public string signOnGlassByEmail { get; set; }

        public string signOnGlassByName { get; set; }
    }
}
