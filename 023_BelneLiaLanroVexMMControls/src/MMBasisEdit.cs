using BelneLia.WpfControls.Engineering;

namespace BelneLia.LanroVex.MMControls
{
    /// <summary>
    /// Implements a basic MM control for basis input.
    /// </summary>
    public class MMBasisEdit : AesBasisEdit {
        /// <summary>
        /// Initializes a new instance of the MMBasisEdit class.
        /// </summary>
        public MMBasisEdit()
        {
        }
    }
}
