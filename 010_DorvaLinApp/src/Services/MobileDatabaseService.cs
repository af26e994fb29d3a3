/*
 * Implements IMobileDatabaseService as a thin layer over local data managers for missions, mission
 * events, scan events, locations, trips, transport orders, third parties, reference lists,
 * trailers, handling units and documents. Each method builds a fresh manager scoped by the company
 * code taken from the given UserConfiguration, and for most managers also by the user code, so the
 * service keeps no state between calls. The work runs synchronously on the caller's thread, and
 * the result is wrapped in an already completed Task. Callers must pass a UserConfiguration with
 * Company and User set; RemoveMissionEvent is the one method that takes none.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using DorvaLin.App.Managers;
using DorvaLin.App.Models.App;
using DorvaLin.App.Models.Entities;
using DorvaLin.App.Models.Exceptions;
using DorvaLin.Models.Metiers;
using DorvaLin.Models.Metiers.Enums;
using DorvaLin.Models.Metiers.Missions;
using DorvaLin.Models.Metiers.Referentiels;
using DorvaLin.Models.Metiers.Wrappers;
using DorvaLin.Models.Settings;
using DorvaLin.Utility;
using Microsoft.AppCenter.Crashes;
using DorvaLin.App.Models.Extensions;
using DorvaLin.App.Services.Interfaces;

namespace DorvaLin.App.Services
{
    public class MobileDatabaseService : IMobileDatabaseService
    {
        public Task AddMissionEvent(MissionEventApp missionEvent, UserConfiguration userconfig)
        {
            var missionEventManager = new MissionEventManager(userconfig.Company.Code, userconfig.User.Code);
            missionEventManager.Add(missionEvent);
            return Task.CompletedTask;
        }

        /// <summary>
        /// Hands the configured mission retention value to the manager's Purge; PurgeAll calls the
        /// same Purge with 0 instead.
        /// </summary>
        public Task PurgeMissions(UserConfiguration userconfig)
        {
            var manager = new MissionManager(userconfig.Company.Code, userconfig.User.Code);
            manager.Purge(Config.MissionMaxDaysStored);
            return Task.CompletedTask;
        }

        public Task UpdateMission(MissionApp missionApp, UserConfiguration userconfig)
        {
            var missionManager = new MissionManager(userconfig.Company.Code, userconfig.User.Code);
            missionManager.Update(missionApp);
            return Task.CompletedTask;
        }

        public Task<List<MissionApp>> GetMissions(UserConfiguration userconfig)
        {
            var manager = new MissionManager(userconfig.Company.Code, userconfig.User.Code);

            return Task.FromResult(manager.GetAll());
        }

        public Task<List<TripApp>> GetTrips(UserConfiguration userconfig)
        {
            // TripManager gets only the company code, unlike MissionManager, which also gets the
            // user code.
            var manager = new TripManager(userconfig.Company.Code);
            return Task.FromResult(manager.GetAll());
        }

        public Task<List<TransportationOrderApp>> GetOrders(UserConfiguration userconfig)
        {
            var manager = new TransportationOrderManager(userconfig.Company.Code);
            List<TransportationOrderApp> list = null;
            // Any exception from the read is logged through XDebug and swallowed, so the returned
            // task then holds null rather than an empty list; callers must check for null.
            try
            {
                list = manager.GetAll();
            }
            catch (Exception ex)
            {
                XDebug.WriteLine("Error there... " + ex.Message);
            }
            return Task.FromResult(list);
        }

        public Task<TransportationOrderApp> GetOrder(UserConfiguration userconfig, int orderId)
        {
            var manager = new TransportationOrderManager(userconfig.Company.Code);
            TransportationOrderApp order = null;
            // As in GetOrders, a failing read is only logged, and the result is then null.
            try
            {
                order = manager.Get(orderId);
            }
            catch (Exception ex)
            {
                XDebug.WriteLine("Error there... " + ex.Message);
            }
            
            return Task.FromResult(order);
        }

        public Task AddMissionWrap(MissionWrap wraps, UserConfiguration userconfig, bool deleteObsoleteMission = false)
        {
            // Missions are written first, then trips, then transport orders, each through its own
            // manager.
            var missionManager = new MissionManager(userconfig.Company.Code, userconfig.User.Code);
            missionManager.AddRange(wraps.Missions);
            // When deleteObsoleteMission is true, the wrap's missions are passed to DeleteAllBut
            // only after AddRange has stored them; trips and orders get no such clean-up.
            if (deleteObsoleteMission)
            {
                missionManager.DeleteAllBut(wraps.Missions);
            }

            var tripManager = new TripManager(userconfig.Company.Code);
            tripManager.AddRange(wraps.Trips);

            var trOrderManager = new TransportationOrderManager(userconfig.Company.Code);
            trOrderManager.AddRange(wraps.Orders);

            return Task.CompletedTask;
        }

        public Task AddLocation(DorvaLin.Models.Metiers.Missions.Location locationApp, UserConfiguration userconfig)
        {
            var manager = new LocationManager(userconfig.Company.Code, userconfig.User.Code);
            manager.Add(locationApp);
            return Task.CompletedTask;
        }

        public Task<List<MissionEventApp>> GetMissionEvents(UserConfiguration userconfig, int? missionId = null)
        {
            var manager = new MissionEventManager(userconfig.Company.Code, userconfig.User.Code);
            return Task.FromResult(manager.GetAll(missionId));
        }
        public Task<MissionEventApp> GetMissionEvent(UserConfiguration userconfig, int eventId)
        {
            var manager = new MissionEventManager(userconfig.Company.Code, userconfig.User.Code);
            return Task.FromResult(manager.Get(eventId));
        }

        public Task DeleteMissionEvent(MissionEventApp missionEventApp, UserConfiguration userconfig)
        {
            var manager = new MissionEventManager(userconfig.Company.Code, userconfig.User.Code);
            manager.Delete(missionEventApp);
            return Task.CompletedTask;
        }

        public Task UpdateMissionEvent(MissionEventApp missionEventApp, UserConfiguration userconfig)
        {
            var manager = new MissionEventManager(userconfig.Company.Code, userconfig.User.Code);
            var update = manager.Update(missionEventApp);
            // The manager's return value is checked as a row count. Zero or a negative value is
            // not thrown but reported to analytics as a GenericException tagged with user,
            // company, mission and event ids. For example, a result of 0 is tracked with a message
            // ending in (0), and the method still completes normally.
            if (update <= 0)
            {
                GenericException exception = new GenericException("UpdateMissionEvent", $"Update MissionEvent in database failed ({update})");
                var bonus = new Dictionary<string, string>();
                bonus.Add("UserCode", userconfig.User.Code);
                bonus.Add("CompanyCode", userconfig.Company.Code);
                bonus.Add("MissionId", missionEventApp.MissionId.ToString());
                bonus.Add("MissionEventId", missionEventApp.Id.ToString());
                AnalyticsService.Instance.TrackError(exception, bonus);
            }
            return Task.CompletedTask;
        }

        public Task<List<DorvaLin.Models.Metiers.Missions.Location>> GetLocations(UserConfiguration userconfig, bool isArchived = false)
        {
            var manager = new LocationManager(userconfig.Company.Code, userconfig.User.Code);
            // The isArchived argument selects archived or non-archived locations.
            return Task.FromResult(manager.GetAll(isArchived));
        }

        public Task DeleteAndArchiveAllLocations(UserConfiguration userconfig)
        {
            var manager = new LocationManager(userconfig.Company.Code, userconfig.User.Code);
            // Archive is called before Purge, so the retention limit Config.LocationMaxDaysStored
            // is applied after archiving.
            manager.Archive();
            manager.Purge(Config.LocationMaxDaysStored);
            return Task.CompletedTask;
        }

        public Task PurgeAll(UserConfiguration userconfig)
        {
            // Clears missions, trips, transport orders, third parties and documents, passing 0
            // where the per-table purges take a day count. Mission events, scan events, locations,
            // references, trailers and handling units are left alone.
            var managerMission = new MissionManager(userconfig.Company.Code, userconfig.User.Code);
            managerMission.Purge(0);

            var managerTrip = new TripManager(userconfig.Company.Code);
            managerTrip.Purge();

            var managerTrOrder = new TransportationOrderManager(userconfig.Company.Code);
            managerTrOrder.Purge();

            var managerThirdParty = new ThirdPartyManager(userconfig.Company.Code); 
            managerThirdParty.Purge();

            var managerDocument = new DocumentManager(userconfig.Company.Code, userconfig.User.Code);
            managerDocument.Purge(0);

            return Task.CompletedTask;
        }

        /// <summary>
        /// Removes every stored mission event, of any company or driver, with its pictures.
        /// </summary>
        public Task RemoveMissionEvent()
        {
            // The manager is built with null company and user codes instead of a
            // UserConfiguration, and each event from GetAllEvt is deleted one by one through that
            // same manager.
            var manager = new MissionEventManager(null, null);
            manager.GetAllEvt().ForEach(manager.Delete);
            return Task.CompletedTask;
        }

        public Task PurgeMissionEvent(UserConfiguration userconfig)
        {
            var manager = new MissionEventManager(userconfig.Company.Code, userconfig.User.Code);
            // Uses Config.MissionEventMaxDaysStored as the retention value handed to Purge.
            manager.Purge(Config.MissionEventMaxDaysStored);
            return Task.CompletedTask;
        }

        public Task AddScanEvent(ScanEventApp scanEventApp, UserConfiguration userconfig)
        {
            var manager = new ScanEventManager(userconfig.Company.Code, userconfig.User.Code);
            // AddIfNotExists is used here, unlike the plain Add in AddMissionEvent, so storing an
            // already present scan event again goes through the manager's existence check.
            manager.AddIfNotExists(scanEventApp);
            return Task.CompletedTask;
        }

        public Task DeleteScanEvent(ScanEventApp scanEventApp, UserConfiguration userconfig)
        {
            var manager = new ScanEventManager(userconfig.Company.Code, userconfig.User.Code);
            manager.Delete(scanEventApp);
            return Task.CompletedTask;
        }

        public Task UpdateScanEvent(ScanEventApp scanEventApp, UserConfiguration userconfig)
        {
            var manager = new ScanEventManager(userconfig.Company.Code, userconfig.User.Code);
            manager.Update(scanEventApp);
            return Task.CompletedTask;
        }

        public Task PurgeScanEvent(UserConfiguration userconfig)
        {
            var manager = new ScanEventManager(userconfig.Company.Code, userconfig.User.Code);
            // A fixed 14 is passed here, where the other purge methods read their limit from
            // Config.
            manager.Purge(14);
            return Task.CompletedTask;
        }

        public Task<List<ScanEventApp>> GetScanEvents(UserConfiguration userconfig, int? MissionId = null, EScanEventStatus? status = null)
        {
            var manager = new ScanEventManager(userconfig.Company.Code, userconfig.User.Code);
            // Null MissionId or status values are forwarded unchanged to the manager.
            return Task.FromResult(manager.GetAll(MissionId, status));
        }

        public Task<ScanEventApp> GetScanEvent(UserConfiguration userconfig, int eventId)
        {
            var manager = new ScanEventManager(userconfig.Company.Code, userconfig.User.Code);
            return Task.FromResult(manager.Get(eventId));
        }

        public Task<List<ThirdPartyApp>> GetDatasourceThirdParty(UserConfiguration userconfig)
        {
            var manager = new ThirdPartyManager(userconfig.Company.Code);
            return Task.FromResult(manager.GetAll());
        }

        public Task<List<ReferenceBase>> GetDatasourceReferences(string dataSourceName, UserConfiguration userconfig)
        {
            // Each reference list is addressed by dataSourceName together with the company code.
            var manager = new ReferenceBaseManager(userconfig.Company.Code, dataSourceName);
            return Task.FromResult(manager.GetAll());
        }

        public Task<List<Trailer>> GetDatasourceTrailers(UserConfiguration userconfig)
        {
            // Trailers are read through MaterialsManager, scoped by company code only.
            var manager = new MaterialsManager(userconfig.Company.Code);
            return Task.FromResult(manager.GetAllTrailers());
        }

        public Task AddDatasourceReferences(List<ReferenceBase> list, string dataSourceName, UserConfiguration userconfig)
        {
            var manager = new ReferenceBaseManager(userconfig.Company.Code, dataSourceName);
            manager.AddRange(list);
            return Task.CompletedTask;
        }

        public Task AddDatasourceTrailers(List<Trailer> list, UserConfiguration userconfig)
        {
            var manager = new MaterialsManager(userconfig.Company.Code);
            manager.AddRange(list);
            return Task.CompletedTask;
        }

        public Task PurgeDatasourceReferences(UserConfiguration userconfig)
        {
            // A null data source name is passed here, unlike GetDatasourceReferences and
            // AddDatasourceReferences, which name one source.
            var manager = new ReferenceBaseManager(userconfig.Company.Code, null);
            manager.Purge();
            return Task.CompletedTask;
        }

        public Task PurgeDatasourceTrailers(UserConfiguration userconfig)
        {
            var manager = new MaterialsManager(userconfig.Company.Code);
            manager.Purge();
            return Task.CompletedTask;
        }

        public Task<List<HandlingUnitApp>> GetHandlingUnits(UserConfiguration userconfig, string barcode = null)
        {
            var manager = new HandlingUnitManager(userconfig.Company.Code);
            var list = new List<HandlingUnitApp>();
            // Only a null barcode selects GetAll; an empty string still goes to Get(barcode). The
            // empty list built above is always replaced by one of the two results.
            if (barcode != null)
            {
                list = manager.Get(barcode);
            } else
            {
                list = manager.GetAll();
            }
            
            return Task.FromResult(list);
        }

        public Task AddDocumentIfNotExists(UserConfiguration userconfig, DocumentMedia media, string pExternalType, string pExternalId)
        {
            //Add One document at a time
            var manager = new DocumentManager(userconfig.Company.Code, userconfig.User.Code);

            // The stored document is looked up by its external type and id pair. If none is found,
            // the media becomes a new entity tagged with that pair. Otherwise the existing row is
            // overwritten, so a repeat call replaces its data, file name and dates.
            var doc = manager.Get(pExternalType, pExternalId);
            if (doc == null)
            {
                var entity = media.ToEntity(userconfig.Company.Code);
                entity.ExternalType = pExternalType;
                entity.ExternalId = pExternalId;
                manager.Add(entity);
            }
            else
            {
                doc.Data = media.Data;
                doc.FileName = media.FileName;
                doc.ModifiedDate = media.ModifiedDate;
                // LastAccess is set from the media's ModifiedDate, not from the current time.
                doc.LastAccess = media.ModifiedDate;
                manager.Update(doc);
            }

            return Task.CompletedTask;
        }

        public Task UpdateDocument(UserConfiguration userconfig, DocumentMedia media, string pExternalType, string pExternalId)
        {
            var manager = new DocumentManager(userconfig.Company.Code, userconfig.User.Code);

            // Unlike AddDocumentIfNotExists, no stored row is read first; a freshly converted
            // entity carrying the external type and id is handed straight to Update.
            var entity = media.ToEntity(userconfig.Company.Code);
            entity.ExternalType = pExternalType;
            entity.ExternalId = pExternalId;
            manager.Update(entity);

            return Task.CompletedTask;
        }

        public Task DeleteDocument(UserConfiguration userconfig, string ExternalType, string ExternalId)
        {
            var manager = new DocumentManager(userconfig.Company.Code, userconfig.User.Code);

            // Every document matching the external type and id is deleted; an empty result deletes
            // nothing.
            var list = manager.GetAll(ExternalType, ExternalId);
            list.ForEach(docEnt =>
            {
                manager.Delete(docEnt);
            });

            return Task.CompletedTask;
        }

        public Task<List<DocumentMedia>> GetDocuments(UserConfiguration userconfig, string ExternalType, string ExternalId)
        {
            var list = new List<DocumentMedia>();
            var manager = new DocumentManager(userconfig.Company.Code, userconfig.User.Code);
            var entities = manager.GetAll(ExternalType, ExternalId);

            // Each stored entity is converted to DocumentMedia; with no match an empty list is
            // returned.
            entities.ForEach(docEnt =>
            {
                list.Add(docEnt.ToDocumentMedia());
            });

            return Task.FromResult(list);
        }

        public Task<List<DocumentMedia>> GetDocuments(UserConfiguration userconfig, string ExternalType, List<string> ExternalIds)
        {
            var list = new List<DocumentMedia>();
            var manager = new DocumentManager(userconfig.Company.Code, userconfig.User.Code);
            // Same as the single-id overload, but documents of any id in ExternalIds are matched.
            var entities = manager.GetAll(ExternalType, ExternalIds);

            entities.ForEach(docEnt =>
            {
                list.Add(docEnt.ToDocumentMedia());
            });

            return Task.FromResult(list);
        }

        public Task PurgeDocuments(UserConfiguration userconfig)
        {
            var manager = new DocumentManager(userconfig.Company.Code, userconfig.User.Code);
            // Uses Config.DocumentMaxDaysStored, whereas PurgeAll purges documents with 0.
            manager.Purge(Config.DocumentMaxDaysStored);

            return Task.CompletedTask;
        }
    }
}
