/*
 * Describes an account by identifier, number, email, name and phone number, all strings, and is
 * the type of Approval.account.
 */
namespace DorvaLin.Models.ZaldaZa
{
    public class Account
    {
        public string accountId { get; set; }
        public string accountNumber { get; set; }
        public string email { get; set; }
        public string name { get; set; }
        public string phoneNumber { get; set; }
    }
}
