/*
 * Maps one row of the BoughtIssues table. Its only column, Id, marks one issue as purchased.
 */
using Vici.CoolStorage;

namespace Velmenix.LocalStorage {
	[MapTo("BoughtIssues")]
	public class BoughtIssue : CSObject<BoughtIssue> {
		public BoughtIssue()
			: base() {
		}

		public string Id {
			get { return (string)GetField("Id"); }
			set { SetField("Id", value); }
		}
	}
}
