/*
 * Sends statistics through a client built with statUrl, so CreateClient uses the JSON-formatted
 * custom binding.
 */
using FenviNia.DataContracts.Tablet;

namespace Velmenix.DALs
{
    /// <summary>
    /// Отправляет статистику на сервер.
    /// </summary>
    public class StatisticsDAL : GeneralDAL, IGeneralDAL
	{
		public StatisticsDAL(string statUrl) : base(statUrl)
		{
		}

		public StatisticResultContract SendStat(StatisticContract stat)
		{
			CreateClient();
			try
			{
				// The reply is not checked for TechContract errors. The finally block closes the
				// client even if the call throws.
				return client.Proxy.Statistics(stat);
			}
			finally
			{
				CloseClient();
			}
        }
    }
}
