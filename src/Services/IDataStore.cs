/*
 * Declares a generic asynchronous store of T items, fetched singly by id or name, or as sequences
 * by name or level and chapter.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Language.Services
{
    public interface IDataStore<T>
    {
        Task<T> GetItemAsync(int id);
        Task<T> GetItemAsync(string name);
	    	Task<IEnumerable<T>> GetItemsAsync(bool forceRefresh = false);
	    	Task<IEnumerable<T>> GetItemsAsync(int level, int chapter);
	    	Task<IEnumerable<T>> GetItemsAsync(string name);
	    	Task ReadDataStore();
	}
}
