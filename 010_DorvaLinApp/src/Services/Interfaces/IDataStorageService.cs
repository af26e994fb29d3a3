/*
 * Stores, reads and removes objects by string key; stored types need a parameterless constructor.
 */
using System.Linq.Expressions;
using DorvaLin.App.Models.Entities;

namespace DorvaLin.App.Services.Interfaces
{
    public interface IDataStorageService
    {
        T GetObject<T>(string key) where T : new();
        void SetObject<T>(string key, T value) where T : new();
        void RemoveObject(string key);
    }
}
