/*
 * Keeps a company's materials in a local SQLite table, keyed by company id and Code. Incoming
 * materials are upserted: a new Code is inserted, and a known Code is overwritten under the stored
 * row's Uid. Reads turn each of the company's rows into an app model or a trailer, and Purge
 * clears rows. The constructor passes an empty user id to the base, so rows are scoped by company
 * only.
 */
using System.Linq.Expressions;
using DorvaLin.App.Extensions;
using DorvaLin.App.Models.App;
using DorvaLin.App.Models.Entities;
using DorvaLin.App.Models.Extensions;
using DorvaLin.App.Services;
using DorvaLin.Utility;
using DorvaLin.Models.Metiers.Referentiels;
using DorvaLin.Models.Metiers.Enums;

namespace DorvaLin.App.Managers;

public class MaterialsManager : SQLiteStorageManagerBase
{
    readonly SQLiteStorageService<MaterialsEntity> _storageMaterials;
    public MaterialsManager(string pCompId) : base(pCompId, "")
    {
        _storageMaterials = new SQLiteStorageService<MaterialsEntity>(sqlite);
    }
    
    public void AddRange(IEnumerable<DorvaLin.Models.Metiers.Referentiels.Materials> mats)
    {
        mats.ForEach(mat =>
        {
            AddIfNotExists(mat);
        });
    }

    public void Add(MaterialsApp matApp)
    {
        _storageMaterials.InsertItem(matApp.ToEntity(DefaultCompanyId));
    }

    /// <summary>
    /// Upsert by company and Code. Copying the stored Uid onto the freshly mapped entity makes
    /// UpdateItem address the existing row, so the row is replaced rather than duplicated.
    /// </summary>
    public void AddIfNotExists(Materials mat)
    {
        MaterialsEntity matEnt = _storageMaterials.GetItem(ta =>
            ta.CompanyId == DefaultCompanyId && ta.Code == mat.Code);
        if (matEnt == null)
        {
            _storageMaterials.InsertItem(mat.ToEntity(DefaultCompanyId));
        }
        else
        {
            MaterialsEntity newMat = mat.ToEntity(DefaultCompanyId);
            newMat.Uid = matEnt.Uid;
            _storageMaterials.UpdateItem(newMat);
            XDebug.WriteLine("Materials Already Exists");
        }
    }

    /// <summary>
    /// Same lookup as AddIfNotExists, but UpdateItem runs even when no row matches, with whatever
    /// Uid ToEntity produced.
    /// </summary>
    public void Update(Materials mat)
    {
        MaterialsEntity newMat = mat.ToEntity(DefaultCompanyId);
        MaterialsEntity matEnt = _storageMaterials.GetItem(ta =>
            ta.CompanyId == DefaultCompanyId && ta.Code == mat.Code);
        if (matEnt != null)
            newMat.Uid = matEnt.Uid;
        _storageMaterials.UpdateItem(newMat);
    }

    public List<MaterialsApp> GetAll()
    {
        List<MaterialsApp> lstTa = new List<MaterialsApp>();
        IEnumerable<MaterialsEntity> lMat = _storageMaterials.GetItems(ma => ma.CompanyId == DefaultCompanyId);
        lMat.ForEach(me =>
        {
            lstTa.Add(me.ToMaterialsApp());
        });
        return lstTa; 
    }

    /// <summary>
    /// Reads the same rows as GetAll, with no filter on material type; each row is mapped through
    /// ToTrailerApp instead.
    /// </summary>
    public List<Trailer> GetAllTrailers()
    {
        List<Trailer> lstTa = new List<Trailer>();
        IEnumerable<MaterialsEntity> lMat = _storageMaterials.GetItems(ma => ma.CompanyId == DefaultCompanyId);
        lMat.ForEach(me =>
        {
            lstTa.Add(me.ToTrailerApp());
        });
        return lstTa; 
    }
    public void Purge(EMaterialsType? type = null)
    {
        // With no type, every row of every company is deleted. With a type, rows of that type are
        // deleted whatever their company.
        if (!type.HasValue)
        {
            _storageMaterials.DeleteAll();
        }
        else
        {
            _storageMaterials.DeleteWhere(me => me.Type == type);
        }
    }
}
