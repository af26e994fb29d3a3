/*
 * Stores reference entries in one SQLite table shared by several named data sources. Each manager
 * is bound to the source name given at construction, and rows are keyed by company, that name and
 * Code. AddRange upserts each entry, GetAll reads the company's entries for this source, and Purge
 * clears rows for the source.
 */
using System.Linq.Expressions;
using DorvaLin.App.Extensions;
using DorvaLin.App.Models.Entities;
using DorvaLin.App.Models.Extensions;
using DorvaLin.App.Services;
using DorvaLin.Utility;
using DorvaLin.Models.Metiers.Referentiels;
namespace DorvaLin.App.Managers;

public class ReferenceBaseManager : SQLiteStorageManagerBase
{
    readonly SQLiteStorageService<ReferenceBaseEntity> _storageReferenceBase;

    /// <summary>
    /// Written into each row as ReferenceName, and used by every lookup, so two sources can hold
    /// the same Code without clashing.
    /// </summary>
    private string _dataSourceName;
    public ReferenceBaseManager(string pCompId, string refDataSourceName) : base(pCompId, "")
    {
        _storageReferenceBase = new SQLiteStorageService<ReferenceBaseEntity>(sqlite);
        _dataSourceName = refDataSourceName;
    }
    
    public void AddRange(IEnumerable<ReferenceBase> mats)
    {
        mats.ForEach(mat =>
        {
            AddIfNotExists(mat);
        });
    }

    public void Add(ReferenceBase matApp)
    {
    }

    /// <summary>
    /// Upsert by company, source and Code. Copying the stored Uid makes the update replace the
    /// existing row instead of adding a second one.
    /// </summary>
    public void AddIfNotExists(ReferenceBase mat)
    {
        ReferenceBaseEntity matEnt = _storageReferenceBase.GetItem(ta =>
            ta.CompanyId == DefaultCompanyId && ta.ReferenceName == _dataSourceName && ta.Code == mat.Code);
        if (matEnt == null)
        {
            _storageReferenceBase.InsertItem(mat.ToEntity(DefaultCompanyId, _dataSourceName));
        }
        else
        {
            ReferenceBaseEntity newMat = mat.ToEntity(DefaultCompanyId, _dataSourceName);
            newMat.Uid = matEnt.Uid;
            _storageReferenceBase.UpdateItem(newMat);
            XDebug.WriteLine("Materials Already Exists");
        }
    }

    /// <summary>
    /// Sends the entity with the stored Uid looked up by Code, like AddIfNotExists.
    /// </summary>
    public void Update(ReferenceBase mat)
    {
        ReferenceBaseEntity newMat = mat.ToEntity(DefaultCompanyId, _dataSourceName);
        ReferenceBaseEntity matEnt = _storageReferenceBase.GetItem(ta =>
            ta.CompanyId == DefaultCompanyId && ta.ReferenceName == _dataSourceName && ta.Code == mat.Code);
        if (matEnt != null)
        {
            newMat.Uid = matEnt.Uid;
        }
        // When no row matches, the entity still goes to UpdateItem, carrying the Uid produced by
        // ToEntity.
        _storageReferenceBase.UpdateItem(newMat);
    }

    public List<ReferenceBase> GetAll()
    {
        List<ReferenceBase> lstTa = new List<ReferenceBase>();
        IEnumerable<ReferenceBaseEntity> lMat = _storageReferenceBase.GetItems(ma => ma.CompanyId == DefaultCompanyId && ma.ReferenceName == _dataSourceName);
        lMat.ForEach(me =>
        {
            lstTa.Add(me.ToReferenceBaseApp());
        });
        return lstTa; 
    }

    public void Purge()
    {
        // Deletes this source's rows for every company. A null source name empties the whole table
        // across all sources.
        if (_dataSourceName != null)
        {
            _storageReferenceBase.DeleteWhere(me => me.ReferenceName ==_dataSourceName);
        }
        else
        {
            _storageReferenceBase.DeleteAll();
        }
    }
}
