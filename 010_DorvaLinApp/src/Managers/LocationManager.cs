/*
 * Stores device positions in SQLite as LocationEntity rows stamped with the manager's company and
 * user ids, converting to and from the Location model. Positions are inserted (optionally skipping
 * exact duplicates), flagged as archived in bulk, listed by that flag and deleted by age. Reads,
 * archiving and purges do not filter by company or user.
 */
using System.Linq.Expressions;
using DorvaLin.App.Services;
using DorvaLin.App.Services.Interfaces;
using DorvaLin.App.Models.Entities;
using Microsoft.Extensions.DependencyInjection;
using DorvaLin.App.Models.Extensions;
using DorvaLin.Models.Metiers.Missions;
using DorvaLin.Utility;
using DorvaLin.App.Models.Enums;
using DorvaLin.App.Extensions;

namespace DorvaLin.App.Managers
{
    public class LocationManager : SQLiteStorageManagerBase
    {
        private readonly SQLiteStorageService<LocationEntity> _storagePosition;

        public LocationManager(string pCompId, string pUserId) : base(pCompId, pUserId)
        {
            _storagePosition = new SQLiteStorageService<LocationEntity>(sqlite);
        }

        /// <summary>
        /// A duplicate needs equal latitude, equal longitude and a retrieval time in the same whole
        /// Unix second, so two readings at one spot within that second count as one.
        /// </summary>
        public void AddPositionIfNotExists(DorvaLin.Models.Metiers.Missions.Location position)
        {
            var retrievedDtTs = position.RetrievedDate.ToUnixTimeSeconds();
            var storedItem = _storagePosition.GetItem(loc => loc.Latitude == position.Latitude && loc.Longitude == position.Longitude && loc.RetrievedDateTimestamp == retrievedDtTs);
            if (storedItem != null)
            {
                return;
            }
            _storagePosition.InsertItem(position.ToEntity(DefaultCompanyId, DefaultUserId));
        }

        public void Add(DorvaLin.Models.Metiers.Missions.Location position)
        {
            _storagePosition.InsertItem(position.ToEntity(DefaultCompanyId, DefaultUserId));
        }

        public void DeletePosition(LocationEntity position)
        {
            _storagePosition.DeleteItem(position);
        }

        /// <summary>
        /// Deletes positions retrieved before now minus nbDays, compared in Unix seconds; nbDays 2
        /// removes anything older than 48 hours.
        /// </summary>
        public void Purge(double nbDays)
        {
            var ts = DateTimeOffset.Now.AddDays(-nbDays).ToUnixTimeSeconds();
            int nbRows = _storagePosition.DeleteWhere(mee => mee.RetrievedDateTimestamp < ts);
            if (nbRows > 0)
            {
                XDebug.WriteLine($"MissionEvent Purged ? {nbRows}");
            }
        }

        /// <summary>
        /// Issues one update per unarchived row.
        /// </summary>
        public void Archive()
        {
            _storagePosition.GetItems(loc => loc.Archived == false).ForEach(loc =>
            {
                loc.Archived = true;
                _storagePosition.UpdateItem(loc);
            });
        }

        public List<DorvaLin.Models.Metiers.Missions.Location> GetAll(bool isArchived = false)
        {
            var positions = new List<DorvaLin.Models.Metiers.Missions.Location>();
            _storagePosition.GetItems(loc => loc.Archived == isArchived).ForEach(drv => positions.Add(drv.ToLocation()));
            return positions;
        }
    }
}
