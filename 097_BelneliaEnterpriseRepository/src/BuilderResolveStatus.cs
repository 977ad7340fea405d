/*
 * Collects error messages and unresolved identifiers reported during a resolve step.
 * ResolveSucessful is true only while both lists are empty, and the array properties return new
 * copies in the order entries were added.
 */
using Belnelia.Enterprise;
using System.Collections;

namespace Belnelia.Enterprise.Repository
{
	public class BuilderResolveStatus : IBuilderResolveStatus
	{
		private ArrayList errors = new ArrayList();
		private ArrayList identifiers = new ArrayList();

		public BuilderResolveStatus()
		{
		}

		#region IBuilderResolveStatus Members

		public void AddError(string error)
		{
			errors.Add(error);
		}

		public void AddUnresolvedReference(IIdentifier identifier)
		{
			identifiers.Add(identifier);
		}

		public string[] Errors
		{
			get
			{
				return (string[]) errors.ToArray(typeof(string));
			}
		}

		public bool ResolveSucessful
		{
			get
			{
				return (errors.Count == 0 && identifiers.Count == 0);
			}
		}

		public IIdentifier[] UnresolvedReferences
		{
			get
			{
				return (IIdentifier[])identifiers.ToArray(typeof(IIdentifier));
			}
		}

		#endregion
	}
}
