/*
 * Reads a pipe-line record from the PSV database into a PipeLine model by handing the work to two
 * ProtoPipe readers, one for the inlet and one for the outlet. Both readers use the
 * orifice-calculation key given at construction. Custom-field instantiation creates the two
 * readers, and the custom copy step then fills the model's InletPipe and OutletPipe from them, so
 * instantiation has to run before copying.
 */
using BelneLia.EquipmentAnalysis.PSVDatabase;
using BelneLia.EquipmentAnalysis.Models;
using BelneLia.EquipmentAnalysis.Resources;
using BelneLia.EquipmentAnalysis.Infrastructure;

namespace BelneLia.EquipmentAnalysis.DataMigration
{
    public class ProtoPipeLine : ProtoModel<PipeLine>
    {
        internal ProtoPipeLine(PSVDatabaseMgr db, PSVDBKey orificeCalcKey) : base(db)
        {
            OrificeCalcKey = orificeCalcKey;
        }

        public PSVDBKey OrificeCalcKey { get; private set; }
        
        #region BoilerplateFields
        protected override void InstantiateBoilerplateFields()
        {
        }

        protected override void CopyBoilerplateData(PipeLine model)
        {
            base.CopyBoilerplateData(model);
        }
        #endregion
        #region CustomFields
        public ProtoPipe Inlet { get; private set; }
        public ProtoPipe Outlet { get; private set; }

        protected override void InstantiateCustomFields()
        {
            base.InstantiateCustomFields();
            // The boolean argument is the only thing that separates the inlet reader from the
            // outlet reader; both read through the same key.
            Inlet = new ProtoPipe(DB, OrificeCalcKey, true);
            Inlet.InstantiateFields();
            Outlet = new ProtoPipe(DB, OrificeCalcKey, false);
            Outlet.InstantiateFields();
        }

        protected override void CopyCustomData(PipeLine model)
        {
            base.CopyCustomData(model);
            Inlet.CopyData(model.InletPipe);
            Outlet.CopyData(model.OutletPipe);
        }
        #endregion
    }
}
