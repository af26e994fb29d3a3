/*
 * Tells whether an order step is a Load (0) or a Delivery (1).
 */
namespace DorvaLin.App.Models.Entities
{
    public enum EOrderStepEntityType
    {
        Load,
        Delivery
    }
}
