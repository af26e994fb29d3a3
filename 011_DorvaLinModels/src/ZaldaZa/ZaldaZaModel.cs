/*
 * Declares an empty class with no access modifier, which makes it internal to its assembly.
 */
namespace DorvaLin.Models.ZaldaZa
{
    class ZaldaZaModel
    {
    }
}
