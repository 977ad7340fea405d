/*
 * Supplies the values for an information tab: an object's name, its type, a description and
 * comments, each read through GetValue from a static property declaration registered against this
 * view model type. All four declarations point at data two parent levels above "@main". The name
 * and type each use a selector whose two choices test one parameter with opposite operators,
 * choosing either the base path or the base path extended by that parameter. The description and
 * comments are plain bindings that show only while their own data path has a value.
 */
using System.Diagnostics.CodeAnalysis;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac
{
    /// <summary>
    /// Holds no state of its own; every property forwards to GetValue, so all behaviour lives in
    /// the static declarations below.
    /// </summary>
    public class MMMultifrac_Setup_Info_ViewModel : MMControls.MMTabPageViewModel
    {
        /// <summary>
        /// Read-only; the result depends on which choice of objectName_var_Property matches when it
        /// is evaluated.
        /// </summary>
        public object objectName_var => GetValue(objectName_var_Property);

        /// <summary>
        /// Both choices expose the name as a read-only, non-calculated label, so it can be shown
        /// but not edited here; both hide it when NotNeedName has a value.
        /// </summary>
        public static readonly CxvPropertyDeclaration objectName_var_Property = CxvPropertyDeclaration.Register("objectName_var", typeof (MMMultifrac_Setup_Info_ViewModel), new CxvPropertySelector {
              Choices =  {              new CxvPropertyChoice {
                    Conditions = {
                            new CxvLogicalTest {
                            // When extraObjectName_path has no value, the name is read from
                            // "@main.@parent.@parent" itself.
                            Parameter = "extraObjectName_path",
                            Operator = CxvLogicalOperator.DoNotHaveValue
                            }
                    },
                        Property = new CxvVariableProperty {
                            DataPath = "@main.@parent.@parent",
                            ExposeAs = CxvVariableTypeCode.Label,
                            IsReadOnly = true,
                            IsCalculated = false,
                            IsVisibleCondition = new CxvLogicalTest { Parameter = "NotNeedName", Operator = CxvLogicalOperator.DoNotHaveValue }
                        }
                    } ,
              new CxvPropertyChoice {
                    Conditions = {
                            new CxvLogicalTest {
                            // When extraObjectName_path has a value, it is appended to the same
                            // base path as "@extraObjectName_path".
                            Parameter = "extraObjectName_path",
                            Operator = CxvLogicalOperator.HaveValue
                            }
                    },
                        Property = new CxvVariableProperty {
                            DataPath = "@main.@parent.@parent.@extraObjectName_path",
                            ExposeAs = CxvVariableTypeCode.Label,
                            IsReadOnly = true,
                            IsCalculated = false,
                            IsVisibleCondition = new CxvLogicalTest { Parameter = "NotNeedName", Operator = CxvLogicalOperator.DoNotHaveValue }
                        }
                    } 
              }});
        public object objectType_var => GetValue(objectType_var_Property);

        /// <summary>
        /// Unlike the name, the type is read from the "type" attribute and exposed as an editable
        /// selector; it is hidden when NotNeedType has a value.
        /// </summary>
        public static readonly CxvPropertyDeclaration objectType_var_Property = CxvPropertyDeclaration.Register("objectType_var", typeof (MMMultifrac_Setup_Info_ViewModel), new CxvPropertySelector {
              Choices =  {              new CxvPropertyChoice {
                    Conditions = {
                            new CxvLogicalTest {
                            // Same path rule as the name, but keyed on extraObjectType_path
                            // instead.
                            Parameter = "extraObjectType_path",
                            Operator = CxvLogicalOperator.DoNotHaveValue
                            }
                    },
                        Property = new CxvVariableProperty {
                            DataPath = "@main.@parent.@parent",
                            DataAttribute = "type",
                            ExposeAs = CxvVariableTypeCode.Selector,
                            IsReadOnly = false,
                            IsVisibleCondition = new CxvLogicalTest { Parameter = "NotNeedType", Operator = CxvLogicalOperator.DoNotHaveValue }
                        }
                    } ,
              new CxvPropertyChoice {
                    Conditions = {
                            new CxvLogicalTest {
                            Parameter = "extraObjectType_path",
                            Operator = CxvLogicalOperator.HaveValue
                            }
                    },
                        Property = new CxvVariableProperty {
                            DataPath = "@main.@parent.@parent.@extraObjectType_path",
                            DataAttribute = "type",
                            ExposeAs = CxvVariableTypeCode.Selector,
                            IsReadOnly = false,
                            IsVisibleCondition = new CxvLogicalTest { Parameter = "NotNeedType", Operator = CxvLogicalOperator.DoNotHaveValue }
                        }
                    } 
              }});
        public object description_var => GetValue(description_var_Property);

        /// <summary>
        /// The visibility test uses the same path as the binding, so an empty description hides the
        /// field rather than showing it blank.
        /// </summary>
        public static readonly CxvPropertyDeclaration description_var_Property = CxvPropertyDeclaration.Register("description_var", typeof (MMMultifrac_Setup_Info_ViewModel), new CxvVariableProperty {
              DataPath = "@main.@parent.@parent.Input.DESCRIPTION",
              IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.@parent.@parent.Input.DESCRIPTION", Operator = CxvLogicalOperator.HaveValue }
        });
        public object comments_var => GetValue(comments_var_Property);

        /// <summary>
        /// Registered as a description property rather than a variable property, and hidden
        /// whenever Comments has no value.
        /// </summary>
        public static readonly CxvPropertyDeclaration comments_var_Property = CxvPropertyDeclaration.Register("comments_var", typeof (MMMultifrac_Setup_Info_ViewModel), new CxvDescriptionProperty {
              DataPath = "@main.@parent.@parent.Comments",
              IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.@parent.@parent.Comments", Operator = CxvLogicalOperator.HaveValue }
        });
    }
}
