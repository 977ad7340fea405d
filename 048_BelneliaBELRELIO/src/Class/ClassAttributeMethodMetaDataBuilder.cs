/*
 * Declares a class attribute method metadata builder with no members of its own, leaving its
 * behaviour to the calculation method metadata base class.
 */
using Belnelia.Enterprise;
using Belnelia.BELRELIO.Calculation;

namespace Belnelia.BELRELIO.Class
{
	/// <summary>
	/// Summary description for ClassAttributeMethodMetaDataBuilder.
	/// </summary>
	public class ClassAttributeMethodMetaDataBuilder : CalculationMethodMetaDataBase, ICalculationMethodMetaDataBuilder, IClassAttributeMetaDataBuilder
	{
		/// <summary>
		/// Forwards all three arguments to the base constructor unchanged, always with false as the
		/// fourth.
		/// </summary>
		public ClassAttributeMethodMetaDataBuilder(IQueryProcessor queryProcessor, ICalculationMethodMetaData classAttributeMetaData, string metaData)
			: base(queryProcessor, classAttributeMetaData, metaData, false)
		{}
	}
}
