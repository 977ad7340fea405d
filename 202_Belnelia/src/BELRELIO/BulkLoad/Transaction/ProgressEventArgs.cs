/*
 * Carries one progress notification as read-only data. The constructor stores all seven values,
 * and each property returns one of them unchanged. The class does not derive from EventArgs.
 */
using System;


namespace Belnelia.BELRELIO.BulkLoad.Transaction
{
	/// <summary>
	/// Summary description for ProgressEventArgs.
	/// </summary>
	public class ProgressEventArgs
	{
		private readonly ProgressEventType progressType;
		private readonly string action;
		private readonly Type itemType;
		private readonly string key;
		private readonly bool isReference;
		private readonly bool isPending;
		private readonly ExporterDescription exporter;


		/// <summary>
		/// No argument is checked, so any reference argument may be null and is returned as null.
		/// </summary>
		public ProgressEventArgs(ProgressEventType progressType, string action, Type itemType, string key, bool isReference, bool isPending, ExporterDescription exporter)
		{
			this.progressType = progressType;
			this.action = action;
			this.itemType = itemType;
			this.key = key;
			this.isReference = isReference;
			this.isPending = isPending;
			this.exporter = exporter;
		}


		public ProgressEventType ProgressType
		{
			get { return this.progressType; }
		}

		public string Action
		{
			get { return this.action; }
		}

		public Type ItemType
		{
			get { return this.itemType; }
		}

		public string Key
		{
			get { return this.key; }
		}

		public bool IsReference
		{
			get { return this.isReference; }
		}

		public bool IsPending
		{
			get { return this.isPending; }
		}

		public ExporterDescription Exporter
		{
			get { return this.exporter; }
		}


	}
}
