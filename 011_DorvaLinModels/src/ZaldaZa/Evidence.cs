/*
 * Bundles an evidence type, its attachments and the sign-on-glass signer for an Approval.
 */
using System.Collections.Generic;

namespace DorvaLin.Models.ZaldaZa
{
    public class Evidence
    {
        public string type { get; set; }
        public List<Attachment> attachments { get; set; }
        public SignedOnGlassBy signedOnGlassBy { get; set; }
    }
}
