// Stand-in for the scalar categories of the EDR engine's type library ATVInterfacesVB, compared with IATVScalar.Category.
namespace ATVInterfacesVB
{
    /// <summary>Generic scalars are list variables: their display text is shown rather than their key.</summary>
    public enum ScalarCategories : short
    {
        IsGeneric = ATVVarCategory.atvVCategoryList,
    }
}
