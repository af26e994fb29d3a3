/*
 * Stores trips for one company in SQLite through a single storage service on the base class's
 * connection. A trip matches an existing row when the company equals DefaultCompanyId and VoyageId
 * equals the trip Id; on a match the stored Uid is copied onto the new entity so UpdateItem
 * overwrites that row.
 */
using System.Collections.Generic;
using DorvaLin.App.Extensions;
using DorvaLin.App.Models.App;
using DorvaLin.App.Models.Entities;
using DorvaLin.App.Models.Extensions;
using DorvaLin.App.Services;
using DorvaLin.Models.Metiers.Missions;
using DorvaLin.Utility;

namespace DorvaLin.App.Managers
{
    public class TripManager : SQLiteStorageManagerBase
    {
        private readonly SQLiteStorageService<TripEntity> _storageTrip;

        /// <summary>
        /// Passes an empty user id to the base class; only the company id is given.
        /// </summary>
        public TripManager(string pCompId) : base(pCompId,"")
        {
            _storageTrip = new SQLiteStorageService<TripEntity>(sqlite);
        }

        /// <summary>
        /// Each trip goes through AddIfNotExists, so trips already stored are updated instead of
        /// inserted again.
        /// </summary>
        public void AddRange(IEnumerable<Trip> trips)
        {
            trips.ForEach(trip=>AddIfNotExists(trip));
        }

        /// <summary>
        /// Inserts without checking for an existing trip, unlike AddIfNotExists.
        /// </summary>
        public void Add(Trip tripApp)
        {
            _storageTrip.InsertItem(tripApp.ToEntity(DefaultCompanyId));
        }

        public void AddIfNotExists(Trip trip)
        {
            TripEntity tripEntity = _storageTrip.GetItem(ta => ta.CompanyId == DefaultCompanyId && ta.VoyageId == trip.Id);
            if (tripEntity is null) {
                _storageTrip.InsertItem(trip.ToEntity(DefaultCompanyId));
            } else {
                var newTripEntity = trip.ToEntity(DefaultCompanyId);
                newTripEntity.Uid = tripEntity.Uid;
                _storageTrip.UpdateItem(newTripEntity);
                XDebug.WriteLine("Trip Already Exists");
            }
        }

        /// <summary>
        /// When no row matches, UpdateItem is still called, with the Uid that ToEntity produced.
        /// </summary>
        public void Update(Trip trip)
        {
            var newTripEntity = trip.ToEntity(DefaultCompanyId);
            TripEntity tripEntity = _storageTrip.GetItem(ta => ta.CompanyId == DefaultCompanyId && ta.VoyageId == trip.Id);
            if (tripEntity != null)
                newTripEntity.Uid = tripEntity.Uid;
            _storageTrip.UpdateItem(newTripEntity);
        }

        /// <summary>
        /// Deletes by the app model's Uid, the primary key set on insert.
        /// </summary>
        public void Delete(TripApp tripApp)
        {
            _storageTrip.DeleteItem(tripApp.Uid);
        }

        public List<TripApp> GetAll()
        {
            var lstTa = new List<TripApp>();
            _storageTrip.GetItems(ta => ta.CompanyId == DefaultCompanyId)
            .ForEach(te => lstTa.Add(te.ToTripApp()));
            return lstTa;
        }

        /// <summary>
        /// Removes trips of every company, not only DefaultCompanyId.
        /// </summary>
        public void Purge()
        {
            _storageTrip.DeleteAll();
        }
    }
}
