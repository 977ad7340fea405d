// Stand-in for Microsoft.Office.Core CommandBarComboBox's List[index] as an indexer: the 1-based item text.
namespace Microsoft.Office.Core
{
    public partial class CommandBarComboBox
    {
        public string this[int Index] { get { return get_List(Index); } }
    }
}
