/*
 * Syncs missions into a SQLite table scoped by company and user, matched on MissionId. Each
 * mission's transport parameters are handed to a TransportParametersManager created per call with
 * the same ids. AddRange is the sync entry point: missions that pass the sanity check are
 * upserted, failing ones flagged Deleted are removed, and the rest are logged and skipped. GetAll
 * reattaches transport parameters to each mission it reads back.
 */
using System.Linq.Expressions;
using DorvaLin.App.Extensions;
using DorvaLin.App.Models.App;
using DorvaLin.App.Models.Entities;
using DorvaLin.App.Models.Enums;
using DorvaLin.App.Models.Extensions;
using DorvaLin.App.Services;
using DorvaLin.Utility;
using DorvaLin.Models.Metiers.Missions;

namespace DorvaLin.App.Managers;

public class MissionManager : SQLiteStorageManagerBase
{
    readonly SQLiteStorageService<MissionEntity> _storageMissions;
    public MissionManager(string pCompId, string pUserId) : base(pCompId, pUserId)
    {
        _storageMissions = new SQLiteStorageService<MissionEntity>(sqlite);
    }
    
    public void AddRange(IEnumerable<Mission> missions)
    {
        missions.ForEach(mission =>
        {
            if (MissionExtension.SanityCheck(mission))
            {
                AddIfNotExists(mission);
            }
            else 
            {
                if (mission.Deleted == true)
                {
                    Delete(mission);
                }
                else
                {
                    LoggerService.Instance.Log($"MissionManager-Mission {mission.Id} did not pass the sanity check. It has been skipped");
                }
            }
        });
    }
    
    public void Add(DorvaLin.Models.Metiers.Missions.Mission mission)
    {
        var me = mission.ToEntity(DefaultCompanyId, DefaultUserId);
        // ToEntity can return null. In that case no mission row is inserted, but the transport
        // parameters are still added when present.
        if (me != null)
        {
            _storageMissions.InsertItem(me);
        }
        if (mission.TransportParameters != null)
        {
            TransportParametersManager trsParamManager = new TransportParametersManager(DefaultCompanyId, DefaultUserId);
            trsParamManager.Add(mission.TransportParameters,mission);
        }
    }

    public void AddIfNotExists(Mission mission)
    {
        MissionEntity meExisting =
            _storageMissions.GetItem(m => m.CompanyId == DefaultCompanyId && 
                                          m.UserId == DefaultUserId && m.MissionId == mission.Id);
        if (meExisting == null)
        {
            Add(mission);
        }
        else
        {
            var newMe = mission.ToEntity(DefaultCompanyId, DefaultUserId, meExisting.Uid);
            if (newMe != null)
            {
                // The stored status is kept unless the incoming sync timestamp is strictly newer.
                // Stored 1000 and incoming 1000 keep the local status, while incoming 1001 takes
                // the incoming one.
                if (meExisting.SyncDateTimestamp >= newMe.SyncDateTimestamp)
                {
                    newMe.Status = meExisting.Status;
                }
                updateDb(newMe, meExisting);
                // Transport parameters are upserted here only when the mission entity mapped
                // successfully.
                if (mission.TransportParameters != null)
                {
                     TransportParametersManager trsParamManager = new TransportParametersManager(DefaultCompanyId, DefaultUserId);
                     trsParamManager.AddIfNotExists(mission.TransportParameters, mission);
                }
            }
        }
    }

    /// <summary>
    /// Matches on MissionId. When nothing matches, nothing is written, and unlike AddIfNotExists
    /// the app model's status is written without a timestamp comparison.
    /// </summary>
    public void Update(MissionApp missionApp)
    {
        MissionEntity meExisting =
            _storageMissions.GetItem(m => m.CompanyId == DefaultCompanyId && 
                                          m.UserId == DefaultUserId && m.MissionId == missionApp.Id);
        if (meExisting != null)
        {
            var newMe = missionApp.ToEntity(DefaultCompanyId, DefaultUserId, meExisting.Uid);
            updateDb(newMe, meExisting);
        }
    }

    /// <summary>
    /// newMe already carries the stored Uid, passed as ToEntity's third argument, so UpdateItem
    /// rewrites that row.
    /// </summary>
    void updateDb(MissionEntity newMe, MissionEntity storedMe)
    {
        int res = _storageMissions.UpdateItem(newMe);
        XDebug.WriteLine($"Mission Already Exists. updated rows ? {res}");
    }

    public void Delete(MissionApp missionApp)
    {
        // Deletes by row key using missionApp.Id. The Mission overload below instead matches
        // MissionId, with no company or user filter.
        _storageMissions.DeleteItem(missionApp.Id);
        if (missionApp.TransportParameters != null)
        {
            TransportParametersManager trsParamManager = new TransportParametersManager(DefaultCompanyId, DefaultUserId);
            trsParamManager.Delete(missionApp.TransportParameters, missionApp);
        }
    }
    
    public void Delete(Mission mission)
    {
        _storageMissions.DeleteItem(m => m.MissionId == mission.Id);
        if (mission.TransportParameters != null)
        {
            TransportParametersManager trsParamManager = new TransportParametersManager(DefaultCompanyId, DefaultUserId);
            trsParamManager.Delete(mission.TransportParameters, mission);
        }
    }

    /// <summary>
    /// Deletes this company and user's missions whose MissionId is absent from the list, except
    /// Finished ones. With stored 1, 2 and 3 (3 Finished) and input {1}, only 2 is removed; an
    /// empty input removes every unfinished mission. Transport parameters are left untouched.
    /// </summary>
    public void DeleteAllBut(IEnumerable<Mission> missions)
    {
        List<int> missIdList = new List<int>();
        missions.ForEach(mission =>
        {
            missIdList.Add(mission.Id);
        });
        int res = _storageMissions.DeleteWhere(me => me.CompanyId == DefaultCompanyId && 
                                                     me.UserId == DefaultUserId &&
                                                     !missIdList.Contains(me.MissionId) &&
                                                     me.Status != EMissionStatus.Finished);
        XDebug.WriteLine($"Delete:{res}");
    }

    public List<MissionApp> GetAll()
    {
        List<MissionApp> lstMea = new();
            
        IEnumerable<MissionEntity> lMiss =
            _storageMissions.GetItems(m => m.CompanyId == DefaultCompanyId && m.UserId == DefaultUserId);
        TransportParametersManager trsParamManager = new TransportParametersManager(DefaultCompanyId, DefaultUserId);
        if (lMiss != null)
        {
            lMiss.ForEach(mee =>
            {
                MissionApp mea = mee.ToMission();
                var trsParam  = trsParamManager.Get(mea);
                if (trsParam != null)
                {
                    mea.TransportParameters = trsParam;
                }
                lstMea.Add(mea);
            });
        }

        return lstMea;
    }

    public void Purge(double nbDays = 0)
    {
        var whenTsMax = DateTimeOffset.Now;
        whenTsMax = whenTsMax.AddDays(-nbDays);
        var ts = whenTsMax.ToUnixTimeSeconds();
        // The default nbDays of 0 empties the whole table for every company and user. Otherwise
        // only Finished missions last updated before the cutoff are deleted, for example more than
        // 30 days ago when nbDays is 30.
        if (nbDays == 0)
        {
            _storageMissions.DeleteAll();
        }
        else
        {
            int res = _storageMissions.DeleteWhere(me => me.Status == EMissionStatus.Finished && me.UpdatedTimestamp < ts);
            if(res > 0)
                XDebug.WriteLine($"MissionPurged ? {res}");
        }
    }
}
