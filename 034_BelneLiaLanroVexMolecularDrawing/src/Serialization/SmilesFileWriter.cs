using BelneLia.LanroVex.MolecularDrawing.Data;

namespace BelneLia.LanroVex.MolecularDrawing.Serialization
{
    public partial class SmilesFileWriter : IFragmentWriter
    {
    }
}
