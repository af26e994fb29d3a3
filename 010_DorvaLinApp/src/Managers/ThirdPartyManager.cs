/*
 * Keeps third parties for a single company, passing an empty user id to the base class and
 * identifying each record by company and Code. AddIfNotExists acts as an upsert: it inserts when
 * the Code is new and otherwise updates the stored row under its existing Uid. AddRange repeats
 * that upsert for each item.
 */
using System.Collections.Generic;
using DorvaLin.App.Extensions;
using DorvaLin.App.Models.Entities;
using DorvaLin.App.Models.Extensions;
using DorvaLin.App.Services;
using DorvaLin.Models.Metiers.Missions;
using DorvaLin.Utility;

namespace DorvaLin.App.Managers
{
    public class ThirdPartyManager : SQLiteStorageManagerBase
    {
        private readonly SQLiteStorageService<ThirdPartyEntity> _storageThirdParty;

        /// <summary>
        /// Records here are scoped by company only, so the base class gets an empty user id.
        /// </summary>
        public ThirdPartyManager(string pCompId) : base(pCompId, "")
        {
            _storageThirdParty = new SQLiteStorageService<ThirdPartyEntity>(sqlite);
        }

        public void Add(ThirdParty thirdParty)
        {
            var tpE = thirdParty.ToEntity(DefaultCompanyId);
            _storageThirdParty.InsertItem(tpE);
        }

        /// <summary>
        /// A second call with the same Code updates the stored row rather than inserting a
        /// duplicate.
        /// </summary>
        public void AddIfNotExists(ThirdParty thirdParty)
        {
            var tpeExisting = _storageThirdParty.GetItem(tp => tp.CompanyId == DefaultCompanyId && tp.Code == thirdParty.Code);
            if (tpeExisting == null)
                Add(thirdParty);
            else
            {
                XDebug.WriteLine("ThirdParty Already Exists");
                Update(thirdParty, tpeExisting.Uid);
            }
        }

        public void AddRange(IEnumerable<ThirdPartyApp> thirdParties)
        {
            thirdParties.ForEach(thirdParty =>
             {
                 AddIfNotExists(thirdParty);
             });
        }

        public void Delete(ThirdPartyApp thirdParty)
        {
            // Removes by company and Code, not by Uid.
            _storageThirdParty.DeleteItem(tp => tp.CompanyId == DefaultCompanyId && tp.Code == thirdParty.Code);
        }

        public List<ThirdPartyApp> GetAll()
        {
            var lstTp = new List<ThirdPartyApp>();
            _storageThirdParty.GetItems(tp => tp.CompanyId == DefaultCompanyId).ForEach(toe =>
                  {
                      lstTp.Add(toe.ToThirdPartyApp());
                  });

            return lstTp;
        }
        /// <summary>
        /// The Code overload uses the company filter of GetAll; the Uid overload matches on Uid
        /// alone.
        /// </summary>
        public ThirdPartyApp Get(string thirdPartyCode)
        {
            var tpe = _storageThirdParty.GetItem(tp => tp.CompanyId == DefaultCompanyId && tp.Code == thirdPartyCode);
            return tpe == null ? null : tpe.ToThirdPartyApp();
        }

        public ThirdPartyApp Get(int thirdPartyUid)
        {
            var tpe = _storageThirdParty.GetItem(tp => tp.Uid == thirdPartyUid);
            return tpe == null ? null : tpe.ToThirdPartyApp();
        }

        /// <summary>
        /// Unlike the other methods, this passes no company filter.
        /// </summary>
        public void Purge()
        {
            _storageThirdParty.DeleteAll();
        }

        /// <summary>
        /// Uid and CompanyId are set again after conversion, so the update targets the given row
        /// and the current company whatever ToEntity produced.
        /// </summary>
        public void Update(ThirdParty thirdParty, int thirdPartyUid)
        {
            var tpE = thirdParty.ToEntity(DefaultCompanyId, thirdPartyUid);
            tpE.Uid = thirdPartyUid;
            tpE.CompanyId = DefaultCompanyId;
            _storageThirdParty.UpdateItem(tpE);
        }

        public void Add<T,G>()
        {

        }
    }
}
