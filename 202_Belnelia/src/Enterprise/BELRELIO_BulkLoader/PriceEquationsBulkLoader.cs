/*
 * Writes price equations to bulk-load XML. Each formula is rewritten so that bracketed numeric
 * price definition IDs become bracketed formatted names. A Formula element follows the base
 * attributed-item output, and is left out when the formula is null or empty.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Windows.Forms;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.Enterprise.Workspace;
using Belnelia.BELRELIO.Document;
using Belnelia.BELRELIO.Pricing;
using Belnelia.BELRELIO.DataDefinition;
 using Belnelia.BELRELIO.Class;
namespace Belnelia.Enterprise.BELRELIO_BulkLoader
{
	public class PriceEquationsBulkLoader : AttributedBulkLoader
	{
		public PriceEquationsBulkLoader(string definitionSectionName, string itemSectionName,  IRepository repo, IRepositoryItemCollection itemCollection)
			:base(definitionSectionName, itemSectionName, repo, itemCollection)
		{
		}

		#region ConvertFormula
		/// <summary>
		/// Replaces each bracketed ID from left to right. Every "[" needs a later "]" with an
		/// integer between them, or Substring or Int32.Parse throws. For example, "[12]*2" with ID
		/// 12 named P1 becomes "[P1]*2".
		/// </summary>
		protected string ConvertFormula(string formula)
		{
			// split the equation up at indexes of qualified names
			string eq = formula;

			int i = eq.IndexOf("[", 0);

			while (i != -1)
			{
				int j = eq.IndexOf("]", i);

				int sid = Int32.Parse(eq.Substring(i + 1, (j - (i + 1))));

				IRepositoryItem item = (IRepositoryItem)repo.Find(typeof(ICommodityPriceDefinition), sid);

				if (item == null)
				{
					// A single unknown ID aborts the whole formula, and the exception carries that
					// ID.
					throw new System.InvalidOperationException("Price Definition Not Found. Price Definition ID: " + sid.ToString());
				}
				else
				{
					eq = eq.Remove(i, j + 1 - i);
					string replacement = "[" + FormatedItemName(typeof(ICommodityPriceDefinition), item) + "]";
					eq = eq.Insert(i, replacement);
					// In "[P1]*2", j becomes 0 + 4 - 1 = 3, the closing bracket. The next search
					// therefore resumes after the inserted name and never rescans a "[" inside it.
					j = i + replacement.Length - 1;
				}

				i = eq.IndexOf("[", j);
			}

			return eq;
		}
		#endregion

		#region ItemType
		protected override Type ItemType
		{
			get
			{
				return typeof(IPriceEquation);
			}
		}
		#endregion

		#region WriteXmlOutput
		public override void WriteXmlOutput(IRepositoryItem item, XmlWriter writer)
		{
			base.WriteXmlOutput(item, writer);

			IPriceEquation equation = (IPriceEquation)item;

			string eq = equation.Formula;

			if (eq != null && eq.Length > 0)
			{
				WriteItemValue(writer, "Formula", NameSpace, ConvertFormula(eq));
			}
		}
		#endregion
	}
}
