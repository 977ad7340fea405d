using Belnelia.Enterprise.Repository;

namespace Belnelia.BELRELIO.UnitOfMeasure
{
	public interface IUnitOfMeasureRepository : IRepository
	{
		IUnitOfMeasureDefinitionCollection UnitOfMeasureDefinitions { get; }
		IQuantityTypeDefinitionCollection QuantityTypeDefinitions { get; }
	}
}
