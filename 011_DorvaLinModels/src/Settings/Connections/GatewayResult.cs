namespace DorvaLin.Models.Settings.Connections
{
    /// <summary>
    /// Answer of the gateway directory; no field of it is read yet.
    /// </summary>
    public class GatewayResult
    {
    }
}
