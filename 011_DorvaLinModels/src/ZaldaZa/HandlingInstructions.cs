/*
 * Holds a controlled-temperature flag and the temperature as free text rather than a number.
 */
namespace DorvaLin.Models.ZaldaZa
{
    public class HandlingInstructions
    {
        public bool controlledTemperature { get; set; }
        public string temperature { get; set; }
    }
}
