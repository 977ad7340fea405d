/*
 * Reads price equation definitions and takes the Formula attribute after the base class's
 * attributes. A formula containing a bracket holds keys that must first become price definition
 * IDs, so it is wrapped in a PriceEquationFormula and handed to the definition context as a
 * pending action. A formula without brackets goes straight onto the builder, and a missing Formula
 * attribute leaves the builder untouched.
 */
using System;
using System.Xml;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.BELRELIO.Pricing;

namespace Belnelia.BELRELIO.BulkLoad.Transaction
{
	public class  PriceEquationCollection : AttributedItemCollection
	{
		#region Constructor
		public PriceEquationCollection(ITransactionReaderContext context, string tagname, IRepositoryItemCollection collection)
			: base(context, tagname, collection)
		{ }

		#endregion
		public override	bool ProcessPendingQueue { get { return true; } }
		protected override bool AssignID_Early { get { return true; } }
		#region IDefinitionSchemaNodeFactory Members

		public override void ProcessDefinitionAttributes(IRepositoryItemBuilder builder, XmlReader reader, IDefinitionReaderContext definitionContext)
		{
			base.ProcessDefinitionAttributes (builder, reader, definitionContext);
			string formula = reader.GetAttribute("Formula");

			if (formula != null)
			{
				if (formula.IndexOf("[") >= 0)
				{
					definitionContext.AddPendingAction(new PriceEquationFormula(formula));
				}
				else
				    ((IPriceEquationBuilder) builder).Formula = formula;
			
			}//end of formula != null
		}
		#endregion

	}//end of priceEquationCollection
}//end of namespace
