/*
 * Stores one scanned barcode within a scan event, linked by ScanEventId. It also holds the group
 * code, the time and position of the scan, and its events serialized into one string. WhenScanned
 * is nullable and has a paired long timestamp column.
 */
using System;
using DorvaLin.App.Models.Entities;
using static System.Net.Mime.MediaTypeNames;

namespace DorvaLin.App.Models.Entities
{
    public class ScanEventDetailEntity : EntityBase
    {
        public int ScanEventId { get; set; }

        public string Barcode { get; set; }

        public string GroupCode { get; set; }

        public DateTime? WhenScanned { get; set; }
        public long WhenScannedTimeStamp { get; set; }

        public string SerializedEvents { get; set; }

        public double Latitude{ get; set; }

        public double Longitude { get; set; }

        /// <summary>
        /// AddedOnFly, OrderId and MissionId are plain columns, and nothing in this class sets
        /// them.
        /// </summary>
        public bool AddedOnFly { get; set; }
        public int OrderId { get; set; }
        public int MissionId { get; set; }
    }
}
