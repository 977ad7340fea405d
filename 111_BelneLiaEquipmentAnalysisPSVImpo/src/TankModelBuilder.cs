using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.EquipmentAnalysis.PSVModelLibrary;
using IBaseModel = BelneLia.EquipmentAnalysis.PSVModelLibrary.IBaseModel;

namespace BelneLia.EquipmentAnalysis.PSVImport
{
    /// <summary>
    /// Builds the storage tank of a proto tank at the tank's path and copies the tank's inputs into it.
    /// </summary>
    public class TankModelBuilder : ModelBuilder
    {
        public TankModelBuilder(ProtoTank protoTank) : base(protoTank) { }

        public ProtoTank ProtoTank { get { return PrototypeModel as ProtoTank; } }
        public TankModel RealTank { get { return RealModel as TankModel; } }
        public bool HaveRealTank { get { return (RealTank != null); } }

        protected override IBaseModel _createRealModel(IPsvCase psvCase)
        {
            return psvCase.GetStorageTankModel(psvCase.AddNewStorageTank(ProtoTank.Path, null)) as TankModel;
        }

        protected override bool _transferInputVars()
        {
            if (!HaveRealTank)
                return false;
            ProtoTank p = ProtoTank;
            TankModel t = RealTank;
            t.TankName = p.Name;
            t.Service = p.Service;
            t.TankNotes = p.Notes;
            t.TankType = p.TankType;
            t.Diameter = p.Diameter;
            t.Height = p.Height;
            t.OperPress = p.OperPress;
            t.DesPress = p.DesignPressure;
            t.AtmPress = p.AtmPress;
            t.InsThk = p.InsThickness;
            t.InsThermCond = p.InsThermCond;
            t.NormVent = p.NormVent;
            t.NormDevName = p.NormDeviceName;
            t.NormDevSetPress = p.NormDevSetPress;
            t.NormDevSetVacPress = p.NormDevSetVacPress;
            t.InFlow = p.InFlow;
            t.OutFlow = p.OutFlow;
            t.VapSpaceMolWeight = p.VapSpaceMolWeight;
            t.InitialTemp = p.InitialTemp;
            t.EmergName = p.EmergDevName;
            return true;
        }
    }
}
