/*
 * Holds the submitting account's identifier, name, email address and GLN code for
 * FreightDocument.submitter.
 */
namespace DorvaLin.Models.ZaldaZa
{
    public class Submitter
    {
        public string accountId { get; set; }
        public string name { get; set; }
        public string submittedAccountEmailAddress { get; set; }
        public string glnCode { get; set; }
    }
}
