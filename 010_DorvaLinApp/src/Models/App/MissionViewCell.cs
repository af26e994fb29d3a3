/*
 * Builds the bindable card for one mission in the missions list. The constructor copies
 * identifiers, dates and, for a MissionApp, the status. It works out whether calling, texting,
 * mailing and GPS are available from the contact and address, and sets the hazardous, memo and
 * security-document flags from the order. Each template container's items then pass through the
 * mission data model service, and the resulting texts go either to one of four text places or, as
 * their first value, to one of four icon places. The cell holds no commands of its own; each
 * command getter reads the current missions view model from the locator.
 */
using CommunityToolkit.Maui.Core.Extensions;
using Microsoft.Maui.Controls.Shapes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Serialization;
using System.Windows.Input;
using DorvaLin.App.Extensions;
using DorvaLin.App.Models.Enums;
using DorvaLin.App.Models.Templates;
using DorvaLin.App.Pages;
using DorvaLin.App.Services;
using DorvaLin.App.Services.Interfaces;
using DorvaLin.App.ViewModels.Locator;
using DorvaLin.Models.Interfaces;
using DorvaLin.Models.Metiers.Missions;
using DorvaLin.Models.Settings.Templates;
using DorvaLin.Models.Settings.Templates.Enums;
using DorvaLin.Utility;

namespace DorvaLin.App.Models.App
{
    public class MissionViewCell : BindableObject
    {
      
        public int Id { get; set; }
        public int MissionOrder { get; set; }
        public int TripId { get; set; }

        public DateTimeOffset DateStart { get; set; }
        public DateTimeOffset TripDateStart { get; set; }

        /// <summary>
        /// The constructor writes this field directly, so no change notification is raised during
        /// construction. After that, changes go through the Status setter.
        /// </summary>
        private EMissionStatus _Status;
        public string? CallingNumber { get; set; }
        /// <summary>
        /// CanSMS uses the same test, so calling and texting are always available together.
        /// </summary>
        public bool CanCall => !string.IsNullOrEmpty(CallingNumber);
        
        public bool CanSMS => !string.IsNullOrEmpty(CallingNumber);
        
        public string? MailingAddress { get; set; }
        
        public bool CanMail => !string.IsNullOrEmpty(MailingAddress);
        
        /// <summary>
        /// Location and GPSLocation are only set when the address has a non-zero latitude or
        /// longitude; otherwise both stay null and CanGPS is false.
        /// </summary>
        public DorvaLin.Models.Metiers.Missions.Location? Location { get; set; }
        public string? GPSLocation { get; set; }
        public bool CanGPS => !string.IsNullOrEmpty(GPSLocation);

        

        /// <summary>
        /// The getter resolves the command on every read, so a binding gets whatever the
        /// MissionsViewModel in the locator holds at that moment. Every cell returns the same
        /// command instance.
        /// </summary>
        public ICommand OnTapCommand
        {
            get
            {
                return ViewModelLocator.Instance.MissionsViewModel.OnTapMissionCommand;
            }
        }

        public ICommand OnReleaseCommand
        {
            get
            {
                return ViewModelLocator.Instance.MissionsViewModel.OnReleaseMissionCommand;
            }
        }

        public ICommand OnLongPressCommand
        {
            get
            {
                return ViewModelLocator.Instance.MissionsViewModel.OnLongPressCommand;
            }
        }

        public ICommand OnStartEventCommand
        {
            get
            {
                return ViewModelLocator.Instance.MissionsViewModel.OnStartEventCommand;
            }
        }

        public ICommand OnEndEventCommand
        {
            get
            {
                return ViewModelLocator.Instance.MissionsViewModel.OnEndEventCommand;
            }
        }

        public ICommand OnSelectItemCommand
        {
            get
            {
                return ViewModelLocator.Instance.MissionsViewModel.OnSelectItemCommand;
            }
        }

        /// <summary>
        /// The setter always raises PropertyChanged, even when the new value equals the old one.
        /// </summary>
        public EMissionStatus Status
        {
            get
            {
                return _Status;
            }
            set
            {
                _Status = value;
                this.OnPropertyChanged(nameof(Status));
            }
        }

        /// <summary>
        /// Built by fillinTemplates, which adds a space and the value of each text from every
        /// container. It starts as null, and appending to null in C# yields just the appended text.
        /// For example, the values "Paris" and "12:00" give " Paris 12:00".
        /// </summary>
        public string WordIndex { get; private set; }

        /// <summary>
        /// The constructor creates all four lists before filling them, so none of them is null
        /// after construction, even when the template is null or empty.
        /// </summary>
        public List<TemplatedText> CellTopLeft { get; set; }

        public List<TemplatedText> CellTopRight { get; set; }

        public List<TemplatedText> CellBottomLeft { get; set; }

        public List<TemplatedText> CellBottomRight { get; set; }
        public string IconTopLeft { get; set; }

        public string IconTopRight { get; set; }

        public string IconBottomLeft { get; set; }

        public string IconBottomRight { get; set; }

        public bool HasHazardous { get; set; }

        public bool HasMemo { get; set; }

        public bool HasSecurityDocument { get; set; }

        public DateTimeOffset UpdatedDate { get; set; }

        /// <summary>
        /// The constructor sets both flags to true, and no other code in this class changes them.
        /// </summary>
        public bool CanSeeStartEvent { get; set; }
        public bool CanSeeEndEvent { get; set; }

        private bool _isSelected;
        /// <summary>
        /// Like Status, the setter notifies on every assignment.
        /// </summary>
        public bool IsSelected
        {
            get => _isSelected;
            set
            {
                _isSelected = value;
                OnPropertyChanged(nameof(IsSelected));
            }
        }

        /// <summary>
        /// Fills the row from the mission, its trip and its order; each container of the template
        /// goes to the place of the card that its identifier names.
        /// </summary>
        public MissionViewCell(DisplayTemplate template, IMission missionSource, ITrip tripSource, ITransportationOrder orderSource)
        {
            Id = missionSource.Id;
            MissionOrder = missionSource.Order;
            TripId = missionSource.TripId;
            DateStart = missionSource.DateStart;
            // Without a trip, TripDateStart falls back to default(DateTimeOffset).
            TripDateStart = tripSource?.DateStart ?? default;
            // Only a MissionApp carries a status and update date. For any other IMission, both
            // keep the default values of their types.
            if (missionSource is MissionApp missionApp)
            {
                _Status = missionApp.Status;
                UpdatedDate = missionApp.UpdatedDate;
            }
            // The cell phone number is preferred, and the fixed phone number is used when it is
            // null or empty. When Contact is null, CallingNumber ends up null and CanCall is
            // false.
            CallingNumber = string.IsNullOrEmpty(missionSource.Contact?.CellPhoneNumber) ? missionSource.Contact?.PhoneNumber : missionSource.Contact.CellPhoneNumber;
            MailingAddress = missionSource.Contact?.EmailAddress;
            // Both coordinates must be zero for the address to count as having no position. For
            // example, a latitude of 0 with a longitude of 2.35 still gives a GPS location.
            if (missionSource.Address != null && (missionSource.Address.Latitude != 0 || missionSource.Address.Longitude != 0))
            {
                Location = new DorvaLin.Models.Metiers.Missions.Location { Latitude = missionSource.Address.Latitude, Longitude = missionSource.Address.Longitude };
                // The invariant culture keeps the decimal point regardless of device settings. For
                // example, 48.85 and 2.35 become "48.85,2.35" and not "48,85,2,35".
                GPSLocation = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", Location.Latitude, Location.Longitude);
            }
            // Either the order's hazardous flag or at least one hazardous product is enough. A
            // null order or a null list counts as false, because a null compared with > 0 is
            // false.
            HasHazardous = orderSource?.HasHazardousMaterials == true || orderSource?.HazardousProducts?.Count > 0;
            HasMemo = missionSource.Memo?.Count > 0 || orderSource?.Memo?.Count > 0;
            // Without an order, HasSecurityDocument stays false.
            if (orderSource != null)
            {
                checkSecurityDocument(missionSource, orderSource);
            }
            CanSeeStartEvent = true;
            CanSeeEndEvent = true;

            CellTopLeft = new List<TemplatedText>();
            CellTopRight = new List<TemplatedText>();
            CellBottomLeft = new List<TemplatedText>();
            CellBottomRight = new List<TemplatedText>();
            // The service is resolved once from the application's service provider and passed to
            // every container.
            var missionDataModelService = IPlatformApplication.Current.Services.GetService<IMissionDataModelService>();
            // Containers whose Items is null are skipped, and a null template or Containers list
            // leaves all four text lists empty. Containers that map to the same text place add
            // their texts in template order.
            template?.Containers?.Where(container => container.Items != null).ForEach(container =>
            {
                var texts = fillinTemplates(container.Items, missionSource, tripSource, orderSource, missionDataModelService);
                // The icon is the value of the first text, or null when the container produced no
                // text.
                string icon = texts.FirstOrDefault()?.Value;
                // Identifiers not listed below are ignored, but their values still went into
                // WordIndex. For an icon place, a later container replaces the icon set by an
                // earlier one.
                switch (container.Identifier)
                {
                    case ETemplateContainerOptions.TextTopLeft:
                    case ETemplateContainerOptions.TextTop:
                    case ETemplateContainerOptions.MissionDates:
                    case ETemplateContainerOptions.MISSION_DATESTART_START:
                        CellTopLeft.AddRange(texts); break;
                    case ETemplateContainerOptions.TextTopRight:
                    case ETemplateContainerOptions.MissionStep:
                    case ETemplateContainerOptions.MISSION_ADDRESS_NAME:
                        CellTopRight.AddRange(texts); break;
                    case ETemplateContainerOptions.TextBottomLeft:
                    case ETemplateContainerOptions.TextBottom:
                    case ETemplateContainerOptions.TextMiddleLeft:
                        CellBottomLeft.AddRange(texts); break;
                    case ETemplateContainerOptions.TextBottomRight:
                    case ETemplateContainerOptions.TextMiddleRight:
                    case ETemplateContainerOptions.MissionCustomValues:
                    case ETemplateContainerOptions.MISSION_INFORMATION:
                        CellBottomRight.AddRange(texts); break;
                    // Icon places take the first text, a mission type that the converters turn
                    // into the type's image and colour.
                    case ETemplateContainerOptions.IconTopLeft:
                    case ETemplateContainerOptions.IconMiddleLeft:
                    case ETemplateContainerOptions.DeelegationAffretement:
                    case ETemplateContainerOptions.MISSION_TITLE_TYPE:
                        IconTopLeft = icon; break;
                    case ETemplateContainerOptions.IconTopRight:
                    case ETemplateContainerOptions.IconMiddleRight:
                        IconTopRight = icon; break;
                    case ETemplateContainerOptions.IconBottomLeft:
                        IconBottomLeft = icon; break;
                    case ETemplateContainerOptions.IconBottomRight:
                        IconBottomRight = icon; break;
                }
            });
        }

        private void evaluateOptions(string options)
        {
            options.Split(',').ForEach((oneOption) =>
            {
                if (oneOption.ToLower().Contains("CanSeeStartEvent".ToLower()))
                {
                    try
                    {
                        bool.TryParse(oneOption.Split('=')[1], out var b);
                        if (!b)
                        {
                            CanSeeStartEvent = false;
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
            });
        }

        /// <summary>
        /// Sets HasSecurityDocument when the client has any security document ids, or when the
        /// first load or delivery whose Id equals the mission's OrderStepId has a third party with
        /// any. Each null along a chain ends that test as false. The method only ever sets the flag
        /// to true.
        /// </summary>
        private void checkSecurityDocument(IMission missionSource, ITransportationOrder orderSource)
        {
            if (orderSource.Client?.SecurityDocumentIds?.Count > 0 ||
                orderSource.Loads?.Find(load => load.Id == missionSource.OrderStepId)?.ThirdParty?.SecurityDocumentIds?.Count > 0 ||
                orderSource.Deliveries?.Find(deliv => deliv.Id == missionSource.OrderStepId)?.ThirdParty?.SecurityDocumentIds?.Count > 0)
            {
                HasSecurityDocument = true;

            }
        }

        /// <summary>
        /// Applies the template items to the mission, trip and order through the service and times
        /// that call with DateTime.Now, logging the elapsed milliseconds to the performance log. It
        /// then copies each applied item into a new TemplatedText. As a side effect, it appends
        /// each value to WordIndex, so calling it more than once grows the index again.
        /// </summary>
        private List<TemplatedText> fillinTemplates(List<TemplateItem> templateItems, IMission missionSource, ITrip tripSource, ITransportationOrder orderSource, IMissionDataModelService missionDataModelService)
        {
            XDebug.WriteLine($"DorvaLinDebug - MissionViewCell.fillinTemplates : templateItems:{templateItems.Count} - Mission/Trip/Order : {missionSource != null}/{tripSource != null}/{orderSource != null}");
            List<TemplatedText> completedTemplateList = new List<TemplatedText>();
            var dateBefore = DateTime.Now;
            var templateItems2 = missionDataModelService.GetAppliedTemplateItems(templateItems, missionSource, tripSource, orderSource, true);
            var dateAfter = DateTime.Now;
            LoggerService.Instance.LogPerf($"MissionViewCell : Time:{dateAfter.Subtract(dateBefore).TotalMilliseconds}ms");

            templateItems2.ForEach((oneTemplate) =>
            {
                completedTemplateList.Add(new TemplatedText()
                {
                    Value = oneTemplate.Value,
                    FontBold = oneTemplate.FontBold,
                    FontItalic = oneTemplate.FontItalic,
                    LineFeed = oneTemplate.LineFeed.Value,
                    ForegroundColor = oneTemplate.ForegroundColor,
                    BackgroundColor = oneTemplate.BackgroundColor,
                    Renderer = oneTemplate.Renderer
                });

                // Uses the applied value, so WordIndex holds the same text that is displayed.
                WordIndex += " " + oneTemplate.Value;
            });
            return completedTemplateList;
        }
    }
}
