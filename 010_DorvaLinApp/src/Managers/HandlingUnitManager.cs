/*
 * Reads handling units from SQLite for one company and converts each row to a HandlingUnitApp.
 * There is no user scope, since the user id passed to the base is empty.
 */
using System.Linq.Expressions;
using DorvaLin.App.Extensions;
using DorvaLin.App.Models.App;
using DorvaLin.App.Models.Entities;
using DorvaLin.App.Models.Extensions;
using DorvaLin.App.Services;
using DorvaLin.App.Services.Interfaces;

namespace DorvaLin.App.Managers
{
    public class HandlingUnitManager: SQLiteStorageManagerBase
    {
        private readonly SQLiteStorageService<HandlingUnitEntity> _storageHandlingUnits;

        public HandlingUnitManager(string pCompId): base(pCompId, "")
        {
            _storageHandlingUnits = new SQLiteStorageService<HandlingUnitEntity>(sqlite);
        }

        public List<HandlingUnitApp> GetAll()
        {
            var lstTa = new List<HandlingUnitApp>();
            _storageHandlingUnits.GetItems(ma => ma.CompanyId == DefaultCompanyId).ForEach(me => lstTa.Add(me.ToHandlingUnitApp()));
            return lstTa;
        }

        /// <summary>
        /// Returns a list because several units of the company may share one barcode; an unknown
        /// barcode yields an empty list, not null.
        /// </summary>
        public List<HandlingUnitApp> Get(string barcode)
        {
            var lstTa = new List<HandlingUnitApp>();
            _storageHandlingUnits.GetItems(ma => ma.Code == barcode && ma.CompanyId == DefaultCompanyId).ForEach(me => lstTa.Add(me.ToHandlingUnitApp()));
            return lstTa;
        }
    }
}
