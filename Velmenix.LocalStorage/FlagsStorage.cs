/*
 * Loads the Flag row with Id 1 at construction, creating and saving it with Value 0 when absent,
 * so the getter and setter have a row to use.
 */
namespace Velmenix.LocalStorage
{
	public class FlagsStorage : LocalStorageBase
	{
		const int GSMDisabled_ID = 1;
		Flag GSMflg;

		public FlagsStorage()
		{
			CheckGSMDisabledExists();
		}

		public int GetGSMEnabled()
		{
			return GSMflg.Value;
		}

		public void SetGSMDisable(int flg)
		{
			// Positive input stores 1; zero or negative stores 0.
			GSMflg.Value = flg > 0 ? 1 : 0;
			GSMflg.Save();
		}

		public void CheckGSMDisabledExists()
		{
			if(Flag.ReadFirst("Id=@Id", "@Id", GSMDisabled_ID) == null)
				AddGSMDisabledFlag();
			else
				GSMflg = Flag.Read(GSMDisabled_ID);
		}

		void AddGSMDisabledFlag()
		{
			GSMflg = new Flag();
			GSMflg.Id = GSMDisabled_ID;
			GSMflg.Value = 0;
			GSMflg.Save();
		}
	}
}
