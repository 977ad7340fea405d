/*
 * View model for the properties report tab. Static declarations bind four checkboxes, a group box
 * and a format combo box to paths under @main. Each checkbox maps its true/false state to a pair
 * of input keywords and carries a default state. The group box and the combo box share one
 * enabling test on @main.CC Nodes.EXTHYD, so they are enabled or disabled together. The combo box
 * turns the chosen report format into NOEXTHYD or EXTHYD at @main.Input.EXTHYD. Each read-only CLR
 * property returns its value through GetValue with the matching declaration.
 */
using System.ComponentModel;
using System.Data;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
    public class MMPetrofrac_Report_Proper_ViewModel : MMTabPageViewModel
    {

        /// <summary>
        /// Only this checkbox uses YES/NO; the other three pair a keyword with its NO-prefixed
        /// form. Its default state is false.
        /// </summary>
        public static readonly CxvPropertyDeclaration chkHYDRAULIC_var1_Property =
            CxvPropertyDeclaration.Register("chkHYDRAULIC_var1", typeof(MMPetrofrac_Report_Proper_ViewModel),
            new CxvBooleanProperty()
            {
                DataPath = "@main.Input.HYDRAUL",
                TrueValue = "YES",
                FalseValue = "NO",
                DefaultValue = false
            });

        /// <summary>
        /// One of two checkboxes whose default state is true, the other being profile; the two
        /// states map to ENTH and NOENTH.
        /// </summary>
        public static readonly CxvPropertyDeclaration chkENTH_var1_Property =
            CxvPropertyDeclaration.Register("chkENTH_var1", typeof(MMPetrofrac_Report_Proper_ViewModel),
            new CxvBooleanProperty()
            {
                DataPath = "@main.Input.ENTH",
                TrueValue = "ENTH",
                FalseValue = "NOENTH",
                DefaultValue = true
            });

        public static readonly CxvPropertyDeclaration chkCOMPS_var1_Property =
            CxvPropertyDeclaration.Register("chkCOMPS_var1", typeof(MMPetrofrac_Report_Proper_ViewModel),
            new CxvBooleanProperty()
            {
                DataPath = "@main.Input.COMPS",
                TrueValue = "COMPS",
                FalseValue = "NOCOMPS",
                DefaultValue = false
            });

        /// <summary>
        /// Default state is true, matching ENTH; the two states map to PROFILE and NOPROFILE.
        /// </summary>
        public static readonly CxvPropertyDeclaration chkprofile_var1_Property =
            CxvPropertyDeclaration.Register("chkprofile_var1", typeof(MMPetrofrac_Report_Proper_ViewModel),
            new CxvBooleanProperty()
            {
                DataPath = "@main.Input.PROFILE",
                TrueValue = "PROFILE",
                FalseValue = "NOPROFILE",
                DefaultValue = true
            });

        public static readonly CxvPropertyDeclaration fraExthyd_state_Property =
            CxvPropertyDeclaration.Register("fraExthyd_state", typeof(MMPetrofrac_Report_Proper_ViewModel),
            new CxvGroupBoxProperty()
            {
                IsEnabledCondition = new CxvLogicalTest()
                {
                    DataPath = "@main.CC Nodes.EXTHYD"
                }
            });

        public static readonly CxvPropertyDeclaration cboFormat_MultiMap_Property =
            CxvPropertyDeclaration.Register("cboFormat_MultiMap", typeof(MMPetrofrac_Report_Proper_ViewModel),
            new CxvMultiMapProperty()
            {
               
                Variables =
                    {   
                        new CxvMultiMapVariable()
                        {
                            // The options below refer to this Name in their Variable fields, which
                            // links them to @main.Input.EXTHYD.
                            Name = "cboFormat_display",
                            DataPath = "@main.Input.EXTHYD"
                        }
                    },
                Options =
                    {
                
                        new CxvMultiMapOption()
                        {
                            // DisplayResourceKey names a resource entry for the label, and Display
                            // holds the label text written alongside it.
                            Display = "Conventional report",
                            DisplayResourceKey = "MMPetrofrac_Report_Proper_ViewModel__CxvMultiMapOption_Display_Conventional_report",
                            Value = "cboFormat_MultiMapOption_1",
                            Values =
                            {
                                new CxvMultiMapValue()
                                {
                                    // Worked case: picking "Conventional report" gives
                                    // cboFormat_display, and so @main.Input.EXTHYD, the value
                                    // NOEXTHYD.
                                    Variable = "cboFormat_display",
                                    Value = "NOEXTHYD"

                                }
                            }
                        },
                        new CxvMultiMapOption()
                        {
                            Display = "Extended report with feed properties ",
                            DisplayResourceKey = "MMPetrofrac_Report_Proper_ViewModel__CxvMultiMapOption_Display_Extended_report_with_feed_properties",
                            Value = "cboFormat_MultiMapOption_2",
                            Values =
                            {
                                new CxvMultiMapValue()
                                {
                                    // Picking the extended report gives the same variable the
                                    // value EXTHYD instead.
                                    Variable = "cboFormat_display",
                                    Value = "EXTHYD"
                                }
                            }
                        }
                    },
                IsEnabledCondition = new CxvLogicalTest()
                {
                    DataPath = "@main.CC Nodes.EXTHYD"
                }


                    });



        /// <summary>
        /// Like every getter in this class, it returns object and has no setter; the value comes
        /// from GetValue with the declaration registered above.
        /// </summary>
        public object chkHYDRAULIC_var1
        {
            get
            {
                return this.GetValue(chkHYDRAULIC_var1_Property);
            }
        }


        public object chkENTH_var1
        {
            get
            {
                return this.GetValue(chkENTH_var1_Property);
            }
        }
    

        public object chkCOMPS_var1
        {
            get
            {
                return this.GetValue(chkCOMPS_var1_Property);
            }
        }

        public object chkprofile_var1
        {
            get
            {
                return this.GetValue(chkprofile_var1_Property);
            }
        }
      
        
        /// <summary>
        /// Exposes the group box state, whose enabled flag follows the EXTHYD node test rather than
        /// any input value.
        /// </summary>
        public object fraExthyd_state
        {
            get
            {
                return this.GetValue(fraExthyd_state_Property);
            }
        }

      
        /// <summary>
        /// Exposes the combo box's multi-map state, which links the selected option to the EXTHYD
        /// input.
        /// </summary>
        public object cboFormat_MultiMap
        {
            get
            {
                return this.GetValue(cboFormat_MultiMap_Property);
            }
        }
        
    }
}
