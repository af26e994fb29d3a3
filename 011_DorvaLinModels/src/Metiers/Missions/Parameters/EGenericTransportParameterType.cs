/*
 * Declares five parameter value types with fixed codes zero to four.
 */
namespace DorvaLin.Models.Metiers.Missions.Parameters
{
    public enum EGenericTransportParameterType
    {
        /// <summary>
        /// Explicit values keep each code unchanged if the members are reordered.
        /// </summary>
        INTEGER = 0,
        DECIMAL = 1,
        DATETIME = 2,
        BOOLEAN = 3,
        STRING = 4
    }
}
