namespace BelneLia.LanroVex.Infrastructure
{
    /// <summary>
    /// Region Name Strings
    /// </summary>
    public static class RegionNames
    {
        /// <summary>
        /// Return the region name for the Ribbon
        /// </summary>
        public static string RibbonRegion
        {
            // These names must match the region names used in the shell's XAML and by modules
            // registering views, or the views find no region.
            get { return "RibbonRegion"; }
        }

        /// <summary>
        /// Return the region name for the docking area
        /// </summary>
        public static string DockingRegion
        {
            get { return "DockingRegion"; }
        }

        /// <summary>
        /// Return the region name for the DataBrowserTree
        /// </summary>
        public static string DataBrowserTreeRegion
        {
            get { return "DataBrowserTreeRegion"; }
        }


        /// <summary>
        /// Get the name of the FormBrowserRegion
        /// </summary>
        public static string FormBrowserRegion
        {
            get { return "FormBrowserRegion"; }
        }
    }
}
