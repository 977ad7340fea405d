/*
 * Supplies two fixed message strings from FormResource as bindable properties, read anew on each
 * get; the constructor takes no data and the class holds no state.
 */
using BelneLia.EquipmentAnalysis.PSVControlResources;
using BelneLia.EquipmentAnalysis.PSVModelLibrary;

namespace BelneLia.EquipmentAnalysis.PSVControlLibrary
{
    public class CompositionDataTableItem
    {
        public CompositionDataTableItem()
        {

        }

        public string MsgNoComponent
        {
            get
            {
                return FormResource.NoComponent;
            }
        }
        public string MsgNoIteration
        {
            get
            {
                return FormResource.NoIterationResult;
            }
        }
    }
}
