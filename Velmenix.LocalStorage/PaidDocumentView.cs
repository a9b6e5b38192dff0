/*
 * Maps one row of the PaidDocumentViews table. Each recorded view adds a row, and
 * PaidDocumentStorage counts rows by ViewDate or DocumentId.
 */
using System;
using Vici.CoolStorage;

namespace Velmenix.LocalStorage {
	[MapTo("PaidDocumentViews")]
	public class PaidDocumentView : CSObject<PaidDocumentView> {
		public PaidDocumentView()
			: base() {
		}

		public string DocumentId {
			get { return (string)GetField("DocumentId"); }
			set { SetField("DocumentId", value); }
		}

		public DateTime ViewDate {
			get { return (DateTime)GetField("ViewDate"); }
			set { SetField("ViewDate", value); }
		}
	}
}
