/*
 * Holds the flags that choose which sections show during signing inspections, with the picture
 * rules in CommentsAndAttachmentsConfiguration. Configuration and FreightDocument both reference
 * this class, while CounterpartySigningInspections carries only showSeals.
 */
namespace DorvaLin.Models.ZaldaZa
{
    public class SigningInspections
    {
        public bool showCommentsAndAttachments { get; set; }
        public CommentsAndAttachmentsConfiguration commentsAndAttachmentsConfiguration { get; set; }
        public bool showGoods { get; set; }
        public bool showLicensePlates { get; set; }
        public bool showReferences { get; set; }
        public bool showRtis { get; set; }
        public bool showTimes { get; set; }
        /// <summary>
        /// Settings of the times section; their fields are not read.
        /// </summary>
        public TimesConfiguration timesConfiguration { get; set; }
        public bool showTemperatureControl { get; set; }
        public bool showSeals { get; set; }
        public bool showAddress { get; set; }
    }

}
