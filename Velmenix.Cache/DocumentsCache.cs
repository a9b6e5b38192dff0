/*
 * Returns a document contract from cache storage when cached is true, otherwise fetches it through
 * DocumentDAL by id and change id and stores it under the Document type when it has a Document and
 * a LastChangeId different from the one passed in.
 */
using Velmenix.DALs;
using FenviNia.DataContracts.Tablet;
using Velmenix.CommonClasses;

namespace Velmenix.Cache
{
	public class DocumentsCache : CacheBase<DocumentDAL>
	{
		public DocumentContract GetData (int Id, bool cached, string lastChangeId = null)
		{
			if (cached) {
				return GetFromStorage<DocumentContract> (Id.ToString (), (int)CacheEntityType.Document);
			}
			DocumentContract result = _dal.GetData (Id.ToString (), lastChangeId);
			string newHash = result.Technik.ServerInfo.LastChangeId;

			if (result != null && result.Document != null && newHash != lastChangeId) {
				PutToStorage<DocumentContract> (Id.ToString (), (int)CacheEntityType.Document, newHash, null, result);
			}

			return result;
		}
	}
}
