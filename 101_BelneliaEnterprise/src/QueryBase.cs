using System;

namespace Belnelia.Enterprise
{
	/// <summary>
	/// Base for queries that carry a description given when they are built.
	/// </summary>
	[Serializable]
	public abstract class QueryBase : IDescribedQuery
	{
		private readonly string description;

		protected QueryBase(string description)
		{
			this.description = description;
		}

		public string QueryDescription
		{
			get { return description; }
		}

		public override string ToString()
		{
			return description ?? base.ToString();
		}
	}
}
