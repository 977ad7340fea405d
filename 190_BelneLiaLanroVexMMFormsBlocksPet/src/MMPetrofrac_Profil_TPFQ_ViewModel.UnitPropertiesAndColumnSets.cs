/*
 * Picks which columns a scroll area shows, based on two combo selections and on whether the block
 * has children, and exposes a set of read-only unit and column-set values for binding.
 * OnUpdateData (on the first update only) and OnSubPropertyDataChanged (when either combo's Value
 * changes) both call UpdateColumnSet. UpdateColumnSet reads the two selections and a child flag,
 * then builds a comma-separated field list. It hands that list to SelectedColumnData through
 * UpdateMMScrollAreaColumnSet, and the setter raises a change notification so bound views pick up
 * the new set. The Unit_ and Set properties are thin getters over GetValue and hold no logic of
 * their own.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
	using System;
	using System.Runtime.CompilerServices;
	using BelneLia.CydaRa;
	using BelneLia.CydaRa.CxsViewModel;
	using BelneLia.CydaRa.CxsViewModel.ViewData;
	using BelneLia.LanroVex.MMControls;
	using BelneLia.LanroVex.Localization.Properties;
	public partial class MMPetrofrac_Profil_TPFQ_ViewModel : MMTabPageViewModel
	{
        #region Dependency Properties
		/// <summary>
		/// Read-only getter with no backing field, returning whatever GetValue holds under
		/// Unit_AllMoleN_14_Property. Because there is no setter, the view can only read this value
		/// through the property. The numbering of these N-suffixed getters follows the same pattern
		/// as the Field_AllMoleN_ names used in UpdateColumnSet.
		/// </summary>
		public Object Unit_AllMoleN_14
		{
			get
			{
				return GetValue(Unit_AllMoleN_14_Property);
			}
		}
		public Object Unit_AllMoleN_15
		{
			get
			{
				return GetValue(Unit_AllMoleN_15_Property);
			}
		}
		public Object Unit_AllMoleN_16
		{
			get
			{
				return GetValue(Unit_AllMoleN_16_Property);
			}
		}
		/// <summary>
		/// Starts a run of read-only getters numbered 4 to 12, each reading its matching
		/// Unit_AllMassN_*_Property through GetValue. The numbers line up with the Field_AllMassN_
		/// names in the non-child "All" mass list below, where only 4 to 6 and 9 to 12 are put into
		/// a column set.
		/// </summary>
		public Object Unit_AllMassN_4
		{
			get
			{
				return GetValue(Unit_AllMassN_4_Property);
			}
		}
		public Object Unit_AllMassN_5
		{
			get
			{
				return GetValue(Unit_AllMassN_5_Property);
			}
		}
		public Object Unit_AllMassN_6
		{
			get
			{
				return GetValue(Unit_AllMassN_6_Property);
			}
		}
		public Object Unit_AllMassN_7
		{
			get
			{
				return GetValue(Unit_AllMassN_7_Property);
			}
		}
		public Object Unit_AllMassN_8
		{
			get
			{
				return GetValue(Unit_AllMassN_8_Property);
			}
		}
		public Object Unit_AllMassN_9
		{
			get
			{
				return GetValue(Unit_AllMassN_9_Property);
			}
		}
		public Object Unit_AllMassN_10
		{
			get
			{
				return GetValue(Unit_AllMassN_10_Property);
			}
		}
		public Object Unit_AllMassN_11
		{
			get
			{
				return GetValue(Unit_AllMassN_11_Property);
			}
		}
		public Object Unit_AllMassN_12
		{
			get
			{
				return GetValue(Unit_AllMassN_12_Property);
			}
		}
		/// <summary>
		/// Same getter pattern for Unit_AllStdVolN_4 to 12. The numbering matches the
		/// Field_AllStdVolN_ names in the non-child "All" standard-volume list.
		/// </summary>
		public Object Unit_AllStdVolN_4
		{
			get
			{
				return GetValue(Unit_AllStdVolN_4_Property);
			}
		}
		public Object Unit_AllStdVolN_5
		{
			get
			{
				return GetValue(Unit_AllStdVolN_5_Property);
			}
		}
		public Object Unit_AllStdVolN_6
		{
			get
			{
				return GetValue(Unit_AllStdVolN_6_Property);
			}
		}
		public Object Unit_AllStdVolN_7
		{
			get
			{
				return GetValue(Unit_AllStdVolN_7_Property);
			}
		}
		public Object Unit_AllStdVolN_8
		{
			get
			{
				return GetValue(Unit_AllStdVolN_8_Property);
			}
		}
		public Object Unit_AllStdVolN_9
		{
			get
			{
				return GetValue(Unit_AllStdVolN_9_Property);
			}
		}
		public Object Unit_AllStdVolN_10
		{
			get
			{
				return GetValue(Unit_AllStdVolN_10_Property);
			}
		}
		public Object Unit_AllStdVolN_11
		{
			get
			{
				return GetValue(Unit_AllStdVolN_11_Property);
			}
		}
		public Object Unit_AllStdVolN_12
		{
			get
			{
				return GetValue(Unit_AllStdVolN_12_Property);
			}
		}
		/// <summary>
		/// Same getter pattern for Unit_AllMole_7 to 18. The child "All" mole list below uses
		/// Field_AllMole_7 to 12, which are the names with matching numbering.
		/// </summary>
		public Object Unit_AllMole_7
		{
			get
			{
				return GetValue(Unit_AllMole_7_Property);
			}
		}
		public Object Unit_AllMole_8
		{
			get
			{
				return GetValue(Unit_AllMole_8_Property);
			}
		}
		public Object Unit_AllMole_9
		{
			get
			{
				return GetValue(Unit_AllMole_9_Property);
			}
		}
		public Object Unit_AllMole_10
		{
			get
			{
				return GetValue(Unit_AllMole_10_Property);
			}
		}
		public Object Unit_AllMole_11
		{
			get
			{
				return GetValue(Unit_AllMole_11_Property);
			}
		}
		public Object Unit_AllMole_12
		{
			get
			{
				return GetValue(Unit_AllMole_12_Property);
			}
		}
		public Object Unit_AllMole_13
		{
			get
			{
				return GetValue(Unit_AllMole_13_Property);
			}
		}
		public Object Unit_AllMole_14
		{
			get
			{
				return GetValue(Unit_AllMole_14_Property);
			}
		}
		public Object Unit_AllMole_15
		{
			get
			{
				return GetValue(Unit_AllMole_15_Property);
			}
		}
		public Object Unit_AllMole_16
		{
			get
			{
				return GetValue(Unit_AllMole_16_Property);
			}
		}
		public Object Unit_AllMole_17
		{
			get
			{
				return GetValue(Unit_AllMole_17_Property);
			}
		}
		public Object Unit_AllMole_18
		{
			get
			{
				return GetValue(Unit_AllMole_18_Property);
			}
		}
		/// <summary>
		/// Same getter pattern for Unit_AllMass_4 to 14. The child "All" mass list uses
		/// Field_AllMass_4 to 12.
		/// </summary>
		public Object Unit_AllMass_4
		{
			get
			{
				return GetValue(Unit_AllMass_4_Property);
			}
		}
		public Object Unit_AllMass_5
		{
			get
			{
				return GetValue(Unit_AllMass_5_Property);
			}
		}
		public Object Unit_AllMass_6
		{
			get
			{
				return GetValue(Unit_AllMass_6_Property);
			}
		}
		public Object Unit_AllMass_7
		{
			get
			{
				return GetValue(Unit_AllMass_7_Property);
			}
		}
		public Object Unit_AllMass_8
		{
			get
			{
				return GetValue(Unit_AllMass_8_Property);
			}
		}
		public Object Unit_AllMass_9
		{
			get
			{
				return GetValue(Unit_AllMass_9_Property);
			}
		}
		public Object Unit_AllMass_10
		{
			get
			{
				return GetValue(Unit_AllMass_10_Property);
			}
		}
		public Object Unit_AllMass_11
		{
			get
			{
				return GetValue(Unit_AllMass_11_Property);
			}
		}
		public Object Unit_AllMass_12
		{
			get
			{
				return GetValue(Unit_AllMass_12_Property);
			}
		}
		public Object Unit_AllMass_13
		{
			get
			{
				return GetValue(Unit_AllMass_13_Property);
			}
		}
		public Object Unit_AllMass_14
		{
			get
			{
				return GetValue(Unit_AllMass_14_Property);
			}
		}
		/// <summary>
		/// Same getter pattern for Unit_AllStdVol_4 to 14. The child "All" standard-volume list
		/// uses Field_AllStdVol_4 to 12.
		/// </summary>
		public Object Unit_AllStdVol_4
		{
			get
			{
				return GetValue(Unit_AllStdVol_4_Property);
			}
		}
		public Object Unit_AllStdVol_5
		{
			get
			{
				return GetValue(Unit_AllStdVol_5_Property);
			}
		}
		public Object Unit_AllStdVol_6
		{
			get
			{
				return GetValue(Unit_AllStdVol_6_Property);
			}
		}
		public Object Unit_AllStdVol_7
		{
			get
			{
				return GetValue(Unit_AllStdVol_7_Property);
			}
		}
		public Object Unit_AllStdVol_8
		{
			get
			{
				return GetValue(Unit_AllStdVol_8_Property);
			}
		}
		public Object Unit_AllStdVol_9
		{
			get
			{
				return GetValue(Unit_AllStdVol_9_Property);
			}
		}
		public Object Unit_AllStdVol_10
		{
			get
			{
				return GetValue(Unit_AllStdVol_10_Property);
			}
		}
		public Object Unit_AllStdVol_11
		{
			get
			{
				return GetValue(Unit_AllStdVol_11_Property);
			}
		}
		public Object Unit_AllStdVol_12
		{
			get
			{
				return GetValue(Unit_AllStdVol_12_Property);
			}
		}
		public Object Unit_AllStdVol_13
		{
			get
			{
				return GetValue(Unit_AllStdVol_13_Property);
			}
		}
		public Object Unit_AllStdVol_14
		{
			get
			{
				return GetValue(Unit_AllStdVol_14_Property);
			}
		}
		/// <summary>
		/// Read-only getter over DefaultSelectedColumnSet_Property. UpdateColumnSet does not read
		/// it; it writes SelectedColumnData directly instead.
		/// </summary>
		public Object DefaultSelectedColumnSet
		{
			get
			{
				return GetValue(DefaultSelectedColumnSet_Property);
			}
		}
		/// <summary>
		/// Set1 and Set2 are plain getters over their own property keys, like the unit getters
		/// above. The column choice in this file builds its sets inline and does not go through
		/// them.
		/// </summary>
		public Object Set1
		{
			get
			{
				return GetValue(Set1_Property);
			}
		}
		public Object Set2
		{
			get
			{
				return GetValue(Set2_Property);
			}
		}
        #endregion
        /// <summary>
        /// On the first update the column set is built before the base class runs its own update.
        /// This means SelectedColumnData already has a value the first time the base update
        /// processes the view data. Later updates skip this step and rely on sub-property change
        /// events to refresh the columns.
        /// </summary>
        protected override void OnUpdateData()
        {
            // Only the initial update triggers a rebuild. Any column change after that arrives
            // through OnSubPropertyDataChanged.
            if (IsInitialUpdate)
            {
                UpdateColumnSet();
            }
            // The base update runs on every call, initial or not, so the skipped rebuild never
            // suppresses the normal update path.
            base.OnUpdateData();
        }

        /// <summary>
        /// Rebuilds the column set whenever the Value of either of the two combo properties
        /// changes. Every other property, and every other sub-property of these two, passes
        /// straight to the base class unchanged.
        /// </summary>
        protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
        {
            // These two names are the display combo and the basis combo. They are the only two
            // inputs, besides the child flag, that UpdateColumnSet reads.
            if (pd.Name == "advcbo2_var1" ||
                pd.Name == "advcboBasis1_var1")
            {
                // Changes to other sub-properties of these combos, anything besides "Value", do
                // not rebuild the columns.
                if (subPropertyName == "Value")
                {
                    UpdateColumnSet();  
                }
            }

            // The base handler runs after the rebuild, and it runs for all properties. Derived
            // handling here therefore only adds behaviour and never swallows an event.
            base.OnSubPropertyDataChanged(pd, subPropertyName);
        }
		/// <summary>
		/// Read-only getter over basisVisible_Property, in the same style as the unit getters
		/// above.
		/// </summary>
		public Object basisVisible
		{
			get
			{
				return GetValue(basisVisible_Property);
			}
		}
        /// <summary>
        /// The selected column data.
        /// </summary>
        private MMScrollAreaColumnSet _selectedColumnData;

        /// <summary>
        /// The column set the scroll area binds to. It is assigned only through
        /// UpdateMMScrollAreaColumnSet in this file.
        /// </summary>
        public MMScrollAreaColumnSet SelectedColumnData
        {
            get
            {
                return _selectedColumnData;
            }
            set
            {
                _selectedColumnData = value;
                // The notification fires on every assignment, even if the new value is equal to
                // the old one. UpdateColumnSet always passes a freshly built set, so each
                // successful match notifies the view once.
                OnPropertyChanged("SelectedColumnData");
            }
        }

        /// <summary>
        /// Single point where a chosen column set is published. Every branch of UpdateColumnSet
        /// goes through here rather than assigning SelectedColumnData itself.
        /// </summary>
        private void UpdateMMScrollAreaColumnSet(MMScrollAreaColumnSet set)
        {            
            this.SelectedColumnData = set;
        }

        /// <summary>
        /// Maps the display choice, the basis choice and the child flag to a comma-separated
        /// FieldNames list, then publishes it. If a combination matches no branch, nothing is
        /// assigned and the previous SelectedColumnData stays in place. Every list starts with
        /// Field0. The child branch puts LT/VT/ET columns next, and the no-child branch puts a
        /// single Temperature column next.
        /// </summary>
        private void UpdateColumnSet()
        {
            // The as casts give null when the collections are not CxvAdvCollectionPropertyData.
            // The guard below then turns that case into a silent no-op instead of an exception.
            CxvAdvCollectionPropertyData advcbo2_AdvCollectionData = advcbo2_AdvCollection as CxvAdvCollectionPropertyData;
            CxvAdvCollectionPropertyData advcboBasis1_AdvCollectionData = advcboBasis1_AdvCollection as CxvAdvCollectionPropertyData;
            // The child flag is read by path through the ICxvViewDataContainer interface and
            // converted to a boolean. Any result other than true selects the no-child layouts.
            var childVisible = CxsConverter.ValueToBoolean((object)((ICxvViewDataContainer)this).ResolveViewPropertyPath("B_TEMPLMHasChild.Value"));
            
            // Both collections must be present before anything is chosen. If either is missing,
            // the current column set is left untouched.
            if (advcbo2_AdvCollectionData != null && advcboBasis1_AdvCollectionData != null)
            {
                // With children present, the lists carry three Field_FPMole_ LT/VT/ET columns
                // after Field0. The "All" mole case is the exception and uses the LT2/VT2/ET2
                // variants.
                if (childVisible == true)
                {
                    // The selected items are compared against localized resource values. The match
                    // therefore depends on the combo items being built from the same Resources
                    // entries.
                    if (advcbo2_AdvCollectionData.SelectedItem == Resources.MMPetrofrac_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Display_Summary_1)
                    {
                        if (advcboBasis1_AdvCollectionData.SelectedItem == Resources.MMPetrofrac_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Display_Mole)
                        {
                            // The child summary mole list has 8 fields: Field0 plus Field_SM_1 to
                            // Field_SM_7. The mass and standard-volume cases below have the same
                            // shape, using the Field_SumamryMass_ and Field_SumamryStdVol_ names
                            // as spelled.
                            UpdateMMScrollAreaColumnSet(new MMScrollAreaColumnSet()
                            {
                                FieldNames = "Field0,Field_SM_1,Field_SM_2,Field_SM_3,Field_SM_4,Field_SM_5,Field_SM_6,Field_SM_7"
                            });
                        }
                        else if (advcboBasis1_AdvCollectionData.SelectedItem == Resources.MMPetrofrac_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Display_Mass)
                        {
                            UpdateMMScrollAreaColumnSet(new MMScrollAreaColumnSet()
                            {
                                FieldNames = "Field0,Field_SumamryMass_1,Field_SumamryMass_2,Field_SumamryMass_3,Field_SumamryMass_4,Field_SumamryMass_5,Field_SumamryMass_6,Field_SumamryMass_7"
                            });
                        }
                        else if (advcboBasis1_AdvCollectionData.SelectedItem == Resources.MMPetrofrac_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Display_StdVol)
                        {
                            UpdateMMScrollAreaColumnSet(new MMScrollAreaColumnSet()
                            {
                                FieldNames = "Field0,Field_SumamryStdVol_1,Field_SumamryStdVol_2,Field_SumamryStdVol_3,Field_SumamryStdVol_4,Field_SumamryStdVol_5,Field_SumamryStdVol_6,Field_SumamryStdVol_7"
                            });
                        }
                    }
                    else if (advcbo2_AdvCollectionData.SelectedItem == Resources.MMPetrofrac_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Display_Feeds___Products_1)
                    {
                        if (advcboBasis1_AdvCollectionData.SelectedItem == Resources.MMPetrofrac_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Display_Mole)
                        {
                            // Feeds and products with children gives 9 fields: Field0, the three
                            // FPMole LT/VT/ET columns, then five basis-specific FP columns. The
                            // mass and standard-volume cases keep the same three FPMole columns
                            // and swap only the last five.
                            UpdateMMScrollAreaColumnSet(new MMScrollAreaColumnSet()
                            {
                                FieldNames = "Field0,Field_FPMole_LT,Field_FPMole_VT,Field_FPMole_ET,Field_FPMoleN_1,Field_FPMoleN_2,Field_FPMoleN_3,Field_FPMoleN_4,Field_FPMoleN_5"
                            });
                        }
                        else if (advcboBasis1_AdvCollectionData.SelectedItem == Resources.MMPetrofrac_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Display_Mass)
                        {
                            UpdateMMScrollAreaColumnSet(new MMScrollAreaColumnSet()
                            {
                                FieldNames = "Field0,Field_FPMole_LT,Field_FPMole_VT,Field_FPMole_ET,Field_FPMassN_1,Field_FPMassN_2,Field_FPMassN_3,Field_FPMassN_4,Field_FPMassN_5"
                            });
                        }
                        else if (advcboBasis1_AdvCollectionData.SelectedItem == Resources.MMPetrofrac_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Display_StdVol)
                        {
                            UpdateMMScrollAreaColumnSet(new MMScrollAreaColumnSet()
                            {
                                FieldNames = "Field0,Field_FPMole_LT,Field_FPMole_VT,Field_FPMole_ET,Field_FPStdVolN_1,Field_FPStdVolN_2,Field_FPStdVolN_3,Field_FPStdVolN_4,Field_FPStdVolN_5"
                            });
                        }
                    }
                    else if (advcbo2_AdvCollectionData.SelectedItem == Resources.MMPetrofrac_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Display_Stage_flows_1)
                    {
                        if (advcboBasis1_AdvCollectionData.SelectedItem == Resources.MMPetrofrac_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Display_Mole)
                        {
                            // Worked example with children set and the Stage flows display on the
                            // Mass basis. The branch below that one yields
                            // "Field0,Field_FPMole_LT,Field_FPMole_VT,Field_FPMole_ET,Field_SFMassN_1,Field_SFMassN_4",
                            // which is six columns. Only numbers 1 and 4 of the SF series are used
                            // in all three bases.
                            UpdateMMScrollAreaColumnSet(new MMScrollAreaColumnSet()
                            {
                                FieldNames = "Field0,Field_FPMole_LT,Field_FPMole_VT,Field_FPMole_ET,Field_SFMoleN_1,Field_SFMoleN_4"
                            });
                        }
                        else if (advcboBasis1_AdvCollectionData.SelectedItem == Resources.MMPetrofrac_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Display_Mass)
                        {
                            UpdateMMScrollAreaColumnSet(new MMScrollAreaColumnSet()
                            {
                                FieldNames = "Field0,Field_FPMole_LT,Field_FPMole_VT,Field_FPMole_ET,Field_SFMassN_1,Field_SFMassN_4"
                            });
                        }
                        else if (advcboBasis1_AdvCollectionData.SelectedItem == Resources.MMPetrofrac_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Display_StdVol)
                        {
                            UpdateMMScrollAreaColumnSet(new MMScrollAreaColumnSet()
                            {
                                FieldNames = "Field0,Field_FPMole_LT,Field_FPMole_VT,Field_FPMole_ET,Field_SFStdVolN_1,Field_SFStdVolN_4"
                            });
                        }
                    }
                    else if (advcbo2_AdvCollectionData.SelectedItem == Resources.MMPetrofrac_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Display_Heat_duty___Enthalpy_1)
                    {
                        // Heat duty and enthalpy ignores the basis combo entirely. Mole, Mass and
                        // StdVol all give the same 7-field list.
                        UpdateMMScrollAreaColumnSet(new MMScrollAreaColumnSet()
                        {
                            FieldNames = "Field0,Field_FPMole_LT,Field_FPMole_VT,Field_FPMole_ET,Field_HEMoleN_1,Field_HEMoleN_2,Field_HEMoleN_3"
                        });
                    }
                    else if (advcbo2_AdvCollectionData.SelectedItem == Resources.MMPetrofrac_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Display_All_1)
                    {
                        // The "All" display gives the widest sets. With children, the mole list
                        // has 15 fields, and the mass and standard-volume lists have 13 each.
                        if (advcboBasis1_AdvCollectionData.SelectedItem == Resources.MMPetrofrac_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Display_Mole)
                        {
                            // This mole list uses LT2/VT2/ET2 and _ref field names, unlike the
                            // mass and standard-volume lists beside it. Those use the plain
                            // LT/VT/ET columns with the Field_AllMass_ and Field_AllStdVol_ series
                            // numbered 4 to 12.
                            UpdateMMScrollAreaColumnSet(new MMScrollAreaColumnSet()
                            {
                                FieldNames = "Field0,Field_FPMole_LT2,Field_FPMole_VT2,Field_FPMole_ET2,Field_SMN_2_ref,Field_SMN_3_ref,Field_SMN_4_ref,Field_SMN_5_ref,Field_AllMoleN_6_ref,Field_AllMole_7,Field_AllMole_8,Field_AllMole_9,Field_AllMole_10,Field_AllMole_11,Field_AllMole_12"
                            });
                        }
                        else if (advcboBasis1_AdvCollectionData.SelectedItem == Resources.MMPetrofrac_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Display_Mass)
                        {
                            UpdateMMScrollAreaColumnSet(new MMScrollAreaColumnSet()
                            {
                                FieldNames = "Field0,Field_FPMole_LT,Field_FPMole_VT,Field_FPMole_ET,Field_AllMass_4,Field_AllMass_5,Field_AllMass_6,Field_AllMass_7,Field_AllMass_8,Field_AllMass_9,Field_AllMass_10,Field_AllMass_11,Field_AllMass_12"
                            });
                        }
                        else if (advcboBasis1_AdvCollectionData.SelectedItem == Resources.MMPetrofrac_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Display_StdVol)
                        {
                            UpdateMMScrollAreaColumnSet(new MMScrollAreaColumnSet()
                            {
                                FieldNames = "Field0,Field_FPMole_LT,Field_FPMole_VT,Field_FPMole_ET,Field_AllStdVol_4,Field_AllStdVol_5,Field_AllStdVol_6,Field_AllStdVol_7,Field_AllStdVol_8,Field_AllStdVol_9,Field_AllStdVol_10,Field_AllStdVol_11,Field_AllStdVol_12"
                            });
                        }
                    }

                }
                else
                {
                    // Without children, the LT/VT/ET trio is replaced by the summary SMN columns
                    // or a single Field_FPMoleN_Temperature column. As a result, the same
                    // display/basis pair gives a shorter list here than in the child branch.
                    if (advcbo2_AdvCollectionData.SelectedItem == Resources.MMPetrofrac_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Display_Summary_1)
                    {
                        if (advcboBasis1_AdvCollectionData.SelectedItem == Resources.MMPetrofrac_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Display_Mole)
                        {
                            UpdateMMScrollAreaColumnSet(new MMScrollAreaColumnSet()
                            {
                                FieldNames = "Field0,Field_SMN_1,Field_SMN_2,Field_SMN_3,Field_SMN_4,Field_SMN_5"
                            });
                        }
                        else if (advcboBasis1_AdvCollectionData.SelectedItem == Resources.MMPetrofrac_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Display_Mass)
                        {
                            UpdateMMScrollAreaColumnSet(new MMScrollAreaColumnSet()
                            {
                                FieldNames = "Field0,Field_SumamryMassN_1,Field_SumamryMassN_2,Field_SumamryMassN_3,Field_SumamryMassN_4,Field_SumamryMassN_5"
                            });
                        }
                        else if (advcboBasis1_AdvCollectionData.SelectedItem == Resources.MMPetrofrac_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Display_StdVol)
                        {
                            UpdateMMScrollAreaColumnSet(new MMScrollAreaColumnSet()
                            {
                                FieldNames = "Field0,Field_SumamryStdVolN_1,Field_SumamryStdVolN_2,Field_SumamryStdVolN_3,Field_SumamryStdVolN_4,Field_SumamryStdVolN_5"
                            });
                        }
                    }
                    else if (advcbo2_AdvCollectionData.SelectedItem == Resources.MMPetrofrac_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Display_Feeds___Products_1)
                    {
                        if (advcboBasis1_AdvCollectionData.SelectedItem == Resources.MMPetrofrac_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Display_Mole)
                        {
                            // Feeds and products without children gives 7 fields: Field0, the
                            // Temperature column, then the five basis-specific FP columns. This is
                            // two fewer than the child version, because one Temperature column
                            // takes the place of three LT/VT/ET columns.
                            UpdateMMScrollAreaColumnSet(new MMScrollAreaColumnSet()
                            {
                                FieldNames = "Field0,Field_FPMoleN_Temperature,Field_FPMoleN_1,Field_FPMoleN_2,Field_FPMoleN_3,Field_FPMoleN_4,Field_FPMoleN_5"
                            });
                        }
                        else if (advcboBasis1_AdvCollectionData.SelectedItem == Resources.MMPetrofrac_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Display_Mass)
                        {
                            UpdateMMScrollAreaColumnSet(new MMScrollAreaColumnSet()
                            {
                                FieldNames = "Field0,Field_FPMoleN_Temperature,Field_FPMassN_1,Field_FPMassN_2,Field_FPMassN_3,Field_FPMassN_4,Field_FPMassN_5"
                            });
                        }
                        else if (advcboBasis1_AdvCollectionData.SelectedItem == Resources.MMPetrofrac_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Display_StdVol)
                        {
                            UpdateMMScrollAreaColumnSet(new MMScrollAreaColumnSet()
                            {
                                FieldNames = "Field0,Field_FPMoleN_Temperature,Field_FPStdVolN_1,Field_FPStdVolN_2,Field_FPStdVolN_3,Field_FPStdVolN_4,Field_FPStdVolN_5"
                            });
                        }
                    }
                    else if (advcbo2_AdvCollectionData.SelectedItem == Resources.MMPetrofrac_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Display_Stage_flows_1)
                    {
                        if (advcboBasis1_AdvCollectionData.SelectedItem == Resources.MMPetrofrac_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Display_Mole)
                        {
                            // Stage flows without children on the Mole basis gives
                            // "Field0,Field_FPMoleN_Temperature,Field_SFMoleN_1,Field_SFMoleN_4",
                            // which is four columns. The mass and standard-volume cases differ
                            // only in the SF series name.
                            UpdateMMScrollAreaColumnSet(new MMScrollAreaColumnSet()
                            {
                                FieldNames = "Field0,Field_FPMoleN_Temperature,Field_SFMoleN_1,Field_SFMoleN_4"
                            });
                        }
                        else if (advcboBasis1_AdvCollectionData.SelectedItem == Resources.MMPetrofrac_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Display_Mass)
                        {
                            UpdateMMScrollAreaColumnSet(new MMScrollAreaColumnSet()
                            {
                                FieldNames = "Field0,Field_FPMoleN_Temperature,Field_SFMassN_1,Field_SFMassN_4"
                            });
                        }
                        else if (advcboBasis1_AdvCollectionData.SelectedItem == Resources.MMPetrofrac_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Display_StdVol)
                        {
                            UpdateMMScrollAreaColumnSet(new MMScrollAreaColumnSet()
                            {
                                FieldNames = "Field0,Field_FPMoleN_Temperature,Field_SFStdVolN_1,Field_SFStdVolN_4"
                            });
                        }
                    }
                    else if (advcbo2_AdvCollectionData.SelectedItem == Resources.MMPetrofrac_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Display_Heat_duty___Enthalpy_1)
                    {
                        // As in the child branch, heat duty and enthalpy ignore the basis. This
                        // list has 5 fields.
                        UpdateMMScrollAreaColumnSet(new MMScrollAreaColumnSet()
                        {
                            FieldNames = "Field0,Field_FPMoleN_Temperature,Field_HEMoleN_1,Field_HEMoleN_2,Field_HEMoleN_3"
                        });
                    }
                    else if (advcbo2_AdvCollectionData.SelectedItem == Resources.MMPetrofrac_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Display_All_1)
                    {
                        if (advcboBasis1_AdvCollectionData.SelectedItem == Resources.MMPetrofrac_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Display_Mole)
                        {
                            // The no-child "All" mole list has 13 fields: Field0, Field_SMN_1 to
                            // 5, then Field_AllMoleN_6 and 9 to 14. Numbers 7 and 8 are not part
                            // of this list.
                            UpdateMMScrollAreaColumnSet(new MMScrollAreaColumnSet()
                            {
                                FieldNames = "Field0,Field_SMN_1,Field_SMN_2,Field_SMN_3,Field_SMN_4,Field_SMN_5,Field_AllMoleN_6,Field_AllMoleN_9,Field_AllMoleN_10,Field_AllMoleN_11,Field_AllMoleN_12,Field_AllMoleN_13,Field_AllMoleN_14"
                            });
                        }
                        else if (advcboBasis1_AdvCollectionData.SelectedItem == Resources.MMPetrofrac_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Display_Mass)
                        {
                            // The mass and standard-volume versions keep only Field_SMN_1 to 3.
                            // They then add the 4 to 6 and 9 to 12 entries of their own series,
                            // giving 11 fields each.
                            UpdateMMScrollAreaColumnSet(new MMScrollAreaColumnSet()
                            {
                                FieldNames = "Field0,Field_SMN_1,Field_SMN_2,Field_SMN_3,Field_AllMassN_4,Field_AllMassN_5,Field_AllMassN_6,Field_AllMassN_9,Field_AllMassN_10,Field_AllMassN_11,Field_AllMassN_12"
                            });
                        }
                        else if (advcboBasis1_AdvCollectionData.SelectedItem == Resources.MMPetrofrac_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Display_StdVol)
                        {
                            UpdateMMScrollAreaColumnSet(new MMScrollAreaColumnSet()
                            {
                                FieldNames = "Field0,Field_SMN_1,Field_SMN_2,Field_SMN_3,Field_AllStdVolN_4,Field_AllStdVolN_5,Field_AllStdVolN_6,Field_AllStdVolN_9,Field_AllStdVolN_10,Field_AllStdVolN_11,Field_AllStdVolN_12"
                            });
                        }
                    }
                }
                
            }       
        }
	}
}
