/*
 * Declares four GPS precision members, numbered 0 to 3 in declared order.
 */
namespace DorvaLin.Models.Metiers.Missions
{
    public enum EGPSPrecision
    {
        GeocodedThirdParty,
        ThirdParty,
        GeocodedAddress,
        Town
    }
}
