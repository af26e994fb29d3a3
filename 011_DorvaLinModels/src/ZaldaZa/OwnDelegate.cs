/*
 * Pairs a submitted account email address with a role string.
 */
namespace DorvaLin.Models.ZaldaZa
{
    public class OwnDelegate
    {
        public string submittedAccountEmailAddress { get; set; }
        public string role { get; set; }
    }
}
