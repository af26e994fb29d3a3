/*
 * Keeps document rows in SQLite through a typed storage service built on the base class's sqlite
 * member, scoped by the company id given to the constructor. AddRange sends each entity through
 * AddIfNotExists. AddIfNotExists turns a repeat of the same company, external type and external id
 * into an update of the stored row, so callers may send a document more than once. Reads look up
 * rows by uid or by external type and id, and Purge removes rows by their last access time.
 */
using System.Linq.Expressions;
using DorvaLin.App.Services;
using DorvaLin.App.Services.Interfaces;
using DorvaLin.App.Models.Entities;
using Microsoft.Extensions.DependencyInjection;
using DorvaLin.App.Models.Enums;
using DorvaLin.App.Extensions;
using DorvaLin.Utility;

namespace DorvaLin.App.Managers
{
    public class DocumentManager: SQLiteStorageManagerBase
    {
        private readonly SQLiteStorageService<DocumentEntity> _storageDocEntity;
        private string _documentExternalType = "MissionEvent";

        public DocumentManager(string pCompId, string pUserId) : base(pCompId, pUserId)
        {
            _storageDocEntity = new SQLiteStorageService<DocumentEntity>(sqlite);
        }

        public void Add(DocumentEntity entity)
        {
            _storageDocEntity.InsertItem(entity);
        }

        /// <summary>
        /// Matches on company, external type and external id. On a hit, the stored Uid is copied
        /// onto the incoming entity, so UpdateItem overwrites that row instead of inserting a
        /// second one.
        /// </summary>
        public void AddIfNotExists(DocumentEntity entity)
        {
            DocumentEntity storedEntity = _storageDocEntity.GetItem(tp => tp.CompanyId == DefaultCompanyId && tp.ExternalType == entity.ExternalType && tp.ExternalId == entity.ExternalId);
            if (storedEntity != null)
            {
                XDebug.WriteLine("DocumentEntity Already Exists");

                entity.Uid = storedEntity.Uid;
                Update(entity);
                return;
            }
            
            Add(entity);
        }

        public void AddRange(IEnumerable<DocumentEntity> entities)
        {
            entities.ForEach(entity => AddIfNotExists(entity));
        }

        public void Delete(DocumentEntity entity)
        {
            _storageDocEntity.DeleteItem(tp => tp.CompanyId == DefaultCompanyId && tp.ExternalType == entity.ExternalType && tp.ExternalId == entity.ExternalId);
        }

        /// <summary>
        /// Filters on external type and id only, so rows of any company id match.
        /// </summary>
        public List<DocumentEntity> GetAll(string ExternalType, string ExternalId)
        {
            return _storageDocEntity
                .GetItems(tp => tp.ExternalType == ExternalType && tp.ExternalId == ExternalId)
                .ToList();
        }

        /// <summary>
        /// An empty ExternalIds list matches no row.
        /// </summary>
        public List<DocumentEntity> GetAll(string ExternalType, List<string> ExternalIds)
        {
            return _storageDocEntity
                .GetItems(tp => tp.ExternalType == ExternalType && ExternalIds.Contains(tp.ExternalId))
                .ToList();
        }

        public DocumentEntity Get(int docUid)
        {
            return _storageDocEntity.GetItem(tp => tp.Uid == docUid);
        }

        public DocumentEntity Get(string ExternalType, string ExternalId)
        {
            return _storageDocEntity.GetItem(tp => tp.ExternalType == ExternalType && tp.ExternalId == ExternalId);
        }

        /// <summary>
        /// An nbDays of 0 clears the table. Any other value removes rows whose LastAccess is older
        /// than now minus nbDays; for example, nbDays 7 at noon removes rows last accessed before
        /// noon seven days earlier.
        /// </summary>
        public void Purge(double nbDays = 0)
        {
            if (nbDays == 0)
            {
                _storageDocEntity.DeleteAll();
            }
            else
            {
                DateTime dts = DateTime.Now.AddDays(-nbDays);
                int nbRows = _storageDocEntity.DeleteWhere(mee => mee.LastAccess < dts);
                if (nbRows > 0)
                {
                    XDebug.WriteLine($"Document Purged ? {nbRows}");
                }
            }
        }

        public void Update(DocumentEntity entity)
        {
            _storageDocEntity.UpdateItem(entity);
        }

        public void Add<T, G>()
        {
            
        }
    }
}
