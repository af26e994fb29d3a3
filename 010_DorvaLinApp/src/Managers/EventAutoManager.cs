/*
 * Stores automatic event rows in SQLite, scoped by the company and user ids given to the
 * constructor. Rows are added, deleted, listed and looked up by mission id, and Update maps an
 * EventAutoApp back onto its stored row.
 */
using System.Linq.Expressions;
using DorvaLin.App.Services;
using DorvaLin.App.Services.Interfaces;
using DorvaLin.App.Models.Entities;
using DorvaLin.App.Models.App;
using DorvaLin.Utility;
using Microsoft.Extensions.DependencyInjection;
using DorvaLin.App.Extensions;
using DorvaLin.App.Models.Extensions;

namespace DorvaLin.App.Managers
{
    public class EventAutoManager: SQLiteStorageManagerBase
    {
        private readonly SQLiteStorageService<EventAutoEntity> _storageEventAuto;

        public EventAutoManager(string pCompId, string pUserId):base(pCompId, pUserId)
        {
            var sqlite = IPlatformApplication.Current.Services.GetService<ISqLiteService>();
            _storageEventAuto = new(sqlite);
        }

        public void Add(EventAutoEntity missionEvent)
        {
            _storageEventAuto.InsertItem(missionEvent);
        }

        public void DeleteMissionEvent(EventAutoEntity missionEvent)
        {
            _storageEventAuto.DeleteItem(missionEvent);
        }
        public void Purge()
        {
            _storageEventAuto.DeleteAll();
        }

        public List<EventAutoEntity> GetAll()
        {
            var lsEvent = new List<EventAutoEntity>();
            _storageEventAuto.GetItems().ForEach(e => lsEvent.Add(e));
            return lsEvent;
        }

        /// <summary>
        /// Returns the row for the mission, or null when there is none; rows of any company or user
        /// match.
        /// </summary>
        public EventAutoEntity GetByMission(int MissionId)
        {
            return _storageEventAuto.GetItem(evtauto => evtauto.MissionId == MissionId);
        }

        public bool HasEventForMission(int MissionId)
        {
            return _storageEventAuto.GetItem(evtauto => evtauto.MissionId == MissionId) != null;

        }

        /// <summary>
        /// Finds the row by company, user and a Uid equal to evtAutoApp.Id; when no row matches,
        /// nothing is written, so this never inserts. On a hit, the app model is converted with the
        /// stored Uid, so the update targets that row.
        /// </summary>
        public void Update(EventAutoApp evtAutoApp)
        {
            var missionStored = _storageEventAuto.GetItem(m => m.CompanyId == DefaultCompanyId && m.UserId == DefaultUserId && m.Uid == evtAutoApp.Id);
            if (missionStored != null)
            {
                EventAutoEntity me = evtAutoApp.ToEntity(DefaultCompanyId, DefaultUserId, missionStored.Uid);
                updateDb(me, missionStored);
            }
        }

        private void updateDb(EventAutoEntity newMe, EventAutoEntity storedMe)
        {
            int nb = _storageEventAuto.UpdateItem(newMe);
            XDebug.WriteLine($"Mission Already Exists. updated rows ? {nb}");
        }
    }
}
