/*
 * Base class for the iteration-result wrappers. It adds the two values that each result of this
 * kind carries, the calculation type and the iteration number. Both are kept in the inherited
 * string-keyed property store under the two constant keys, rather than read from the wrapped
 * model.
 */
namespace BelneLia.EquipmentAnalysis.PSVModelLibrary
{
    using BelneLia.EquipmentAnalysis.Infrastructure;
    using BelneLia.EquipmentAnalysis.Models;
    using Microsoft.Practices.Unity;
    using System;

    public abstract class IterationResultModel<TModel> : BaseModel<TModel> where TModel : BelneLia.EquipmentAnalysis.Infrastructure.IBaseModel
    {
        internal const string s_CalculationType = "CalculationType";
        internal const string s_IterationNumber = "IterationNumber";

        public IterationResultModel(IUnityContainer unityContainer) : base(unityContainer) { }

        public override void Initialize(ref PsvKey dbKey, string datapath, IBaseModel owner, TModel dataModel)
        {
            base.Initialize(ref dbKey, datapath, owner, dataModel);
        }

        public eIterationCalcType CalculationType
        {
            get
            {
                eIterationCalcType calcType;
                // The TryParse result is ignored. A missing or unrecognised stored string leaves
                // calcType at the enum's default (zero) value, so this getter never throws.
                Enum.TryParse<eIterationCalcType>(GetProperty<string>(s_CalculationType), out calcType);
                return calcType;
            }
            set
            {
                // The enum is stored as its name, which the getter parses back into the same
                // member.
                SetProperty(s_CalculationType, value.ToString(), true, null);
            }
        }

        public int IterationNumber
        {
            // An iteration number that was never stored reads as 0.
            get { return GetProperty<int?>(s_IterationNumber) ?? 0; }
            set { SetProperty<int?>(s_IterationNumber, value, true, null); }
        }
    }
}
