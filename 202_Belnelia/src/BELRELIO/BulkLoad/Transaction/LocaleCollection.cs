/*
 * Reads the Culture and UICulture attributes of a locale definition after the base attributes, and
 * rewrites their values only for the item whose ID is 1.
 */
using System;

using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.BELRELIO.Locale;
using System.Xml;

namespace Belnelia.BELRELIO.BulkLoad.Transaction
{
	public class LocaleCollection : ClassedItemCollection
	{
		public LocaleCollection(ITransactionReaderContext context, string tagname, IRepositoryItemCollection collection)
			: base(context, tagname, collection)
		{
		}

		public override void ProcessDefinitionAttributes(IRepositoryItemBuilder builder, XmlReader reader, IDefinitionReaderContext definitionContext)
		{
			base.ProcessDefinitionAttributes(builder, reader, definitionContext);

			ILocaleDefinitionBuilder locBuilder = (ILocaleDefinitionBuilder)builder;
			String cultureName = reader.GetAttribute("Culture", null);
			String uiCultureName = reader.GetAttribute("UICulture", null);
			if (builder.ID == 1)
			{
				// Fix Default Language & UI Language to en-US locale if someone changes the non-BELRELIO defaults
				if (cultureName == "US:EN") cultureName= "en-US";
				if (uiCultureName == "US:EN") uiCultureName= "en-US";
			}
			// Both values are assigned even when the attribute is absent, so the builder's values
			// become null in that case.
			locBuilder.Culture = cultureName;
			locBuilder.UICulture = uiCultureName;		
		} 		
	}
}
