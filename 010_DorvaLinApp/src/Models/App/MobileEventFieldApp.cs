/*
 * Bindable field of a mobile event form. It adds a string Value, an untyped initial value, a .NET
 * field type and a title to MobileEventComplexField, each notifying when it changes.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using DorvaLin.Models.Metiers.Referentiels;

namespace DorvaLin.App.Models.App
{
    public class MobileEventFieldApp : MobileEventComplexField, INotifyPropertyChanged
    {
        public bool IsAddedOnFly
        {
            get; set;
        }

        private string _value;
        public string Value
        {
            get => _value;
            set
            {
                if (_value == value) return;
                _value = value;
                OnPropertyChanged();
            }
        }

        private object _initialvalue;
        public object InitialValue
        {
            get => _initialvalue;
            set
            {
                // For object, == compares references, so two separately boxed 5s count as
                // different and still notify.
                if (_initialvalue == value) return;
                _initialvalue = value;
                OnPropertyChanged();
            }
        }

        public List<MobileEventFieldApp> RenderedFields { get; set; }

        private Type _fieldType;
        public Type FieldType
        {
            get => _fieldType;
            set
            {
                if (_fieldType == value) return;
                _fieldType = value;
                OnPropertyChanged();
            }
        }

        private string _title;
        public string Title { 
            get => _title;
            set
            {
                if (_title == value) return;
                _title = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// The new modifier hides a member of the same name in MobileEventComplexField. Because the
        /// class lists INotifyPropertyChanged again, binding through the interface reaches this
        /// event, while code holding a base-typed reference reaches the hidden member.
        /// </summary>
        public new event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged([CallerMemberName] string name = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));

        }
    }
}
