using System.Drawing;
using System.Resources;
using Microsoft.VisualBasic.Devices;

namespace BelneLia.Utilities.ObjectCopy.My
{
    /// <summary>
    /// The Visual Basic My.Computer of this library (clipboard access).
    /// </summary>
    internal static class MyProject
    {
        private static readonly Computer computer = new Computer();

        internal static Computer Computer
        {
            get { return computer; }
        }
    }
}

namespace BelneLia.Utilities.ObjectCopy.My.Resources
{
    /// <summary>
    /// A strongly-typed resource class for the library's images.
    /// </summary>
    internal class Resource
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("BelneLia.Utilities.ObjectCopy.My.Resources.Resource", typeof(Resource).Assembly);
                }
                return resourceMan;
            }
        }

        internal static Icon AspenLeafOfficeButton_32
        {
            get { return (Icon)ResourceManager.GetObject("AspenLeafOfficeButton_32"); }
        }
    }
}
