using Microsoft.Office.Tools.Ribbon;

namespace ExcelIntegrationUtilities
{
    /// <summary>The add-in's ribbons, made once with the runtime's ribbon factory.</summary>
    internal sealed partial class ThisRibbonCollection
    {
        private readonly RibbonFactory _factory;
        private Ribbon _ribbon;

        internal ThisRibbonCollection(RibbonFactory factory)
        {
            _factory = factory;
        }

        internal Ribbon Ribbon
        {
            get { return _ribbon ?? (_ribbon = new Ribbon(_factory)); }
        }
    }
}
