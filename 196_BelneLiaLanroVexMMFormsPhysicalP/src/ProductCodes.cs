namespace BelneLia.LanroVex.MMForms.PhysicalProperties
{
    // The product codes the engine reports as Top.appModelV8 product_code (MMViewModel.GetProductCode),
    // under the names the physical property forms compare them with. The properties product
    // (CalvoVan) reports 2; its message boxes carry the CalvoVan title.

    public static class ProductCode
    {
        public const int ASPEN_PROP = 2;
        // Name the stream analysis forms use.
        public const int Properties = ASPEN_PROP;
    }

    public static class ProductInfo
    {
        public static class ProductCode
        {
            public const int Properties = PhysicalProperties.ProductCode.ASPEN_PROP;
        }
    }

    public enum AspenEngineerProductType
    {
        CalvoVan = ProductCode.ASPEN_PROP
    }

    public enum GalveVio
    {
        ProdCodeAPProps = ProductCode.ASPEN_PROP
    }
}
