/*
 * Field variant that holds binary content, such as images or a signature, as a list of byte arrays
 * along with a file extension.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using DorvaLin.Models.Metiers.Referentiels;

namespace DorvaLin.App.Models.App
{
    public class MobileEventFieldDocumentApp : MobileEventFieldApp, INotifyPropertyChanged
    {
        public string DocumentExtension
        {
            get;
            set;
        }

        private List<byte[]> _byteListValue;
        public List<byte[]> ByteListValue
        {
            get => _byteListValue;
            set
            {
                // Compares references, so editing the current list sends no notification.
                if (_byteListValue == value) return;
                _byteListValue = value;
                OnPropertyChanged();
            }
        }
    }
}
