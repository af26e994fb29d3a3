/*
 * Gathers a freight document's settings: flags that allow additions or skip steps, the signing
 * inspection settings for the signer and the counterparty, the available signing methods,
 * predefined comments and predefined returnable transport items. FreightDocument exposes an
 * instance as configuration. It also keeps its own allowRtiAddition, availableSigningMethods and
 * signingInspections at top level, separate from these.
 */
using System.Collections.Generic;

namespace DorvaLin.Models.ZaldaZa
{
    public class Configuration
    {
        public bool allowRtiAddition { get; set; }
        public bool allowGoodsItemAddition { get; set; }
        public SigningInspections signingInspections { get; set; }
        public CounterpartySigningInspections counterpartySigningInspections { get; set; }
        public AvailableSigningMethods availableSigningMethods { get; set; }
        /// <summary>
        /// excludedTransferTypes is a list of object, so its items carry no declared type.
        /// </summary>
        public List<object> excludedTransferTypes { get; set; }
        public List<string> predefinedComments { get; set; }
        public List<PredefinedReturnableTransportItem> predefinedReturnableTransportItems { get; set; }
        public bool allowRoleUpdateForCarrier { get; set; }
        public bool forceCarrierSoGSignature { get; set; }
        public bool skipFreightDocumentDetails { get; set; }
        public bool skipProofOfTransfer { get; set; }
        public bool blockSigningOnError { get; set; }
        public bool showFirstReference { get; set; }
    }
}
