/*
 * Stores mission events and their pictures in two SQLite tables, scoped by company and user id.
 * Add inserts the event first so that its id can serve as ExternalId on each picture row. GetAll
 * reverses this, rebuilding each event's picture dictionary, grouped by picture type, from the
 * rows tagged with its id. Delete and Purge remove the pictures by ExternalId along with the
 * events.
 */
using System.Linq.Expressions;
using DorvaLin.App.Extensions;
using DorvaLin.App.Models.App;
using DorvaLin.App.Models.Entities;
using DorvaLin.App.Models.Extensions;
using DorvaLin.App.Services;
using DorvaLin.Utility;

namespace DorvaLin.App.Managers;

public class MissionEventManager : SQLiteStorageManagerBase
{
    readonly SQLiteStorageService<MissionEventEntity> _storageMissionsEvent;
    readonly SQLiteStorageService<MissionEventPictureEntity> _storageMissionsEventPictures;
    
    /// <summary>
    /// Tag written as ExternalType on each picture row. Reads also accept an empty or null tag, so
    /// untagged rows still attach to their event.
    /// </summary>
    readonly string _pictureExternalType = "MissionEvent";
    
    public MissionEventManager(string pCompId, string pUserId) : base(pCompId, pUserId)
    {
        _storageMissionsEvent = new SQLiteStorageService<MissionEventEntity>(sqlite);
        _storageMissionsEventPictures = new SQLiteStorageService<MissionEventPictureEntity>(sqlite);
    }

    public void Add(MissionEventApp mea)
    {
        // The value returned by InsertItem becomes mea.Id before any picture is stored, because
        // each picture row uses it as ExternalId.
        mea.Id = _storageMissionsEvent.InsertItem(mea.ToEntity(DefaultCompanyId, DefaultUserId));
        XDebug.WriteLine("MissionEventManager - Preparing Photo Dictionary processing if Existing !");
        var dic = mea.DataByteDictionary;
        // Without a dictionary there are no pictures to store, but the event row is already saved.
        if(dic == null) return;
        dic.Keys.ForEach(oneKey =>
        {
            XDebug.WriteLine($"MissionEventManager - Dico:'{oneKey}'");
            // Each key is a picture type, and a null list under a key is skipped. A key holding
            // three pictures yields three rows, all with Type set to that key.
            mea.DataByteDictionary[oneKey]?.ForEach(onePicture =>
            {
                XDebug.WriteLine($"MissionEventManager - Processing a picture and storing in Database. MissionId:{mea.Id}");
                MissionEventPictureEntity obj = new MissionEventPictureEntity()
                {
                    CompanyId = DefaultCompanyId,
                    UserId = DefaultUserId,
                    ExternalId = mea.Id,
                    ExternalType = _pictureExternalType,
                    Type = oneKey,
                    Data = onePicture.Bytes,
                    DocumentExtension = onePicture.DocumentExtension
                };
                _storageMissionsEventPictures.InsertItem(obj);
            });
        });
    }

    public int Update(MissionEventApp mea)
    {
        // The lookup uses mea.Id as the row Uid. It returns UpdateItem's result, or -1 when no
        // event of this company and user has that Uid, so a missing event can be told apart from
        // zero updated rows.
        MissionEventEntity meExisting = _storageMissionsEvent.GetItem(m =>
            m.CompanyId == DefaultCompanyId && m.UserId == DefaultUserId && m.Uid == mea.Id);

        if (meExisting != null)
        {
            MissionEventEntity meToStore = mea.ToEntity(DefaultCompanyId, DefaultUserId, meExisting.Uid);
            int res = _storageMissionsEvent.UpdateItem(meToStore);
            XDebug.WriteLine($"Mission Already Exists. updated rows ? {res}");
            return res;
        }

        return -1;
    }

    public void Delete(MissionEventApp missionEvent)
    {
        // The event is deleted by key without a company or user filter. Its pictures are matched
        // on ExternalId alone, whatever their ExternalType.
        _storageMissionsEvent.DeleteItem(missionEvent.Id);
        _storageMissionsEventPictures.DeleteWhere(mepe => mepe.ExternalId == missionEvent.Id);
    }

    /// <summary>
    /// Returns the events of every company and user, and none of them carry pictures, unlike
    /// GetAll.
    /// </summary>
    public List<MissionEventApp> GetAllEvt()
    {
        List<MissionEventApp> lstMea = new();
        IEnumerable<MissionEventEntity> lMee =
            _storageMissionsEvent.GetItems();

        lMee.ForEach(evt =>
        {
            lstMea.Add(evt.ToMissionEvent());
        });
            
        return lstMea;
    }
    /// <summary>
    /// Returns null when no event of this company and user has that Uid; pictures are not loaded.
    /// </summary>
    public MissionEventApp Get(int eventId)
    {
        MissionEventEntity mee =
            _storageMissionsEvent.GetItem(m => m.CompanyId == DefaultCompanyId &&
                                               m.UserId == DefaultUserId && m.Uid == eventId);
        return mee == null ? null : mee.ToMissionEvent();
    }
    public List<MissionEventApp> GetAll(int? missionId = null)
    {
        List<MissionEventApp> lstMea = new();
            
        IEnumerable<MissionEventEntity> lMee =
            _storageMissionsEvent.GetItems(m => m.CompanyId == DefaultCompanyId && m.UserId == DefaultUserId);
            
        lMee.ForEach(mee =>
        {
            // A null missionId keeps every event of the company and user; otherwise only events
            // with that MissionId are kept, filtered in memory after all rows are read.
            if(!missionId.HasValue||
               (missionId.HasValue && mee.MissionId == missionId.Value))
            {
                MissionEventApp mea = mee.ToMissionEvent();
                _storageMissionsEventPictures.GetItems(mepe =>
                        mepe.ExternalId == mee.Uid &&
                        (mepe.ExternalType == _pictureExternalType ||
                                    mepe.ExternalType == string.Empty ||
                                    mepe.ExternalType == null))
                    .ForEach(mepe =>
                    {
                        // The list for a type is created at its first picture. For example, rows
                        // typed A, A, B give key A with two images and key B with one.
                        if (!mea.DataByteDictionary.ContainsKey(mepe.Type))
                        {
                            mea.DataByteDictionary[mepe.Type] = new();
                        }
                        mea.DataByteDictionary[mepe.Type]
                            .Add(new XImageApp()
                                {
                                    Name = mepe.Type, 
                                    Bytes = mepe.Data, 
                                    DocumentExtension = mepe.DocumentExtension
                                });
                    });
                lstMea.Add(mea);
            }
        });
        return lstMea;
    }

    public void Purge(double nbDays)
    {
        // Cutoff in Unix seconds. With nbDays = 7, events created more than seven days before now
        // are removed.
        var whenTsMax = DateTimeOffset.Now;
        whenTsMax = whenTsMax.AddDays(-nbDays);
        var ts = whenTsMax.ToUnixTimeSeconds();
        
        IEnumerable<MissionEventEntity> lMee =
            _storageMissionsEvent.GetItems(m => m.CompanyId == DefaultCompanyId && 
                                                m.UserId == DefaultUserId &&
                                                m.CreatedTimestamp < ts);
        lMee.ForEach(mee =>
        {
            _storageMissionsEventPictures.DeleteWhere(mepe => mepe.ExternalId == mee.Uid);
        });
        // Pictures were deleted only for this company and user's old events, while this event
        // delete filters on the timestamp alone.
        int res = _storageMissionsEvent.DeleteWhere(mee => mee.CreatedTimestamp < ts);
        if(res > 0)
            XDebug.WriteLine($"MissionEvent Purged ? {res}");
    }
}
