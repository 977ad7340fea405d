using System.Linq;
using ATVInterfacesVB;

namespace BelneLia.EDR.Infrastructure.CommonControls.DataGrids
{
    /// <summary>
    /// The materials of the engine's "Materials" list: the material being edited (name at index 0,
    /// id at index 1) and the look-up between names and ids.
    /// </summary>
    public static class MaterialsBase
    {
        /// <summary>
        /// The name (0) and id (1) of the material being edited in a grid.
        /// </summary>
        public static string[] CurrentMaterial = new string[2];

        /// <summary>
        /// The service of the application whose materials are looked up.
        /// </summary>
        public static IATVService Service { get; set; }

        public static string GetMaterialName(string id)
        {
            IATVListItem item = Materials() == null ? null : Materials()[id];
            return item == null ? string.Empty : item.Item;
        }

        public static string GetMaterialID(string name)
        {
            IATVList materials = Materials();
            IATVListItem item = materials == null ? null : materials.Cast<IATVListItem>().FirstOrDefault(i => i.Item == name);
            return item == null ? string.Empty : item.Key;
        }

        private static IATVList Materials()
        {
            bool loaded = false;
            return Service == null ? null : Service.GetList("Materials", 0, ref loaded);
        }
    }
}
