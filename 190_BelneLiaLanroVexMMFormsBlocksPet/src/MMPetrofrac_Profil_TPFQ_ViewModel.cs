/*
 * Exposes a set of read-only values for a tab page view model, each fetched from the base class's
 * value store when it is read. Every property shown has only a getter, which passes its matching
 * declaration to GetValue and returns the result as object. Nothing is cached in these getters.
 * These values change only through writes made elsewhere under the same declarations. Callers and
 * bindings must cast or convert the object result themselves.
 */
using BelneLia.CydaRa.CxsViewModel;
using CxgWidget2 = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration;

using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization;
using System.Windows;

namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
    public partial class MMPetrofrac_Profil_TPFQ_ViewModel : MMTabPageViewModel
    {


        /// <summary>
        /// Reads the entry stored under advcbo1_var1_Property. It sits beside
        /// advcbo1_AdvCollection, but each has its own declaration, so nothing in these getters
        /// keeps a selected value in step with its collection.
        /// </summary>
        public object advcbo1_var1 { get { return GetValue(advcbo1_var1_Property); }  }
        /// <summary>
        /// Declared as object, so the stored collection is returned as is. Any caller that
        /// enumerates or casts it must agree with the writer on its actual type.
        /// </summary>
        public object advcbo1_AdvCollection { get { return GetValue(advcbo1_AdvCollection_Property); }  }
        public object advcbo2_var1 { get { return GetValue(advcbo2_var1_Property); }  }
        public object advcboBasis1_var1 { get { return GetValue(advcboBasis1_var1_Property); }  }
        public object advcbo2_AdvCollection { get { return GetValue(advcbo2_AdvCollection_Property); }  }
        public object advcboBasis1_AdvCollection { get { return GetValue(advcboBasis1_AdvCollection_Property); }  }
        /// <summary>
        /// The grid data comes back exactly as stored under its declaration. Because the return
        /// type is object, a change in what is stored there reaches callers without any change to
        /// this getter.
        /// </summary>
        public object grdAll_GridData { get { return GetValue(grdAll_GridData_Property); }  }


        /// <summary>
        /// Each getter is a plain read with no side effects in this code, so the order of the
        /// properties in the file has no effect. ADV3 may be read before or after ADV2.
        /// </summary>
        public object ADV3 { get { return GetValue(ADV3_Property); }  }
        public object ADV2 { get { return GetValue(ADV2_Property); }  }
        /// <summary>
        /// The two flags are stored under separate declarations, and neither getter computes its
        /// value from the other. A value written under one leaves the other as it was, as far as
        /// this code goes.
        /// </summary>
        public object B_TEMPLMHasChild { get { return GetValue(B_TEMPLMHasChild_Property); }  }
        public object B_TEMPLMHasNoChild { get { return GetValue(B_TEMPLMHasNoChild_Property); }  }

    
        /// <summary>
        /// Every Unit_ getter names its declaration by adding _Property to its own name. Renaming a
        /// getter together with its declaration keeps the build working. Renaming only the
        /// declaration stops this line compiling.
        /// </summary>
        public object Unit_SMN_1 { get { return GetValue(Unit_SMN_1_Property); }  }
        public object Unit_SMN_2 { get { return GetValue(Unit_SMN_2_Property); }  }
        public object Unit_SMN_3 { get { return GetValue(Unit_SMN_3_Property); }  }
        public object Unit_SMN_4 { get { return GetValue(Unit_SMN_4_Property); }  }
        public object Unit_SMN_5 { get { return GetValue(Unit_SMN_5_Property); }  }
        public object Unit_SM_1 { get { return GetValue(Unit_SM_1_Property); }  }
        public object Unit_SM_2 { get { return GetValue(Unit_SM_2_Property); }  }
        public object Unit_SM_3 { get { return GetValue(Unit_SM_3_Property); }  }
        public object Unit_SM_4 { get { return GetValue(Unit_SM_4_Property); }  }
        public object Unit_SM_5 { get { return GetValue(Unit_SM_5_Property); }  }
        public object Unit_SM_6 { get { return GetValue(Unit_SM_6_Property); }  }
        public object Unit_SM_7 { get { return GetValue(Unit_SM_7_Property); }  }
        /// <summary>
        /// The name is spelled as it stands in both the getter and its declaration. Any caller or
        /// binding that refers to this property by name must use this exact spelling.
        /// </summary>
        public object Unit_SumamryMassN_1 { get { return GetValue(Unit_SumamryMassN_1_Property); }  }
        public object Unit_SumamryMassN_2 { get { return GetValue(Unit_SumamryMassN_2_Property); }  }
        public object Unit_SumamryMassN_3 { get { return GetValue(Unit_SumamryMassN_3_Property); }  }
        public object Unit_SumamryMassN_4 { get { return GetValue(Unit_SumamryMassN_4_Property); }  }
        public object Unit_SumamryMassN_5 { get { return GetValue(Unit_SumamryMassN_5_Property); }  }
        public object Unit_SumamryMass_1 { get { return GetValue(Unit_SumamryMass_1_Property); }  }
        public object Unit_SumamryMass_2 { get { return GetValue(Unit_SumamryMass_2_Property); }  }
        public object Unit_SumamryMass_3 { get { return GetValue(Unit_SumamryMass_3_Property); }  }
        public object Unit_SumamryMass_4 { get { return GetValue(Unit_SumamryMass_4_Property); }  }
        public object Unit_SumamryMass_5 { get { return GetValue(Unit_SumamryMass_5_Property); }  }
        public object Unit_SumamryMass_6 { get { return GetValue(Unit_SumamryMass_6_Property); }  }
        public object Unit_SumamryMass_7 { get { return GetValue(Unit_SumamryMass_7_Property); }  }
        /// <summary>
        /// This group is read the same way as the groups above. Each numbered getter has its own
        /// declaration, so two neighbouring numbers never share a stored value.
        /// </summary>
        public object Unit_SumamryStdVolN_1 { get { return GetValue(Unit_SumamryStdVolN_1_Property); }  }
        public object Unit_SumamryStdVolN_2 { get { return GetValue(Unit_SumamryStdVolN_2_Property); }  }
        public object Unit_SumamryStdVolN_3 { get { return GetValue(Unit_SumamryStdVolN_3_Property); }  }
        public object Unit_SumamryStdVolN_4 { get { return GetValue(Unit_SumamryStdVolN_4_Property); }  }
        public object Unit_SumamryStdVolN_5 { get { return GetValue(Unit_SumamryStdVolN_5_Property); }  }
        public object Unit_SumamryStdVol_1 { get { return GetValue(Unit_SumamryStdVol_1_Property); }  }

        public object Unit_SumamryStdVol_2 { get { return GetValue(Unit_SumamryStdVol_2_Property); }  }
        public object Unit_SumamryStdVol_3 { get { return GetValue(Unit_SumamryStdVol_3_Property); }  }
        public object Unit_SumamryStdVol_4 { get { return GetValue(Unit_SumamryStdVol_4_Property); }  }
        public object Unit_SumamryStdVol_5 { get { return GetValue(Unit_SumamryStdVol_5_Property); }  }
        public object Unit_SumamryStdVol_6 { get { return GetValue(Unit_SumamryStdVol_6_Property); }  }
        public object Unit_SumamryStdVol_7 { get { return GetValue(Unit_SumamryStdVol_7_Property); }  }
        /// <summary>
        /// This named entry is read like the numbered ones around it, from its own declaration. Its
        /// position in the list has no bearing on what it returns.
        /// </summary>
        public object Unit_FPMoleN_Temperature { get { return GetValue(Unit_FPMoleN_Temperature_Property); }  }
        public object Unit_FPMoleN_1 { get { return GetValue(Unit_FPMoleN_1_Property); }  }
        public object Unit_FPMoleN_2 { get { return GetValue(Unit_FPMoleN_2_Property); }  }
        public object Unit_FPMoleN_3 { get { return GetValue(Unit_FPMoleN_3_Property); }  }
        public object Unit_FPMoleN_4 { get { return GetValue(Unit_FPMoleN_4_Property); }  }
        public object Unit_FPMoleN_5 { get { return GetValue(Unit_FPMoleN_5_Property); }  }
        public object Unit_FPMassN_1 { get { return GetValue(Unit_FPMassN_1_Property); }  }
        public object Unit_FPMassN_2 { get { return GetValue(Unit_FPMassN_2_Property); }  }
        public object Unit_FPMassN_3 { get { return GetValue(Unit_FPMassN_3_Property); }  }
        public object Unit_FPMassN_4 { get { return GetValue(Unit_FPMassN_4_Property); }  }
        public object Unit_FPMassN_5 { get { return GetValue(Unit_FPMassN_5_Property); }  }
        public object Unit_FPStdVolN_1 { get { return GetValue(Unit_FPStdVolN_1_Property); }  }
        public object Unit_FPStdVolN_2 { get { return GetValue(Unit_FPStdVolN_2_Property); }  }
        public object Unit_FPStdVolN_3 { get { return GetValue(Unit_FPStdVolN_3_Property); }  }
        public object Unit_FPStdVolN_4 { get { return GetValue(Unit_FPStdVolN_4_Property); }  }
        public object Unit_FPStdVolN_5 { get { return GetValue(Unit_FPStdVolN_5_Property); }  }
        /// <summary>
        /// These three getters differ only in their suffixes. Each reads a separate declaration, so
        /// a value written under one is not seen through the other two.
        /// </summary>
        public object Unit_FPMole_LT { get { return GetValue(Unit_FPMole_LT_Property); }  }
        public object Unit_FPMole_VT { get { return GetValue(Unit_FPMole_VT_Property); }  }
        public object Unit_FPMole_ET { get { return GetValue(Unit_FPMole_ET_Property); }  }
        /// <summary>
        /// Numbering for this group runs from 1 to 4, while several neighbouring groups run to 5.
        /// Each number is a separate entry with its own declaration.
        /// </summary>
        public object Unit_SFMoleN_1 { get { return GetValue(Unit_SFMoleN_1_Property); }  }
        public object Unit_SFMoleN_2 { get { return GetValue(Unit_SFMoleN_2_Property); }  }
        public object Unit_SFMoleN_3 { get { return GetValue(Unit_SFMoleN_3_Property); }  }
        public object Unit_SFMoleN_4 { get { return GetValue(Unit_SFMoleN_4_Property); }  }
        public object Unit_SFMassN_1 { get { return GetValue(Unit_SFMassN_1_Property); }  }
        public object Unit_SFMassN_2 { get { return GetValue(Unit_SFMassN_2_Property); }  }
        public object Unit_SFMassN_3 { get { return GetValue(Unit_SFMassN_3_Property); }  }
        public object Unit_SFMassN_4 { get { return GetValue(Unit_SFMassN_4_Property); }  }
        public object Unit_SFStdVolN_1 { get { return GetValue(Unit_SFStdVolN_1_Property); }  }
        public object Unit_SFStdVolN_2 { get { return GetValue(Unit_SFStdVolN_2_Property); }  }
        public object Unit_SFStdVolN_3 { get { return GetValue(Unit_SFStdVolN_3_Property); }  }
        public object Unit_SFStdVolN_4 { get { return GetValue(Unit_SFStdVolN_4_Property); }  }
        /// <summary>
        /// Read in the same way as the groups above. The getter returns whatever object the store
        /// holds for this declaration, with no conversion.
        /// </summary>
        public object Unit_HEMoleN_1 { get { return GetValue(Unit_HEMoleN_1_Property); }  }
        public object Unit_HEMoleN_2 { get { return GetValue(Unit_HEMoleN_2_Property); }  }
        public object Unit_HEMoleN_3 { get { return GetValue(Unit_HEMoleN_3_Property); }  }
        public object Unit_HEMoleN_4 { get { return GetValue(Unit_HEMoleN_4_Property); }  }
        public object Unit_HEMoleN_5 { get { return GetValue(Unit_HEMoleN_5_Property); }  }
        /// <summary>
        /// Numbering in this group runs from 6 to 13. Adding another entry takes both a new getter
        /// here and a matching declaration, because each getter refers to its declaration by name.
        /// </summary>
        public object Unit_AllMoleN_6 { get { return GetValue(Unit_AllMoleN_6_Property); }  }
        public object Unit_AllMoleN_7 { get { return GetValue(Unit_AllMoleN_7_Property); }  }
        public object Unit_AllMoleN_8 { get { return GetValue(Unit_AllMoleN_8_Property); }  }
        public object Unit_AllMoleN_9 { get { return GetValue(Unit_AllMoleN_9_Property); }  }
        public object Unit_AllMoleN_10 { get { return GetValue(Unit_AllMoleN_10_Property); }  }
        public object Unit_AllMoleN_11 { get { return GetValue(Unit_AllMoleN_11_Property); }  }
        public object Unit_AllMoleN_12 { get { return GetValue(Unit_AllMoleN_12_Property); }  }
        /// <summary>
        /// This is the last getter in the list and follows the same pattern: one declaration read,
        /// returned as object, with no setter.
        /// </summary>
        public object Unit_AllMoleN_13 { get { return GetValue(Unit_AllMoleN_13_Property); }  }


    
    



        /// <summary>
        /// This field is static but not readonly, unlike Set1 and Set2 below. Whatever declaration
        /// it holds when read is shared by every instance of the class.
        /// </summary>
        /// <summary>
        /// Set1 and Set2 are declared with no public getter here. Code that needs their values has
        /// to read them through the base class with these declarations.
        /// </summary>
        /// <summary>
        /// Declared without a matching getter in this part of the class. It is only reachable
        /// through the base class value store under this declaration.
        /// </summary>
        /// <summary>
        /// This is per-instance state, unlike the static declarations, so each tab keeps its own
        /// selected column set. It is the only instance field declared here.
        /// </summary>
    }
}
