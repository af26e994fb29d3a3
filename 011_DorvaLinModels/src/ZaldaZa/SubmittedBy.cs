/*
 * Has the same five string members as Account and is the type of Approval.submittedBy.
 */
namespace DorvaLin.Models.ZaldaZa
{
    public class SubmittedBy
    {
        public string accountId { get; set; }
        public string accountNumber { get; set; }
        public string email { get; set; }
        public string name { get; set; }
        public string phoneNumber { get; set; }
    }
}
