using System.Collections.Generic;
using DorvaLin.Models.Metiers.Referentiels;

namespace DorvaLin.Models.Metiers.Wrappers
{
    /// <summary>
    /// Entries of one reference list.
    /// </summary>
    public class ReferenceWrapper
    {
        public List<ReferenceBase> Data { get; set; }
    }
}
