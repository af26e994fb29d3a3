/*
 * Records one comment on a freight document: its author, creator name and role, text, event type,
 * location, attachments, and the times at which the client and the server created it.
 */
using System;
using System.Collections.Generic;

namespace DorvaLin.Models.ZaldaZa
{
    public class Comment
    {
        public string accountId { get; set; }
        public List<Attachment> attachments { get; set; }
        public string authorName { get; set; }
        public string commentId { get; set; }
        public string commitId { get; set; }
        /// <summary>
        /// Both creation times are non-nullable DateTime, so each holds DateTime.MinValue until it
        /// is set.
        /// </summary>
        public DateTime createDateTimeClient { get; set; }
        public DateTime createDateTimeServer { get; set; }
        public string eventType { get; set; }
        public string creatorName { get; set; }
        public string creatorRole { get; set; }
        public string text { get; set; }
        public Location location { get; set; }
    }
}
