/*
 * Keeps each issue's download completion in the IssueDownloadStatus table, one row per string node
 * id. SetIssueDownloadStatus creates the row if it is missing, or updates it, under a static lock
 * and a transaction. GetList and Clear read or wipe the whole table.
 */
using Vici.CoolStorage;
using System.Collections.Generic;
using System;

namespace Velmenix.LocalStorage
{
    /// <summary>
    /// Сущность для хранения информации о выпусках в базе данных.
    /// </summary>
    [MapTo("IssueDownloadStatus")]
    public class IssueDownloadStatus : CSObject<IssueDownloadStatus, string>
    {
        public string NodeId
        {
            get { return (String)GetField("NodeId"); }
            set { SetField("NodeId", value); }
        }

        /// <summary>
        /// Stored as an integer flag: SetIssueDownloadStatus writes 1 when Complete is true and 0
        /// otherwise.
        /// </summary>
        public int IsComplete
        {
            get { return (Int32)GetField("IsComplete"); }
            set { SetField("IsComplete", value); }
        }
    }

    public class IssueDownloadStatusStorage
    {
        static Object _lock_object = new Object();

        public IssueDownloadStatus GetDownloadStatus(string Id)
        {
            return IssueDownloadStatus.ReadSafe(Id);
        }

        public void SetIssueDownloadStatus(string Id, bool Complete)
        {
            // The lock is static, so it holds across all instances in this process: two callers
            // can't both find no row and both insert one for the same Id.
            lock (_lock_object)
            {
                using (var tr = new CSTransaction(System.Data.IsolationLevel.ReadCommitted)) 
                {
                    var status = GetDownloadStatus(Id);

                    // A missing row is treated as null here, and a new entity is built for that
                    // Id; an existing row is updated in place.
                    if (status == null)
                    {
                        status = new IssueDownloadStatus();
                        status.NodeId = Id;
                    }

                    status.IsComplete = Complete ? 1 : 0;

                    status.Save();

                    tr.Commit();

                }
            }
        }

        public void Clear()
        {
            // Deletes every row in one statement, not one issue at a time.
            CSDatabase.ExecuteNonQuery("delete from IssueDownloadStatus;");
        }

        /// <summary>
        ///  Получить список статусов загрузки всех выпусков
        /// </summary>
        public List<IssueDownloadStatus> GetList()
        {
            return IssueDownloadStatus.All().ToList();
        }
    }
}
