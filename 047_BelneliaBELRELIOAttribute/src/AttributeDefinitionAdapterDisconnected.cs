/*
 * Wraps a repository together with the adapter it came from. When the repository is an
 * AttributeRepository, it reuses the original adapter's category ID generator and registers it
 * under the ICategory full name. If that generator still needs initialization, it is first given
 * the largest AttributeApplicCatsID among the repository's attribute definitions as its maximum
 * value.
 */
using System;
using log4net;
using log4net.Core;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.Enterprise.Repository.Query;

namespace Belnelia.BELRELIO.Attribute
{
	public class AttributeDefinitionAdapterDisconnected : AttributedAdapterDisconnected
	{
		public AttributeDefinitionAdapterDisconnected(IRepository initialRepo, IRepositoryAdapter originalAdapter) 
			: base(initialRepo, originalAdapter)
		{
			if (originalAdapter!=null && initialRepo is AttributeRepository)
			{
				// Create a new category id generator with a max id based on what categories the existing attribute
				// definitions had left for applicable categories.
				IAttributeRepository atRepo = initialRepo as IAttributeRepository;
			
				IUniqueIDGenerator appCatIDGen = ((IUniqueIDGeneratorFactory)originalAdapter).GetUniqueIDGenerator(typeof(ICategory));
				if(appCatIDGen!=null && appCatIDGen.NeedsInitialization)
				{
					int maxAppCatsID = 0;
					// Each entry is treated as an AttributeDefinition; with no definitions the
					// maximum stays 0.
					foreach (AttributeDefinition attDef in atRepo.Attributes)
					{
						if (attDef.AttributeApplicCatsID > maxAppCatsID)
							maxAppCatsID = attDef.AttributeApplicCatsID;
					}

					appCatIDGen.UpdateMaxValue(maxAppCatsID);
				}

				if (appCatIDGen!=null)
					this.uniqueIDGens.Add(typeof(ICategory).FullName, appCatIDGen);
			}
		}
	}
}
