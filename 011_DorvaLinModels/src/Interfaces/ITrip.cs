/*
 * Shape of a trip: an id, start and end times, and start and end addresses. Trip implements it.
 */
using System;
using DorvaLin.Models.Metiers.Missions;

namespace DorvaLin.Models.Interfaces
{
    public interface ITrip
    {
        int Id { get; set; }
        DateTimeOffset DateStart { get; set; }
        DateTimeOffset DateEnd { get; set; }
        FullAddress AddressStart { get; set; }
        FullAddress AddressEnd { get; set; }
    }
}
