/*
 * Holds the signer's email and name, which Approval also keeps as two flat strings.
 */
namespace DorvaLin.Models.ZaldaZa
{
    public class SignedOnGlassBy
    {
        public string email { get; set; }
        public string name { get; set; }
    }
}
