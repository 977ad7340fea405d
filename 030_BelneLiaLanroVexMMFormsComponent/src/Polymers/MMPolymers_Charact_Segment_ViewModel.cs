/*
 * Backs the segment tab with a grid that has one row per child of @main.Input.SEG_TYPE. Each row
 * binds the same per-segment path twice, once exposed as a selection and once as a string.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.CydaRa;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Components.Polymers
{
    public class MMPolymers_Charact_Segment_ViewModel : MMTabPageViewModel
    {
        #region grdSegment
        public static readonly CxvPropertyDeclaration grdSegment_GridData_Property
            = CxvPropertyDeclaration.Register(
                "grdSegment_GridData",
                typeof(MMPolymers_Charact_Segment_ViewModel),
                new CxvVectorProperty
                {
                    ItemType = typeof(grdSegment_GridData_ItemTemplate),
                    IndexBasis = new CxvChildCountIndexBasis
                    {
                        Name = "Segment",
                        DataPath = "@main.Input.SEG_TYPE",
                        UseChildId = true,
                    }
                });

        public object grdSegment_GridData
        {
            get { return this.GetValue(grdSegment_GridData_Property); }
        }

        public class grdSegment_GridData_ItemTemplate : MMViewModel
        {
            #region cboSegType_var1
            /// <summary>
            /// Binds the row's SEG_TYPE child exposed as a select-type variable, for the segment
            /// type combo.
            /// </summary>
            public static readonly CxvPropertyDeclaration cboSegType_var1_Property
                = CxvPropertyDeclaration.Register(
              "cboSegType_var1",
                typeof(grdSegment_GridData_ItemTemplate),
                                        new CxvVariableProperty()
                                        {
                                            DataPath = "@main.Input.SEG_TYPE.@Segment",
                                            ExposeAs = CxvVariableTypeCode.Select
                                        });

            public object cboSegType_var1
            {
                get { return this.GetValue(cboSegType_var1_Property); }
            }
            #endregion

            #region txtSegID_var1
            /// <summary>
            /// Binds the same SEG_TYPE child as cboSegType_var1, but exposed as a string, so both
            /// controls read and write one value.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtSegID_var1_Property
                = CxvPropertyDeclaration.Register(
              "txtSegID_var1",
                typeof(grdSegment_GridData_ItemTemplate),
                                        new CxvVariableProperty()
                                        {
                                            DataPath = "@main.Input.SEG_TYPE.@Segment",
                                            ExposeAs = CxvVariableTypeCode.String
                                        });

            public object txtSegID_var1
            {
                get { return this.GetValue(txtSegID_var1_Property); }
            }
            #endregion
        }
        #endregion
    }
}
