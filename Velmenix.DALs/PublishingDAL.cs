/*
 * Fetches issues and subscriptions for a node, paging back by date, by issue id or by both. Dates
 * are converted with LongDateToStringDate, and the hash is sent as the lastchangeid header before
 * the call.
 */
using FenviNia.DataContracts.Tablet;

namespace Velmenix.DALs
{
    /// <summary>
    /// Вызывается из интерфейса IIssues - получение данных для ленты с сервера.
    /// </summary>
    public class PublishingDAL : GeneralDAL, IGeneralDAL
    {

        public PublishingDAL()
            : base()
        {
        }

        public IssuesAndSubscriptionsContract GetData(string nodeID, long beforeDateUnixTime, int beforeIssueId, string hash)
        {
            CreateClient();
			AddLastChange(hash);
            // Zero for both cursors requests the first page.
            if (beforeDateUnixTime == 0 && beforeIssueId == 0)
            {
                return ThrowIfServerError(client.Proxy.Publishing(nodeID), hash);
            }
            else
            {
                if (beforeDateUnixTime > 0)
                {
                    // A positive issue id together with a date sends both cursors, so (86400, 5)
                    // passes "1970-01-02T00:00:00Z" and "5".
                    if (beforeIssueId > 0)
                    {
                        return ThrowIfServerError(client.Proxy.PublishingFull(nodeID, LongDateToStringDate(beforeDateUnixTime), beforeIssueId.ToString()), hash);
                    }
                    else
                    {
                        return ThrowIfServerError(client.Proxy.PublishingWithBeforeDateTime(nodeID, LongDateToStringDate(beforeDateUnixTime)), hash);
                    }
                }
                else
                {
                    // Reached when the date is not positive, so only the issue id is sent.
                    return ThrowIfServerError(client.Proxy.PublishingWithBeforeIssueID(nodeID, beforeIssueId.ToString()), hash);
                }
            }
        }
    }
}
