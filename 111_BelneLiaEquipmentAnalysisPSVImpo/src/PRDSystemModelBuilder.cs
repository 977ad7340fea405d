using BelneLia.CydaRa;
using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.EquipmentAnalysis.PSVModelLibrary;
using IBaseModel = BelneLia.EquipmentAnalysis.PSVModelLibrary.IBaseModel;

namespace BelneLia.EquipmentAnalysis.PSVImport
{
    /// <summary>
    /// Builds the relief system of a proto PRD system: a new system is added on its attached stream, an
    /// existing one is found by the PSV key the engine holds for the stream.
    /// </summary>
    public class PRDSystemModelBuilder : ModelBuilder
    {
        public PRDSystemModelBuilder(ProtoPRDSystem protoPRDSystem) : base(protoPRDSystem) { }

        public ProtoPRDSystem ProtoPRDSystem { get { return PrototypeModel as ProtoPRDSystem; } }
        public PRDSystemModel RealPRDSystem { get { return RealModel as PRDSystemModel; } }
        public bool HaveRealPRDSystem { get { return (RealPRDSystem != null); } }

        protected override IBaseModel _createRealModel(IPsvCase psvCase)
        {
            if (string.IsNullOrEmpty(ProtoPRDSystem.AttachedStreamPath))
                return null;
            if (ProtoPRDSystem.IsNewPRDSystem)
                return psvCase.GetPRDSystemModel(psvCase.AddNewPRDSystem(ReliefDeviceType.PSV, ProtoPRDSystem.Path)) as PRDSystemModel;

            CxsCaseHelper.MyDataProvider.PurgeDataCache();
            int? psvKey = CxsConverter.ValueToInt32(CxsCaseHelper.MyDataProvider.BatchGet(ProtoPRDSystem.Path + ".PSV Key", "value", null));
            return psvKey.HasValue ? psvCase.GetPRDSystemModel(new PsvModelKey(eRecordType.Existing, psvKey.Value)) as PRDSystemModel : null;
        }

        /// <summary>Unties the proto PRD system from its scenarios; the builder is disposed after.</summary>
        public void Delete()
        {
            ProtoPRDSystem.Delete();
        }

        /// <summary>The set pressure of the sizing scenario becomes the system's set pressure.</summary>
        protected override bool _transferInputVars()
        {
            if (!HaveRealPRDSystem)
                return false;
            if (!double.IsNaN(ProtoPRDSystem.SetPress))
                RealPRDSystem.UpdateSystemSetPressures(ProtoPRDSystem.SetPress, true);
            return true;
        }
    }
}
