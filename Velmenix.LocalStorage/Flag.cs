/*
 * Maps each row of the Flags table to an object with an integer Id key and integer Value.
 */
using Vici.CoolStorage;

namespace Velmenix.LocalStorage
{
	[MapTo("Flags")]
	public class Flag : CSObject<Flag,int>
	{
		public Flag()
		{
		}

		public int Id
		{
			get { return (int)GetField("Id"); }
			set { SetField("Id", value);}
		}

		public int Value
		{
			get { return (int)GetField("Value"); }
			set { SetField("Value", value);}
		}
	}
}
