/*
 * Holds one component's ID and its display description as two settable strings.
 */
namespace BelneLia.LanroVex.WpfFindComponent
{
    public class ComponentData
    {
        public string ComponentID
        {
            get;
            set;
        }

        public string ComponentDes
        {
            get;
            set;
        }
    }
}
