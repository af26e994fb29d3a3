using System.Collections.Generic;
using DorvaLin.Models.Metiers.Referentiels;

namespace DorvaLin.Models.Metiers.Wrappers
{
    /// <summary>
    /// Trailers of the company.
    /// </summary>
    public class TrailerWrapper
    {
        public List<Trailer> Data { get; set; }
    }
}
