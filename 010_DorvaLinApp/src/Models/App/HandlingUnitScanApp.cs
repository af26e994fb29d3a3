/*
 * Adds change notification to a scanned handling unit so that bound views refresh. Each wrapped
 * setter stores the value and raises PropertyChanged only when the value differs from the current
 * one. WhenScanned also notifies for IsFlashed and ScannedDate, the two read-only properties
 * computed from it. Id and both computed properties are marked JsonIgnore, so they are not written
 * to JSON.
 */
using Newtonsoft.Json;
using System;
using System.ComponentModel;
using DorvaLin.Models.Metiers.Missions;

namespace DorvaLin.App.Models.App
{
    public class HandlingUnitScanApp : HandlingUnitScan, INotifyPropertyChanged
    {
        [JsonIgnore]
        public int Id { get; set; }

        private string _orderStepId;
        public string OrderStepId
        {
            get => _orderStepId;
            set
            {
                // Checking equality first means that setting an unchanged value raises no event
                // and does not refresh the bound views.
                if (_orderStepId != value)
                {
                    _orderStepId = value;
                    OnPropertyChanged(nameof(OrderStepId));
                }
            }
        }

        private string _orderNumber;
        public string OrderNumber
        {
            get => _orderNumber;
            set
            {
                if (_orderNumber != value)
                {
                    _orderNumber = value;
                    OnPropertyChanged(nameof(OrderNumber));
                }
            }
        }

        private string _eventName;
        public string EventName
        {
            get => _eventName;
            set
            {
                if (_eventName != value)
                {
                    _eventName = value;
                    OnPropertyChanged(nameof(EventName));
                }
            }
        }

        private DateTimeOffset? _whenScanned;
        public DateTimeOffset? WhenScanned
        {
            get => _whenScanned;
            set
            {
                if (_whenScanned != value)
                {
                    _whenScanned = value;
                    OnPropertyChanged(nameof(WhenScanned));
                    // IsFlashed and ScannedDate have no setters, so without these two calls,
                    // bindings to them would keep showing the values from before the scan.
                    OnPropertyChanged(nameof(IsFlashed));
                    OnPropertyChanged(nameof(ScannedDate));
                }
            }
        }

        // Computed properties
        [JsonIgnore]
        public bool IsFlashed => WhenScanned.HasValue;

        /// <summary>
        /// Formats the value with the general short date-and-time pattern "g" of the current
        /// culture. When nothing has been scanned the result is null, and IsFlashed is false.
        /// </summary>
        [JsonIgnore]
        public string ScannedDate => WhenScanned?.ToString("g");

        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
