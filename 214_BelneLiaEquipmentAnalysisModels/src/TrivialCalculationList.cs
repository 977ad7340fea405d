/*
 * Binds TrivialCalculation models and AcsSeTrivialCalculation data to the generic list,
 * child-list, stored-reference and child-reference bases. Each wrapper consists only of
 * constructors that hand their arguments to the base unchanged.
 */
using System;
using BelneLia.Adb.Acs;
using BelneLia.EquipmentAnalysis.Resources;

namespace BelneLia.EquipmentAnalysis.Models {
	internal class TrivialCalculationList : ModelReferenceList<TrivialCalculation, AcsSeTrivialCalculation> {
		internal TrivialCalculationList(BaseModel source, ReferenceArray<AcsNoId, AcsSeTrivialCalculation> refArray) : base(source.ModelRegistry, refArray, source) {
		}
		/// <summary>
		/// For lists with no owning model, the registry doubles as the third base argument in place
		/// of a source model.
		/// </summary>
		internal TrivialCalculationList(ModelRegistry modelRegistry, ReferenceArray<AcsNoId, AcsSeTrivialCalculation> refArray)
			: base(modelRegistry, refArray, modelRegistry) {
		}
	}

	internal class TrivialCalculationChildren : ChildList<TrivialCalculation, AcsSeTrivialCalculation> {
		internal TrivialCalculationChildren(BaseModel source, ReferenceArray<AcsNoId, AcsSeTrivialCalculation> refArray) : base(source, refArray) {
		}
	}

	internal class TrivialCalculationReference : StoredModelReference<TrivialCalculation, AcsSeTrivialCalculation> {
		internal TrivialCalculationReference(BaseModel source, Func<AcsSeTrivialCalculation> getter, Action<AcsSeTrivialCalculation> setter) : base(source, getter, setter) {
		}
	}

	internal class TrivialCalculationChild : ChildReference<TrivialCalculation, AcsSeTrivialCalculation> {
		internal TrivialCalculationChild(BaseModel source, Func<AcsSeTrivialCalculation> getter, Action<AcsSeTrivialCalculation> setter) : base(source, getter, setter) {
		}
	}
}
