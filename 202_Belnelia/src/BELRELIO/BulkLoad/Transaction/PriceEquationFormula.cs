/*
 * Holds a price equation formula whose bracketed keys still need resolving. When performed as a
 * pending action, it rewrites each [key] as [id] using the reader context's lookup for commodity
 * price definitions, then stores the result on the price equation builder. Text outside the
 * brackets is copied unchanged.
 */
using System;
using System.Text;
using Belnelia.Enterprise;
using Belnelia.BELRELIO.Pricing;
using Belnelia.Enterprise.Repository;
using Belnelia.BELRELIO;
using Belnelia.BELRELIO.Document;


namespace Belnelia.BELRELIO.BulkLoad.Transaction
{
	/// <summary>
	/// This Class represents pending action for PriceEquationFormula
	/// </summary>
	public class PriceEquationFormula : IPendingAction
	{
		#region Fields (1)
		
		private readonly string formula;

		#endregion Fields

		#region Constructors (1)

		public PriceEquationFormula(string formula)
		{
			if(formula == null)
				throw new ArgumentNullException("formula");

			this.formula = formula;
		}

		#endregion Constructors

		#region Properties (1)

		/// <summary>
		/// Walks the formula one bracket at a time. Text between the previous ] and the next [ is
		/// copied, the key between [ and ] is looked up, and the tail after the last ] is appended.
		/// For example, "[A]*2+[B]" with A→5 and B→7 gives "[5]*2+[7]". A [ with no later ], or a
		/// key whose lookup returns 0, throws InvalidOperationException.
		/// </summary>
		public static string TranslateFormula(string formula, ITransactionReaderContext context)
		{
			StringBuilder sb = new StringBuilder(formula.Length);
			int index = formula.IndexOf("[");
			
			if(index < 0)
			{
				sb.Append(formula);
			}
			else
			{
				int lastidx = -1;
				while(index >= 0)
				{
					if(lastidx +1 < index)
					{
						sb.Append(formula.Substring(lastidx +1, index - lastidx -1));
					}	

					lastidx = formula.IndexOf(']', index);
					if(lastidx < 0)
						throw new InvalidOperationException("Missing ] in " + formula);
					
					string key = formula.Substring(index +1, lastidx - index -1);

					int id = context.GetIDForKey(typeof(ICommodityPriceDefinition), key);
					if(id != 0)
					{
						sb.Append('[');
						sb.Append(id.ToString());
						sb.Append(']');
					}
					else
						throw new InvalidOperationException("Could not find price definitions with key " + key + " referenced in formula");
						                                             
					index = formula.IndexOf("[", lastidx); 
				}
				sb.Append(formula.Substring(lastidx +1));
			}
			return sb.ToString();
		}
		#endregion Properties

		#region IPendingAction Members

		/// <summary>
		/// Performs the Action for the Price Equation
		/// </summary>
		public bool Perform(IRepositoryItemBuilder builder, ITransactionReaderContext context, IDefinitionReaderContext definitionContext, bool raiseExceptions)
		{
			// When raiseExceptions is false, any failure returns false and leaves the builder's
			// formula unchanged, because the assignment happens only after translation succeeds.
			// True is returned on success.
			if (raiseExceptions)
			{
				((IPriceEquationBuilder)builder).Formula = PriceEquationFormula.TranslateFormula(this.formula, context);
			}
			else
			{
				try
				{
					((IPriceEquationBuilder)builder).Formula = PriceEquationFormula.TranslateFormula(this.formula, context);
				}
				catch (Exception)
				{
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// Gets Identifier
		/// </summary>
		public ITypeQualifiedName Identifier
		{
			get { return null; }
		}
		#endregion
	}//End of class PriceEquationFormula
}//End of namespace
