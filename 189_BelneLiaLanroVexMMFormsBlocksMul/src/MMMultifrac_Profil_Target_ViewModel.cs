/*
 * Declares a tab-page view model whose values are read-only lookups into the data behind a
 * Multifrac target profile. Each value is registered once as a static CxvPropertyDeclaration with
 * a data path and read through GetValue. Six variables read "@main.Output.<name>.@id" paths. Five
 * more reach one of those six by writing its registered name after "@", so they rely on the name
 * strings passed to Register matching exactly. A nested row type builds a grid: its rows follow
 * the children of the temperature path, and each row reads the same child from every target
 * vector. No member has a setter.
 */
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac
{
    public class MMMultifrac_Profil_Target_ViewModel : MMTabPageViewModel
    {
        // <Properties region="Variable" generated="true">

        /// <summary><para>Model: SimTrnfr, Block: Multifrac, Path: "Tear-Troubleshooting Specifications".Target.Temperature(id "*")</para><para>@main.Output.B_TEMP4.@id</para></summary>
        public static readonly CxvPropertyDeclaration TargTemp_Property = CxvPropertyDeclaration.Register("TargTemp", typeof(MMMultifrac_Profil_Target_ViewModel), new CxvVariableProperty {DataPath = "@main.Output.B_TEMP4.@id"});
        /// <summary>Gets <see cref="TargTemp_Property"/></summary>
        public object TargTemp { get { return GetValue(TargTemp_Property); } }

        /// <summary><para>Model: SimTrnfr, Block: Multifrac, Path: "Tear-Troubleshooting Specifications".Target.Pressure(id "*")</para><para>@main.Output.B_PRES4.@id</para></summary>
        public static readonly CxvPropertyDeclaration TargPres_Property = CxvPropertyDeclaration.Register("TargPres", typeof(MMMultifrac_Profil_Target_ViewModel), new CxvVariableProperty {DataPath = "@main.Output.B_PRES4.@id"});
        /// <summary>Gets <see cref="TargPres_Property"/></summary>
        public object TargPres { get { return GetValue(TargPres_Property); } }

        /// <summary><para>Model: SimTrnfr, Block: Multifrac, Path: "Tear-Troubleshooting Specifications".Target.Enthalphy(id "*")</para><para>@main.Output.ENTHALPY.@id</para></summary>
        public static readonly CxvPropertyDeclaration TargEnth_Property = CxvPropertyDeclaration.Register("TargEnth", typeof(MMMultifrac_Profil_Target_ViewModel), new CxvVariableProperty {DataPath = "@main.Output.ENTHALPY.@id"});
        /// <summary>Gets <see cref="TargEnth_Property"/></summary>
        public object TargEnth { get { return GetValue(TargEnth_Property); } }

        /// <summary><para>Model: SimTrnfr, Block: Multifrac, Path: "Tear-Troubleshooting Specifications".Target.Exergy(id "*")</para><para>@main.Output.EXERGY.@id</para></summary>
        public static readonly CxvPropertyDeclaration TargExrg_Property = CxvPropertyDeclaration.Register("TargExrg", typeof(MMMultifrac_Profil_Target_ViewModel), new CxvVariableProperty {DataPath = "@main.Output.EXERGY.@id"});
        /// <summary>Gets <see cref="TargExrg_Property"/></summary>
        public object TargExrg { get { return GetValue(TargExrg_Property); } }

        /// <summary><para>Model: SimTrnfr, Block: Multifrac, Path: "Tear-Troubleshooting Specifications".Target.CarnotEnergy(id "*")</para><para>@main.Output.CARNOT.@id</para></summary>
        public static readonly CxvPropertyDeclaration TargCarnot_Property = CxvPropertyDeclaration.Register("TargCarnot", typeof(MMMultifrac_Profil_Target_ViewModel), new CxvVariableProperty {DataPath = "@main.Output.CARNOT.@id"});
        /// <summary>Gets <see cref="TargCarnot_Property"/></summary>
        public object TargCarnot { get { return GetValue(TargCarnot_Property); } }

        /// <summary><para>Model: SimTrnfr, Block: Multifrac, Path: "Tear-Troubleshooting Specifications".Target.TemperatureDrivingForce(id "*")</para><para>@main.Output.ENTHBOX.@id</para></summary>
        public static readonly CxvPropertyDeclaration TargTHBox_Property = CxvPropertyDeclaration.Register("TargTHBox", typeof(MMMultifrac_Profil_Target_ViewModel), new CxvVariableProperty {DataPath = "@main.Output.ENTHBOX.@id"});
        /// <summary>Gets <see cref="TargTHBox_Property"/></summary>
        public object TargTHBox { get { return GetValue(TargTHBox_Property); } }

        /// <summary><para>@TargTHBox</para></summary>
        public static readonly CxvPropertyDeclaration lbtuTHBOX_0_var1_Property = CxvPropertyDeclaration.Register("lbtuTHBOX_0_var1", typeof(MMMultifrac_Profil_Target_ViewModel), new CxvVariableProperty {DataPath = "@TargTHBox"});
        /// <summary>Gets <see cref="lbtuTHBOX_0_var1_Property"/></summary>
        public object lbtuTHBOX_0_var1 { get { return GetValue(lbtuTHBOX_0_var1_Property); } }

        /// <summary><para>@TargExrg</para></summary>
        public static readonly CxvPropertyDeclaration lbtuEXERGY_0_var1_Property = CxvPropertyDeclaration.Register("lbtuEXERGY_0_var1", typeof(MMMultifrac_Profil_Target_ViewModel), new CxvVariableProperty {DataPath = "@TargExrg"});
        /// <summary>Gets <see cref="lbtuEXERGY_0_var1_Property"/></summary>
        public object lbtuEXERGY_0_var1 { get { return GetValue(lbtuEXERGY_0_var1_Property); } }


        /// <summary><para>@TargEnth</para></summary>
        public static readonly CxvPropertyDeclaration lbtuENTHLAPY_1_var1_Property = CxvPropertyDeclaration.Register("lbtuENTHLAPY_1_var1", typeof(MMMultifrac_Profil_Target_ViewModel), new CxvVariableProperty {DataPath = "@TargEnth"});
        /// <summary>Gets <see cref="lbtuENTHLAPY_1_var1_Property"/></summary>
        public object lbtuENTHLAPY_1_var1 { get { return GetValue(lbtuENTHLAPY_1_var1_Property); } }


        /// <summary><para>@TargPres</para></summary>
        public static readonly CxvPropertyDeclaration lbtuB_PRES4_1_var1_Property = CxvPropertyDeclaration.Register("lbtuB_PRES4_1_var1", typeof(MMMultifrac_Profil_Target_ViewModel), new CxvVariableProperty {DataPath = "@TargPres"});
        /// <summary>Gets <see cref="lbtuB_PRES4_1_var1_Property"/></summary>
        public object lbtuB_PRES4_1_var1 { get { return GetValue(lbtuB_PRES4_1_var1_Property); } }

        /// <summary><para>@TargTemp</para></summary>
        public static readonly CxvPropertyDeclaration lbtuB_TEMP4_1_var1_Property = CxvPropertyDeclaration.Register("lbtuB_TEMP4_1_var1", typeof(MMMultifrac_Profil_Target_ViewModel), new CxvVariableProperty {DataPath = "@TargTemp"});
        /// <summary>Gets <see cref="lbtuB_TEMP4_1_var1_Property"/></summary>
        public object lbtuB_TEMP4_1_var1 { get { return GetValue(lbtuB_TEMP4_1_var1_Property); } }

        public static readonly CxvPropertyDeclaration grdTarget_GridData_Property = CxvPropertyDeclaration.Register("grdTarget_GridData", typeof(MMMultifrac_Profil_Target_ViewModel), new CxvVectorProperty
        {
            ItemType = typeof(grdTarget_GridData_ItemTemplate),
            IndexBasis = new CxvChildCountIndexBasis { DataPath = "@TargTemp", UseChildId = true, Name = "y" }
        });
        /// <summary>Gets <see cref="grdTarget_GridData_Property"/></summary>
        public object grdTarget_GridData { get { return GetValue(grdTarget_GridData_Property); } }

        public class grdTarget_GridData_ItemTemplate : MMViewModel
        {
            /// <summary><para>@TargTHBox.@y</para></summary>
            public static readonly CxvPropertyDeclaration txtTHBOX_0_var1_Property = CxvPropertyDeclaration.Register("txtTHBOX_0_var1", typeof(MMMultifrac_Profil_Target_ViewModel.grdTarget_GridData_ItemTemplate), new CxvVariableProperty {DataPath = "@TargTHBox.@y"});
            /// <summary>Gets <see cref="txtTHBOX_0_var1_Property"/></summary>
            public object txtTHBOX_0_var1 { get { return GetValue(txtTHBOX_0_var1_Property); } }

            /// <summary><para>@TargCarnot.@y</para></summary>
            public static readonly CxvPropertyDeclaration txtCARNOT_0_var1_Property = CxvPropertyDeclaration.Register("txtCARNOT_0_var1", typeof(MMMultifrac_Profil_Target_ViewModel.grdTarget_GridData_ItemTemplate), new CxvVariableProperty {DataPath = "@TargCarnot.@y"});
            /// <summary>Gets <see cref="txtCARNOT_0_var1_Property"/></summary>
            public object txtCARNOT_0_var1 { get { return GetValue(txtCARNOT_0_var1_Property); } }

            /// <summary><para>@TargExrg.@y</para></summary>
            public static readonly CxvPropertyDeclaration txtEXERGY_0_var1_Property = CxvPropertyDeclaration.Register("txtEXERGY_0_var1", typeof(MMMultifrac_Profil_Target_ViewModel.grdTarget_GridData_ItemTemplate), new CxvVariableProperty {DataPath = "@TargExrg.@y"});
            /// <summary>Gets <see cref="txtEXERGY_0_var1_Property"/></summary>
            public object txtEXERGY_0_var1 { get { return GetValue(txtEXERGY_0_var1_Property); } }


            /// <summary><para>@TargEnth.@y</para></summary>
            public static readonly CxvPropertyDeclaration txtENTHALPY_1_var1_Property = CxvPropertyDeclaration.Register("txtENTHALPY_1_var1", typeof(MMMultifrac_Profil_Target_ViewModel.grdTarget_GridData_ItemTemplate), new CxvVariableProperty {DataPath = "@TargEnth.@y"});
            /// <summary>Gets <see cref="txtENTHALPY_1_var1_Property"/></summary>
            public object txtENTHALPY_1_var1 { get { return GetValue(txtENTHALPY_1_var1_Property); } }


            /// <summary><para>@TargPres.@y</para></summary>
            public static readonly CxvPropertyDeclaration txtB_PRES4_1_var1_Property = CxvPropertyDeclaration.Register("txtB_PRES4_1_var1", typeof(MMMultifrac_Profil_Target_ViewModel.grdTarget_GridData_ItemTemplate), new CxvVariableProperty {DataPath = "@TargPres.@y"});
            /// <summary>Gets <see cref="txtB_PRES4_1_var1_Property"/></summary>
            public object txtB_PRES4_1_var1 { get { return GetValue(txtB_PRES4_1_var1_Property); } }

            /// <summary><para>@TargTemp.@y</para></summary>
            public static readonly CxvPropertyDeclaration txtB_TEMP4_1_var1_Property = CxvPropertyDeclaration.Register("txtB_TEMP4_1_var1", typeof(MMMultifrac_Profil_Target_ViewModel.grdTarget_GridData_ItemTemplate), new CxvVariableProperty {DataPath = "@TargTemp.@y"});
            /// <summary>Gets <see cref="txtB_TEMP4_1_var1_Property"/></summary>
            public object txtB_TEMP4_1_var1 { get { return GetValue(txtB_TEMP4_1_var1_Property); } }

            /// <summary><para>@TargTemp.@y</para></summary>
            public static readonly CxvPropertyDeclaration txtTargStg_1_var1_Property = CxvPropertyDeclaration.Register("txtTargStg_1_var1", typeof(MMMultifrac_Profil_Target_ViewModel.grdTarget_GridData_ItemTemplate), new CxvVariableProperty {ExposeAs = CxvVariableTypeCode.Block_Var, DataPath = "@TargTemp.@y", DisplayedCase = CxsDisplayedCase.Row});
            /// <summary>Gets <see cref="txtTargStg_1_var1_Property"/></summary>
            public object txtTargStg_1_var1 { get { return GetValue(txtTargStg_1_var1_Property); } }

        }

        // </Properties>
    }

}
