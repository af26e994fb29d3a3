/*
 * Describes one container by number and type, with its verified gross mass as a double and the
 * mass unit kept in a separate string.
 */
namespace DorvaLin.Models.ZaldaZa
{
    public class Container
    {
        public string number { get; set; }
        public string type { get; set; }
        public double verifiedGrossMass { get; set; }
        public string verifiedGrossMassUnit { get; set; }
    }
}
