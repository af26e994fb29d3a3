/*
 * Stores each mission's transport parameters in SQLite through one storage service built on the
 * base class's connection. Domain objects are converted to entities tagged with DefaultCompanyId
 * and keyed by mission Id. Insert-or-update looks up the existing row by company and mission and
 * copies its Uid onto the new entity, so the update overwrites that row instead of adding another.
 */
using DorvaLin.App.Extensions;
using DorvaLin.App.Models.App;
using DorvaLin.App.Models.Entities;
using DorvaLin.App.Models.Extensions;
using DorvaLin.App.Services;
using DorvaLin.Models.Metiers.Missions;
using DorvaLin.Utility;

namespace DorvaLin.App.Managers
{
    public class TransportParametersManager : SQLiteStorageManagerBase
    {
        private readonly SQLiteStorageService<TransportParametersEntity> _storageTransportParameters;

        /// <summary>
        /// pCompId and pUserId go to the base class, which provides sqlite and DefaultCompanyId.
        /// </summary>
        public TransportParametersManager(string pCompId,string pUserId) : base(pCompId,pUserId)
        {
            _storageTransportParameters = new SQLiteStorageService<TransportParametersEntity>(sqlite);

        }

        public void Add(TransportParameters transportParameters, Mission mission)
        {
            var transportParametersEntity = transportParameters.ToEntity(DefaultCompanyId);
            transportParametersEntity.MissionId = mission.Id;
            _storageTransportParameters.InsertItem(transportParametersEntity);
        }

        /// <summary>
        /// A missing row goes to Add; otherwise the new entity takes the found Uid so UpdateItem
        /// replaces the stored row for this company and mission.
        /// </summary>
        public void AddIfNotExists(TransportParameters transportParameters, Mission mission)
        {
            var me = _storageTransportParameters.GetItem(m => m.CompanyId == DefaultCompanyId && m.MissionId == mission.Id);
            if (me is null)
            {
                Add(transportParameters, mission);
                return;
            }
            var newMe = transportParameters.ToEntity(DefaultCompanyId);
            newMe.MissionId = mission.Id;
            newMe.Uid = me.Uid;
            if(newMe is not null)
                updateDb(newMe);
        }

        /// <summary>
        /// Does nothing when no row exists for this company and mission, unlike AddIfNotExists.
        /// </summary>
        public void Update(TransportParameters transportParameters, Mission mission)
        {
            var me = _storageTransportParameters.GetItem(m => m.CompanyId == DefaultCompanyId && m.MissionId == mission.Id);
            if (me is not null)
            {
                var newMe = transportParameters.ToEntity(DefaultCompanyId);
                newMe.MissionId = mission.Id;
                newMe.Uid = me.Uid;
                updateDb(newMe);
            }
        }

        /// <summary>
        /// Returns nothing to callers; the updated row count is only written to the debug log.
        /// </summary>
        private void updateDb(TransportParametersEntity newMe)
        {
            var nbRows = _storageTransportParameters.UpdateItem(newMe);
            XDebug.WriteLine($"Mission Already Exists. updated rows ? {nbRows}");
        }

        /// <summary>
        /// Rows are matched on MissionId only, with no company filter.
        /// </summary>
        public void Delete(TransportParameters trsParam, Mission mission)
        {
            _storageTransportParameters.DeleteItem(m => m.MissionId == mission.Id);
        }

        /// <summary>
        /// Returns null when no row matches this company and mission.
        /// </summary>
        public TransportParameters Get(Mission mission)
        {
            var targetMe = _storageTransportParameters.GetItem(m => m.CompanyId == DefaultCompanyId && m.MissionId == mission.Id);
            return targetMe is null ? null : targetMe.ToTransportParameters();
        }

    }
}
