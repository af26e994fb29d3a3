/*
 * Pairs a subscription identifier with its callback URL, both as strings.
 */
namespace DorvaLin.Models.ZaldaZa
{
    public class Subscription
    {
        public string subscriptionId { get; set; }
        public string callbackUrl { get; set; }
    }
}
