/*
 * Event payload wrapping one MobileEventApp, set by the constructor and still settable afterwards.
 */
using DorvaLin.App.Models.App;

namespace DorvaLin.App.Models.Events
{
    public class MobileEventArgs : EventArgs
    {
        public MobileEventApp MobileEvent { get; set; }

        public MobileEventArgs(MobileEventApp mea)
        {
            MobileEvent = mea;
        }
    }
}
