/*
 * Name, email and phone number of a signer.
 */
namespace DorvaLin.Models.Metiers.Ecmr
{
    public class ContactSigner
    {
        public string Firstname { get; set; }
        public string LastName { get; set; }
        public string Email { get; set; }
        public string PhoneNumber { get; set; }
    }
}
