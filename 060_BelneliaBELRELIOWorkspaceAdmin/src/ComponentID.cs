namespace Belnelia.BELRELIO.WorkspaceAdmin
{
	/// <summary>
	/// Component numbers of the views' items (the same numbers the other views return directly).
	/// </summary>
	public enum ComponentID
	{
		DomainNamespace = 10000,
		EquipmentHierarchy = 30000,
		UnitOfMeasure = 90000
	}

	/// <summary>
	/// Collection numbers within a component (DomainNamespace as in the alias constants; unit of measure 1, quantity type 2 as in those views).
	/// </summary>
	public enum RepositoryCollection
	{
		DomainNamespace = 2,
		DomainNamespaceType = 3,
		EquipmentType = 2,
		DerivedQTUom = 3
	}
}
