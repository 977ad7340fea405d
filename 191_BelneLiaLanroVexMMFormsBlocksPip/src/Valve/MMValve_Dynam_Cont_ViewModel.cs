/*
 * Defines the view model for a valve's dynamic control tab. It holds one yes/no setting, stored at
 * @main.Input.FLOWCONT, and reads it back through a getter.
 */
using System;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using System.Windows.Markup;
using System.ComponentModel;
using System.Windows.Controls;
using BelneLia.LanroVex.Localization;

namespace BelneLia.LanroVex.MMForms.Blocks.Pipe_Valve.Valve
{
    class MMValve_Dynam_Cont_ViewModel : MMTabPageViewModel
    {

        public static readonly CxvPropertyDeclaration ChkDyn_Flow_Cont_Property = CxvPropertyDeclaration.Register(nameof(ChkDyn_Flow_Cont), typeof(MMValve_Dynam_Cont_ViewModel), new CxvBooleanProperty()
        {

            DataPath = @"@main.Input.FLOWCONT",

            TrueValue = "YES",

            FalseValue = "NO",

            DefaultValue = false,

            IsEnabledCondition = new CxvLogicalTest()
            {

                DataPath = "@main.CC Nodes.ISFSTRM"
            }
        });

        public Object ChkDyn_Flow_Cont
        {
            get
            {
                return GetValue(ChkDyn_Flow_Cont_Property);
            }
        }


    }
}
