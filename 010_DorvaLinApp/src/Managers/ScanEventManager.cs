/*
 * Stores and rebuilds scan events across three tables: event rows, picture rows and scan detail
 * rows. Add inserts the event row first, because the value that insert returns becomes sea.Id,
 * which the picture rows (ExternalId) and detail rows (ScanEventId) then point to. Get and GetAll
 * reverse this. They read the event rows for the current company and user, then attach the
 * matching pictures, grouped by tag, and the matching scans. All three table services wrap the
 * same sqlite instance from the base class.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using DorvaLin.App.Extensions;
using DorvaLin.App.Models.App;
using DorvaLin.App.Models.Entities;
using DorvaLin.App.Models.Extensions;
using DorvaLin.App.Services;
using DorvaLin.Utility;

namespace DorvaLin.App.Managers
{
    public class ScanEventManager : SQLiteStorageManagerBase
    {
        private readonly SQLiteStorageService<ScanEventEntity> _storageScanEvent;
        private readonly SQLiteStorageService<ScanEventDetailEntity> _storageScanEventDetail;
        private readonly SQLiteStorageService<ScanEventPictureEntity> _storageMissionsEventPictures;
        /// <summary>
        /// Written as ExternalType on every picture row this class inserts, and required when
        /// pictures are read back, so picture rows with other ExternalType values are not loaded.
        /// </summary>
        private string _pictureExternalType = "ScanEvent";

        public ScanEventManager(string pCompId, string pUserId) : base(pCompId, pUserId)
        {
            _storageScanEvent = new SQLiteStorageService<ScanEventEntity>(sqlite);
            _storageMissionsEventPictures = new SQLiteStorageService<ScanEventPictureEntity>(sqlite);
            _storageScanEventDetail = new SQLiteStorageService<ScanEventDetailEntity>(sqlite);
        }

        /// <summary>
        /// Replaces any stored event with the same id. The lookup matches on Uid alone, not on
        /// company or user, and then Add inserts the event again and reassigns sea.Id.
        /// </summary>
        public void AddIfNotExists(ScanEventApp sea)
        {
            var sea_ExistingMe = _storageScanEvent.GetItem(to => to.Uid == sea.Id);
            if (sea_ExistingMe != null)
            {
                XDebug.WriteLine("ScanEventEntity Already Exists. Overriding it.");
                Delete(sea);
            }

            Add(sea);

        }

        /// <summary>
        /// Order matters: sea.Id is overwritten by the insert result before any picture or detail
        /// row is built, so those rows carry the new id rather than the one sea arrived with.
        /// </summary>
        public void Add(ScanEventApp sea)
        {
            sea.Id = _storageScanEvent.InsertItem(sea.ToEntity(DefaultCompanyId, DefaultUserId));

            XDebug.WriteLine($"ScanEventManager - Preparing Photo Dictionary processing if Existing !");
            // A null dictionary skips pictures entirely. Each image under a tag becomes its own
            // row with Type set to that tag; for example, two images under "Damage" give two rows
            // with Type "Damage".
            sea.DataByteDictionary?.Keys.ToList().ForEach(keyImgTag =>
            {
                {
                    XDebug.WriteLine($"ScanEventManager - Dico:'{keyImgTag}'");

                    sea.DataByteDictionary[keyImgTag]?.ForEach(onePicture =>
                    {
                        XDebug.WriteLine($"ScanEventManager - Processing a picture and storing in Database. MissionId:{sea.Id}");

                        var missionEventPic = new ScanEventPictureEntity()
                        {
                            CompanyId = DefaultCompanyId,
                            UserId = DefaultUserId,
                            ExternalId = sea.Id,
                            ExternalType = _pictureExternalType,
                            Type = keyImgTag,
                            Data = onePicture.Bytes,
                            DocumentExtension = onePicture.DocumentExtension,
                        };
                        _storageMissionsEventPictures.InsertItem(missionEventPic);
                    });
                }
            });

            // Each scan is converted and then linked to the event by setting ScanEventId to the id
            // just assigned.
            sea.Scans.ForEach(huscan =>
            {
                var seDetail = huscan.ToScanEventDetailEntity(DefaultCompanyId, DefaultUserId);
                seDetail.ScanEventId = sea.Id;
                _storageScanEventDetail.InsertItem(seDetail);
            });

        }

        /// <summary>
        /// Does nothing when no event with this id belongs to the current company and user. Only
        /// the event row is rewritten, keeping the stored Uid, and picture and detail rows are left
        /// as they are.
        /// </summary>
        public void Update(ScanEventApp sea)
        {
            var see = _storageScanEvent.GetItem(m => m.CompanyId == DefaultCompanyId && m.UserId == DefaultUserId && m.Uid == sea.Id);
            if (see != null)
            {
                var seE = sea.ToEntity(DefaultCompanyId, DefaultUserId, see.Uid);
                var row = _storageScanEvent.UpdateItem(seE);
                XDebug.WriteLine($"Scan Already Exists. updated rows ? {row}");
            }
        }

        /// <summary>
        /// Picture rows are matched on ExternalId alone.
        /// </summary>
        public void Delete(ScanEventApp missionEvent)
        {
            _storageScanEvent.DeleteItem(missionEvent.Id);
            _storageMissionsEventPictures.DeleteWhere(mepe => mepe.ExternalId == missionEvent.Id);
        }

        /// <summary>
        /// Company and user are filtered in the query, while missionId and status are checked in
        /// memory, with null meaning no filter. For example, missionId 7 and status null return
        /// every event of mission 7 in any status.
        /// </summary>
        public List<ScanEventApp> GetAll(int? missionId = null, EScanEventStatus? status = default)
        {
            List<ScanEventApp> lstSea = new List<ScanEventApp>();

            _storageScanEvent.GetItems(m => m.CompanyId == DefaultCompanyId && m.UserId == DefaultUserId).ForEach(see =>
            {
                if (missionId == null || (missionId.HasValue && see.MissionId == missionId.Value))
                {
                    if (status == null || (status.HasValue && status.Value == see.Status))
                    {
                        var sea = see.ToScanEvent();
                        // Rebuilds DataByteDictionary by grouping picture rows on Type, creating
                        // each list the first time its tag appears.
                        _storageMissionsEventPictures.GetItems(mepe => mepe.ExternalId == see.Uid && mepe.ExternalType == _pictureExternalType).ForEach(mepe =>
                        {
                            if (!sea.DataByteDictionary.ContainsKey(mepe.Type))
                            {
                                sea.DataByteDictionary[mepe.Type] = new List<XImageApp>();
                            }

                            sea.DataByteDictionary[mepe.Type].Add(new XImageApp()
                            {
                                Name = mepe.Type,
                                Bytes = mepe.Data,
                                DocumentExtension = mepe.DocumentExtension
                            });
                        });

                        _storageScanEventDetail.GetItems(sede => sede.ScanEventId == see.Uid).ForEach(sede =>
                        {
                            sea.Scans.Add(sede.ToHandlingUnitScan());
                        });

                        lstSea.Add(sea);
                    }
                }
            });

            return lstSea;
        }

        /// <summary>
        /// Returns null when the event is missing or belongs to another company or user. Otherwise
        /// it assembles pictures and scans the same way GetAll does.
        /// </summary>
        public ScanEventApp Get(int eventId)
        {
            var seEntity = _storageScanEvent.GetItem(m => m.CompanyId == DefaultCompanyId && m.UserId == DefaultUserId && m.Uid == eventId);

            ScanEventApp sea = seEntity?.ToScanEvent();
            if (seEntity == null)
                return null;

            _storageMissionsEventPictures.GetItems(mepe => mepe.ExternalId == seEntity.Uid && mepe.ExternalType == _pictureExternalType).ForEach(mepe =>
            {
                if (!sea.DataByteDictionary.ContainsKey(mepe.Type))
                {
                    sea.DataByteDictionary[mepe.Type] = new List<XImageApp>();
                }

                sea.DataByteDictionary[mepe.Type].Add(new XImageApp()
                {
                    Name = mepe.Type,
                    Bytes = mepe.Data,
                    DocumentExtension = mepe.DocumentExtension
                });
            });


            _storageScanEventDetail.GetItems(sede => sede.ScanEventId == seEntity.Uid).ForEach(sede =>
            {
                sea.Scans.Add(sede.ToHandlingUnitScan());
            });

            return sea;
        }

        /// <summary>
        /// Compares CreatedTimestamp against a cutoff in Unix seconds. With nbDays 30, event rows
        /// created more than 30 days before now are removed.
        /// </summary>
        public void Purge(double nbDays)
        {
            // Purge : supprimer tout ce qui est inférieur à la date du jour - nbDays jours
            var tsNbDaysMinus = DateTimeOffset.Now.AddDays(-nbDays).ToUnixTimeSeconds();
            var nbR = _storageScanEvent.DeleteWhere(mee => mee.CreatedTimestamp < tsNbDaysMinus);
            if (nbR > 0)
            {
                XDebug.WriteLine($"ScanEvent Purged ? {nbR}");
            }
        }

    }
}
