/*
 * Describes a named data source with two flags, one for showing its filter and one for allowing
 * refresh, and its key/value entries.
 */
using System.Collections.Generic;

namespace DorvaLin.App.Models.App
{
    public class DatasourceApp
    {
        public string Name { get; set; }

        public bool CanSeeFilter { get; set; }

        public bool CanRefresh { get; set; }

        /// <summary>
        /// Starts as an empty list, so a new instance never holds a null ListKeyVal.
        /// </summary>
        public List<IKeyValue> ListKeyVal { get; set; } = new List<IKeyValue>();


    }
}
