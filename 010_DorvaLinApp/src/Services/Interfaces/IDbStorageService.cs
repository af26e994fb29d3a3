/*
 * Generic storage contract over IUniqueId types. Items can be read, updated or deleted one at a
 * time, by integer id, or by an expression predicate. The GetItems predicate is optional and
 * defaults to null.
 */
using System.Collections.Generic;
using System.Linq.Expressions;
using DorvaLin.App.Models.Entities;

namespace DorvaLin.App.Services.Interfaces
{
    public interface IDbStorageService<T> where T : IUniqueId, new()
    {
        int InsertItem(T item);
        IEnumerable<T> GetItems(Expression<System.Func<T, bool>> predicate = null);
        T GetItem(int id);
        T GetItem(Expression<System.Func<T, bool>> predicate);
        T GetFirstItem();
        int UpdateItem(T item);
        int DeleteItem(T item);
        int DeleteItem(int id);
        int DeleteItem(Expression<System.Func<T, bool>> predicate);
    }
}
