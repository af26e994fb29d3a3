/*
 * Wraps one ContactSigner under the JSON key "signer".
 */
using Newtonsoft.Json;

namespace DorvaLin.Models.Metiers.Ecmr
{
    public class ContactSignerWrapper
    {
        [JsonProperty("signer")]
        public ContactSigner signer { get; set; }
    }

}
