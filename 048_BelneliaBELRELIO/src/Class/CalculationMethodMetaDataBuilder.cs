/*
 * Builds calculation method metadata for a class attribute definition builder. It uses the simple
 * base constructor, which is never read-only and has no attribute definition. The XML is therefore
 * parsed lazily on first access, and ReflectedItem stays settable.
 */
namespace Belnelia.BELRELIO.Class
{
    using Belnelia.Enterprise;
    using Belnelia.BELRELIO.Calculation;

	/// <summary>
	/// Builder for the CalculationMethodMetaData
	/// </summary>
    public class CalculationMethodMetaDataBuilder: CalculationMethodMetaDataBase, ICalculationMethodMetaDataBuilder, IClassAttributeMetaDataBuilder
    {
        private readonly ClassAttributeDefinitionBuilder	classAttributeDefinitionBuilder;

        public CalculationMethodMetaDataBuilder(ClassAttributeDefinitionBuilder classAttributeDefinitionBuilder, 
            string metaData) :
            base(classAttributeDefinitionBuilder.QueryProcessor, metaData, false) 
        {
            this.classAttributeDefinitionBuilder = classAttributeDefinitionBuilder;
        }
    }
}
