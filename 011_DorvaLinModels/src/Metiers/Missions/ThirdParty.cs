/*
 * A party with a code, a name and a list of security document ids.
 */
using System.Collections.Generic;

namespace DorvaLin.Models.Metiers.Missions
{
    public class ThirdParty
    {
        public string Code { get; set; }
        public string Name { get; set; }
        public List<string> SecurityDocumentIds { get; set; }
    }
}
