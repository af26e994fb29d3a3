using System.Collections.Generic;

namespace DorvaLin.Models.Metiers.Wrappers
{
    /// <summary>
    /// Answer to posted events: the ids of the events the back end took, or only TaskResult when it
    /// gives no ids.
    /// </summary>
    public class EventResponseWrapper
    {
        public List<int> EventIds { get; set; }
        public bool TaskResult { get; set; }
    }
}
