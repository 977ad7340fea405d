using BelneLia.EquipmentAnalysis.Infrastructure;

namespace BelneLia.EquipmentAnalysis.PSVControlLibrary
{
    public partial class StorageTankViewModel
    {
        /// <summary>
        /// The property gives access to the name of this storage tank.
        /// </summary>
        public ITextBoxProcessVar TankItem
        {
            get { return new ProcessStringPassThrough<PSVTankViewModel>(Vm, vm => vm.TankName, SpecifierType.User); }
        }
    }
}
