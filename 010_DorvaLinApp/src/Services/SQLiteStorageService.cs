/*
 * Generic sqlite-net repository for one entity type T, keyed by the Uid from IUniqueId. The
 * constructor gets the connection from ISqLiteService and creates the table for T, and every other
 * method works on that single connection. Deletes by id or by predicate look up the first matching
 * row and delete only it, while DeleteWhere and DeleteAllItems delete row by row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using SQLite;
using DorvaLin.App.Models.Entities;
using DorvaLin.App.Services.Interfaces;
using DorvaLin.Utility;

namespace DorvaLin.App.Services
{
    public class SQLiteStorageService<T> : IDbStorageService<T> where T : IUniqueId, new()
    {
        SQLiteConnection _db;

        public SQLiteStorageService(ISqLiteService sqlite)
        {
            try
            {
                _db = sqlite.GetConnection();
                // CreateTable runs only here. If getting the connection or creating the table
                // throws, the error is only logged and the object is still constructed.
                _db.CreateTable<T>();
            }
            catch (Exception e)
            {
                XDebug.WriteLine("[SQLiteStorageService] Error:" + e.Message);
            }

        }

        public int InsertAllItems(IEnumerable<T> items)
        {
            if (items == null)
            {
                // A null sequence inserts nothing and reports 0 rows.
                return 0;
            }
            
            return _db.InsertAll(items);
        }

        public int InsertItem(T item)
        {
            _db.Insert(item);
            // The returned id is the Uid of the last row when the whole table is read back, not
            // the value Insert returns.
            return _db.Table<T>().ToList().Last().Uid;
        }

        public IEnumerable<T> GetItems(Expression<Func<T, bool>> predicate = null)
        {
            if (predicate != null)
            {
                // A null predicate falls through to reading every row of the table.
                return _db.Table<T>().Where(predicate).ToList();
            }
            return _db.Table<T>().Select(i => i).ToList();
        }

        public T GetItem(int id)
        {
            return _db.Table<T>().FirstOrDefault(t => t.Uid == id);
        }
        public T GetItem(Expression<Func<T, bool>> predicate)
        {
            return _db.Table<T>().FirstOrDefault(predicate);
        }

        public T GetFirstItem()
        {
            return _db.Table<T>().FirstOrDefault();
        }

        public int UpdateItem(T item)
        {
            if (item == null)
            {
                // A null item returns -1, which is distinct from the 0 that sqlite-net reports
                // when no row matches.
                return -1;
            }
            return _db.Update(item);
        }

        public int DeleteItem(int id)
        {
            // Only one row is removed, and a missing id returns 0.
            var item = GetItem(id);
            if (item != null)
            {
                return DeleteItem(item);
            }
            return 0;
        }

        public int DeleteItem(Expression<Func<T, bool>> predicate)
        {
            // Only the first row matching the predicate is deleted; use DeleteWhere to remove all
            // matches.
            var item = GetItem(predicate);
            if (item != null)
            {
                return DeleteItem(item);
            }
            return 0;
        }
        public int DeleteItem(T item)
        {
            return _db.Delete(item);
        }

        public int DeleteAll()
        {
            return _db.DeleteAll<T>();
        }

        public void DeleteAllItems(IEnumerable<T> items)
        {
            foreach (var item in items)
            {
                // Each item is deleted through a fresh lookup by its Uid, so items no longer
                // stored are skipped without error.
                DeleteItem(item.Uid);
            }
        }

        public int DeleteWhere(Expression<Func<T, bool>> predicate)
        {
            int iNbDeleted = 0;

            // Matches are read into a list first and then deleted one at a time, with each
            // delete's count added to the total.
            IEnumerable<T> list = _db.Table<T>().Where(predicate).ToList();
            list.ToList().ForEach(t =>
            {
                iNbDeleted += DeleteItem(t);
            });
            XDebug.WriteLine($"Deletion : {iNbDeleted}");

            return iNbDeleted;
        }

        public void PurgeTable()
        {
            // Drops the table itself rather than emptying it; since CreateTable runs only in the
            // constructor, this instance has no table afterwards.
            _db.DropTable<T>();
        }
    }
}
