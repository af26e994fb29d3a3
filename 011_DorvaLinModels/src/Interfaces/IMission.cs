/*
 * Shape of a mission: ids linking it to a trip, a transport order and an order step, plus its
 * order, type, address, contact, time window, memo lines and custom values. Mission implements it.
 */
using System;
using System.Collections.Generic;
using DorvaLin.Models.Metiers.Enums;
using DorvaLin.Models.Metiers.Missions;
using DorvaLin.Models.Settings;

namespace DorvaLin.Models.Interfaces
{
    public interface IMission
    {
        int Id { get; set; }
        int TripId { get; set; }
        int TransportOrderId { get; set; }
        int OrderStepId { get; set; }
        string GroupCode { get; set; }
        int Order { get; set; }
        EMissionType Type { get; set; }
        bool? Deleted { get; set; }
        FullAddress Address { get; set; }
        Contact Contact { get; set; }
        DateTimeOffset DateStart { get; set; }
        DateTimeOffset DateEnd { get; set; }
        List<string> Memo { get; set; }
        List<string> CustomValues { get; set; }
    }
}
