/*
 * Shows the PPPROP output as a two-dimensional grid with units for each cell. The view model
 * exposes that output as TRAYoutp, then builds rows indexed by z over the children of
 * @TRAYoutp.#0, and inside each row a vector indexed by y over the children of @TRAYoutp, so each
 * cell addresses @TRAYoutp.@y.@z. A cell's displayed value is computed by reading the cell's uom
 * and then its value in that uom. Meanwhile a CxvPropertyWatch records what those reads touched
 * and raises a change notification for MMLBUText_value when any of it changes.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.CodeDom.Compiler;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
namespace BelneLia.LanroVex.MMForms.Components.PetroleumCharacterization
{
    /// <summary>
    /// Interaction logic for MMPCCalc_Result_Petrop.xaml
    /// </summary>
    public class MMPCCalc_Result_Petrop_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration TRAYoutp_Property = CxvPropertyDeclaration.Register("TRAYoutp", typeof(MMPCCalc_Result_Petrop_ViewModel),
          new CxvVariableProperty()
          {
                   DataPath = "@main.Results.Output.Prop Data.PPPROP"}
          );
        public object TRAYoutp
        {
          get { return GetValue(TRAYoutp_Property); }
        }
          
        public static readonly CxvPropertyDeclaration MMScrollArea1_GridData_Property = CxvPropertyDeclaration.Register("MMScrollArea1_GridData", typeof(MMPCCalc_Result_Petrop_ViewModel),
            new CxvVectorProperty()
            {
                IndexBasis = new CxvChildCountIndexBasis()
                {
                     Name = "z", DataPath = "@TRAYoutp.#0", UseChildId = true
                },
                ItemType = typeof(MMScrollArea1_GridData_ItemTemplate),
            }
        );
        public object MMScrollArea1_GridData
        {
            get { return GetValue(MMScrollArea1_GridData_Property); }
        }
        
        public class MMScrollArea1_GridData_ItemTemplate : MMViewModel
        {
            public static readonly CxvPropertyDeclaration inner_Property = CxvPropertyDeclaration.Register("inner", typeof(MMScrollArea1_GridData_ItemTemplate),
            new CxvVectorProperty()
            {
                IndexBasis = new CxvChildCountIndexBasis()
                {
                     Name = "y", DataPath = "@TRAYoutp", UseChildId = true
                },
                ItemType = typeof(MMScrollArea1_GridData_ItemTemplate_inner_ItemTemplate),
            }
            );
                public object inner
                {
                    get { return GetValue(inner_Property); }
                }
                  
                    
                public static readonly CxvPropertyDeclaration MMTextBox8_var1_Property = CxvPropertyDeclaration.Register("MMTextBox8_var1", typeof(MMScrollArea1_GridData_ItemTemplate),
          new CxvVariableProperty()
          {
                   DataPath = "@TRAYoutp.#0.@z" , ExposeAs = CxvVariableTypeCode.Named }
          );
                public object MMTextBox8_var1
                {
                  get { return GetValue(MMTextBox8_var1_Property); }
                }
                    
        }
        
        public class MMScrollArea1_GridData_ItemTemplate_inner_ItemTemplate : MMViewModel
        {
                /// <summary>
                /// Holds the watch from the last GetMMLBUText_value call, or null when that call
                /// recorded no dependencies.
                /// </summary>
                private CxvPropertyWatch varDefnDependencies;
                private EventHandler _varDefnDependencies_PropertyDependencyChangedHandler;
                    
                public static readonly CxvPropertyDeclaration MMTextBox3_var1_Property = CxvPropertyDeclaration.Register("MMTextBox3_var1", typeof(MMScrollArea1_GridData_ItemTemplate_inner_ItemTemplate),
          new CxvVariableProperty()
          {
                   DataPath = "@TRAYoutp.@y.@z" }
          );
                public object MMTextBox3_var1
                {
                  get { return GetValue(MMTextBox3_var1_Property); }
                }
                    
                /// <summary>
                /// Built anew on every get without going through GetValue, so each read yields a
                /// fresh CxvVariableData over the cell path.
                /// </summary>
                public object MMLBUText_units
                {
                    get 
                    {
                        return new CxvVariableData(this,
                            new CxvVariableProperty()
                            {
                                DataPath = "@TRAYoutp.@y.@z"
                            });;
                    }
                }
                  
                public object MMLBUText_unitsHeader
                {
                    get 
                    {
                        return new CxvVariableData(this,
                            new CxvVariableProperty()
                            {
                                DataPath = "@TRAYoutp.@y", ExposeAs = CxvVariableTypeCode.CxvVariableTypeVariableUomLabel
                            });;
                    }
                }
                  
                /// <summary>
                /// Returns a fresh CxvManualVariableData holding a string computed at the moment of
                /// the get, and later updates reach the view through the MMLBUText_value
                /// notification raised by the watch.
                /// </summary>
                public object MMLBUText_value
                {
                    get
                    {
                        return new CxvManualVariableData() { Value = GetMMLBUText_value() };
                    }
                }

                /// <summary>
                /// Reads the unit first, then the value in that unit. The watch records what
                /// both reads depended on.
                /// </summary>
                private string GetMMLBUText_value()
                {
                    // Detaching and clearing before the reads means the watch holds only
                    // dependencies from this call, and the handler is never attached twice.
                    if (varDefnDependencies != null)
                    {
                        varDefnDependencies.PropertyDependencyChanged -= varDefnDependencies_PropertyDependencyChangedHandler;
                        varDefnDependencies.Clear();
                    }
                    else
                    {
                        varDefnDependencies = new CxvPropertyWatch();
                    }
                    // Units are read first because the second read takes them as an argument,
                    // asking for the value in that uom.
                    string units = CxsConverter.ValueToString(ExpandDataPathAndGet("@TRAYoutp.@y.@z", "uom", null, varDefnDependencies));
                    // This read passes the same watch, so a change to the value alone also raises
                    // a notification from here.
                    string value = CxsConverter.ValueToString(ExpandDataPathAndGet("@TRAYoutp.@y.@z", "value", units, varDefnDependencies));
                    // With no recorded dependencies there is nothing to listen to, so the watch is
                    // dropped and the next call starts with a new one.
                    if (!varDefnDependencies.IsEmpty)
                    {
                        varDefnDependencies.PropertyDependencyChanged += varDefnDependencies_PropertyDependencyChangedHandler;
                    }
                    else
                    {
                        varDefnDependencies = null;
                    }
                    return value;
                }

                /// <summary>
                /// Created once and cached in its backing field, so the delegate removed at the
                /// start of GetMMLBUText_value is the same instance that was added.
                /// </summary>
                private EventHandler varDefnDependencies_PropertyDependencyChangedHandler
                {
                    get
                    {
                        if (_varDefnDependencies_PropertyDependencyChangedHandler == null)
                        {
                            _varDefnDependencies_PropertyDependencyChangedHandler = (s, e) => OnPropertyChanged("MMLBUText_value");
                        }
                        return _varDefnDependencies_PropertyDependencyChangedHandler;
                    }
                }
        }
    }
    
    [global::System.Runtime.InteropServices.ProgIdAttribute("MMADASet.MMPCCalc_Result_Petrop")]
    public partial class MMPCCalc_Result_Petrop : MMTabPage
    {
        public MMPCCalc_Result_Petrop()
        {
            ViewModelType = typeof(MMPCCalc_Result_Petrop_ViewModel);
            InitializeComponent();
        }
    }
}
