/*
 * Credentials made of a user id, a gateway code and a password, all settable strings.
 */
namespace DorvaLin.Models.Interfaces
{
    public interface ICredential
    {
        string UserId { get; set; }
        string GatewayCode { get; set; }
        string Password { get; set; }
    }
}
