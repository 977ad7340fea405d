namespace Belnelia.BELRELIO.WinFormsAdmin.Properties
{
    /// <summary>
    /// The wizard's images (Properties/Resources.resx). The .resx is not part of the sources; an
    /// empty resource set stands in (see the project file), so each image reads as null.
    /// </summary>
    internal class Resources
    {
        private static System.Resources.ResourceManager resourceMan;

        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new System.Resources.ResourceManager("Belnelia.BELRELIO.WinFormsAdmin.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        private static System.Drawing.Bitmap GetBitmap(string name)
        {
            return (System.Drawing.Bitmap)ResourceManager.GetObject(name);
        }

        internal static System.Drawing.Bitmap AspenLeaf { get { return GetBitmap("AspenLeaf"); } }
        internal static System.Drawing.Bitmap WarningImage { get { return GetBitmap("WarningImage"); } }
        internal static System.Drawing.Bitmap WizardBanner { get { return GetBitmap("WizardBanner"); } }
    }
}
