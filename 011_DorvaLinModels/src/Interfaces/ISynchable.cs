/*
 * Anything that records a SyncDate; Mission, TransportationOrder and Trip implement it.
 */
using System;

namespace DorvaLin.Models.Interfaces
{
    public interface ISynchable
    {
        DateTimeOffset SyncDate { get; set; }
    }
}
