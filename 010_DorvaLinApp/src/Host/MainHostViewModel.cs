/*
 * Declares a view model that holds no state and has only an empty constructor.
 */
namespace DorvaLin.App.Host
{
    internal class MainHostViewModel
    {
        public MainHostViewModel()
        {
        }
    }
}
