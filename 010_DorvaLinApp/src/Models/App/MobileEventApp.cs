/*
 * Builds an editable, bindable copy of a MobileEvent for entering event data. The copy constructor
 * copies the code and requirements and presets the date and time to now with an empty comment. It
 * then fills AvailableFields, first with default Photos and Signature fields from
 * convertSpecificRequirements and then with one field per source field; image and signature fields
 * become png document fields. Comment, Signatory, Date, Time and Mileage raise PropertyChanged
 * only when the value actually changes, and PicturesDictionary holds the chosen images by field
 * code.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using DorvaLin.Models.Metiers.Referentiels;
using DorvaLin.Models.Metiers.Enums;
using DorvaLin.Models.Settings.Templates;

namespace DorvaLin.App.Models.App
{
    public class MobileEventApp: MobileEvent, INotifyPropertyChanged
    {
        List<MobileEventFieldApp> _availableFields { get; set; } = new List<MobileEventFieldApp>();

        /// <summary>
        /// The setter notifies only when a different list is assigned; Add or Remove on the current
        /// list raises nothing.
        /// </summary>
        public List<MobileEventFieldApp> AvailableFields {  
            get => _availableFields;
            set
            {
                if (_availableFields == value) return;
                _availableFields = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// The copy constructor does not fill this property.
        /// </summary>
        public List<MobileEventFieldTemplate> EventFieldTemplates { get; set; }

        #region Script evaluation Field Values

        private string _comment;
        public string Comment
        {
            get => _comment;
            set
            {
                if (_comment == value) return;
                _comment = value;
                OnPropertyChanged();
            }
        }

        private string _signatory;
        public string Signatory
        {
            get => _signatory;
            set
            {
                if (_signatory == value) return;
                _signatory = value;
                OnPropertyChanged();
            }
        }

        private DateTime? _date;
        public DateTime? Date
        {
            get => _date;
            set
            {
                if (_date == value) return;
                _date = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// TimeSpan compares by value, so assigning the same time of day raises nothing.
        /// </summary>
        private TimeSpan _time;
        public TimeSpan Time
        {
            get => _time;
            set
            {
                if (_time == value) return;
                _time = value;
                OnPropertyChanged();
            }
        }

        private int? _mileage;
        public int? Mileage
        {
            get => _mileage;
            set
            {
                if (_mileage == value) return;
                _mileage = value;
                OnPropertyChanged();
            }
        }

        #endregion

        // used to store selected pictures by user
        // index = code field, value List of byte[] image content
        public Dictionary<string, List<byte[]>> PicturesDictionary { get; set; } = new Dictionary<string, List<byte[]>>();

        /// <summary>
        /// Leaves AvailableFields empty and every value at its default.
        /// </summary>
        public MobileEventApp()
        {
        }

        /// <summary>
        /// The setters below run through OnPropertyChanged, but no handler can be attached yet
        /// while the object is being constructed.
        /// </summary>
        public MobileEventApp(MobileEvent me)
        {
            Code = me.Code;
            Label = me.Label;
            Type = me.Type;
            PictureNumber = me.PictureNumber;

            SignatureRequirement = me.SignatureRequirement;
            CommentRequirement = me.CommentRequirement;
            PictureRequirement = me.PictureRequirement;
            MileageRequirement = me.MileageRequirement;
            TimeRequirement = me.TimeRequirement;
            EndOfMission = me.EndOfMission;

            // Date and Time read the clock separately, so the time part may differ slightly from
            // the one in Date.
            Date = DateTime.Now;
            Time = DateTime.Now.TimeOfDay;
            Comment = string.Empty;

            // This call must follow the copy of PictureRequirement and SignatureRequirement above,
            // because it reads them from this object; called earlier, it would see the properties'
            // default values.
            convertSpecificRequirements(me);

            // Source fields are added after any defaults; a null source list adds nothing here.
            me.AvailableFields?.ForEach(availField =>
            {
                MobileEventFieldApp mefieldApp;
                if (availField.Type == ETypeField.IMG || availField.Type == ETypeField.SIGN) 
                {
                    mefieldApp = new MobileEventFieldDocumentApp()
                    {
                        DocumentExtension = "png",
                    };
                }
                else
                {
                    mefieldApp = new MobileEventFieldApp();
                }
                mefieldApp.FieldLabel = availField.FieldLabel;
                mefieldApp.FieldName = availField.FieldName;
                mefieldApp.Requirement = availField.Requirement;
                // Value always starts empty.
                mefieldApp.Value = string.Empty;
                mefieldApp.Template = availField.Template;
                mefieldApp.Type = availField.Type;
                mefieldApp.MaxNumber = availField.MaxNumber;
                mefieldApp.DataSource = availField.DataSource;
                mefieldApp.Link = availField.Link;
                AvailableFields.Add(mefieldApp);
            });


        }

        /// <summary>
        /// PropertyChanged Group
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// CallerMemberName fills name with the calling property, for example Mileage, so the
        /// setters pass no argument.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] string name = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));

        }

        /// <summary>
        /// Adds a default Photos or Signature field when the matching requirement is not Ignored
        /// and the source lists no field of that type. When the source AvailableFields is null,
        /// the default field is added for each requirement that is set.
        /// </summary>
        private void convertSpecificRequirements(MobileEvent me)
        {
            // Example: if PictureRequirement is not Ignored and the source has one IMG field, no
            // Photos default is added, and the constructor copies that IMG field instead. If the
            // source has no IMG field, a Photos field is added with MaxNumber taken from
            // PictureNumber.
            if(PictureRequirement != EMobileEventRequirement.Ignored)
            {
                if (me.AvailableFields == null || !me.AvailableFields.Exists(field => field.Type == ETypeField.IMG))
                {
                    AvailableFields.Add(new MobileEventFieldDocumentApp
                    {
                        FieldLabel = "Emargé",
                        FieldName = "Photos",
                        Requirement = PictureRequirement,
                        Type = ETypeField.IMG,
                        MaxNumber = me.PictureNumber,
                        DocumentExtension = "png",
                    });
                }
            }
            // The Signature default gets no MaxNumber, unlike Photos.
            if (SignatureRequirement != EMobileEventRequirement.Ignored)
            {
                if (me.AvailableFields == null || !me.AvailableFields.Exists(field => field.Type == ETypeField.SIGN))
                {
                    AvailableFields.Add(new MobileEventFieldDocumentApp
                    {
                        FieldLabel = "Signature",
                        FieldName = "Signature",
                        Requirement = SignatureRequirement,
                        DocumentExtension = "png",
                        Type = ETypeField.SIGN
                    });
                }
            }
        }
    }
}
