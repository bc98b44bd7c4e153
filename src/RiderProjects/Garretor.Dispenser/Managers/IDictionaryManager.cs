/*
 * Provides async lookup of dictionary entries by type string, alone or with a key, plus batch add,
 * update and delete and a per-type clear, each reporting success as a bool.
 */
using Garretor.Dispenser.Entities;
using Garretor.Dispenser.Managers.SQLiteManagers;
using Garretor.Repositories;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Garretor.Dispenser.Managers
{
    public interface IDictionaryManager : ISQLiteManager<DictionaryEntity>
    {
        IRepository DictionaryRepository { get; }

        Task<DictionaryEntity> Get(string type, string key);

        Task<List<DictionaryEntity>> Get(string type);

        Task<bool> Add(List<DictionaryEntity> items);

        Task<bool> Update(List<DictionaryEntity> items);

        Task<bool> Delete(List<DictionaryEntity> items);

        Task<bool> Clear(string type);
    }
}
