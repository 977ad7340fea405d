/*
 * Backs a units setup tab with fifteen read-only values, each tied to one entry under
 * "@main.Unit-Types", plus one value tied to "@main.Input.BASESET". Static declarations register
 * each value once per type, giving its name, data path and options. The matching instance
 * properties read the current value by passing that declaration to GetValue, so a declaration and
 * its property form a pair. A search command, built on first use and then reused, opens a separate
 * unit-search form through DisplayForm.
 */
namespace BelneLia.LanroVex.MMForms.Setup
{
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.Localization;
    using BelneLia.LanroVex.MMControls;
    using BelneLia.LanroVex.MMControls.CompositeEvents;
    using System;
    using System.Windows.Input;

    /// <summary>
    /// Holds no per-instance state of its own besides the cached command; every value property is
    /// read through GetValue rather than from a field.
    /// </summary>
    public class MMSetup_Units_Temper_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Stays null until cmdSearch_Command is first read, then holds the command for all later
        /// reads.
        /// </summary>
        private ICommand _cmdSearch_Command;

        /// <summary>
        /// The name comes from nameof, so renaming the property also changes the registered name
        /// and keeps the pair in step. The fifteen unit-type declarations share this shape, with
        /// the same ExposeAs code and Sorted set true, and differ only in name and DataPath.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox25_var1_Property = CxvPropertyDeclaration.Register(nameof (MMComboBox25_var1), typeof (MMSetup_Units_Temper_ViewModel), (CxvPropertyBase) new CxvVariableProperty()
        {
            ExposeAs = (CxvVariableTypeCode) 2,
            DataPath = "@main.Unit-Types.INVERSE-TEMP",
            Sorted = new bool?(true)
        });
        /// <summary>
        /// Static readonly fields run their initializers in textual order, so these Register calls
        /// happen in the order written here, not in combo box number order.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox26_var1_Property = CxvPropertyDeclaration.Register(nameof (MMComboBox26_var1), typeof (MMSetup_Units_Temper_ViewModel), (CxvPropertyBase) new CxvVariableProperty()
        {
            ExposeAs = (CxvVariableTypeCode) 2,
            DataPath = "@main.Unit-Types.DELTA-T",
            Sorted = new bool?(true)
        });
        public static readonly CxvPropertyDeclaration MMComboBox27_var1_Property = CxvPropertyDeclaration.Register(nameof (MMComboBox27_var1), typeof (MMSetup_Units_Temper_ViewModel), (CxvPropertyBase) new CxvVariableProperty()
        {
            ExposeAs = (CxvVariableTypeCode) 2,
            DataPath = "@main.Unit-Types.TEMPERATURE",
            Sorted = new bool?(true)
        });
        /// <summary>
        /// Mass flux and flux sit next to each other here even though the flow entries below carry
        /// lower numbers; only the name and DataPath tie a declaration to a control.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox22_var1_Property = CxvPropertyDeclaration.Register(nameof (MMComboBox22_var1), typeof (MMSetup_Units_Temper_ViewModel), (CxvPropertyBase) new CxvVariableProperty()
        {
            ExposeAs = (CxvVariableTypeCode) 2,
            DataPath = "@main.Unit-Types.MASS-FLUX",
            Sorted = new bool?(true)
        });
        public static readonly CxvPropertyDeclaration MMComboBox23_var1_Property = CxvPropertyDeclaration.Register(nameof (MMComboBox23_var1), typeof (MMSetup_Units_Temper_ViewModel), (CxvPropertyBase) new CxvVariableProperty()
        {
            ExposeAs = (CxvVariableTypeCode) 2,
            DataPath = "@main.Unit-Types.FLUX",
            Sorted = new bool?(true)
        });
        /// <summary>
        /// The extra "_2" segment is part of the registered name, so the property below must keep
        /// exactly this spelling.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox18_2_var1_Property = CxvPropertyDeclaration.Register(nameof (MMComboBox18_2_var1), typeof (MMSetup_Units_Temper_ViewModel), (CxvPropertyBase) new CxvVariableProperty()
        {
            ExposeAs = (CxvVariableTypeCode) 2,
            DataPath = "@main.Unit-Types.FLOW",
            Sorted = new bool?(true)
        });
        /// <summary>
        /// VOLUME-FLOW here is separate from VOLUME-GFLOW declared further down; each path gets its
        /// own value.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox19_var1_Property = CxvPropertyDeclaration.Register(nameof (MMComboBox19_var1), typeof (MMSetup_Units_Temper_ViewModel), (CxvPropertyBase) new CxvVariableProperty()
        {
            ExposeAs = (CxvVariableTypeCode) 2,
            DataPath = "@main.Unit-Types.VOLUME-FLOW",
            Sorted = new bool?(true)
        });
        public static readonly CxvPropertyDeclaration MMComboBox20_var1_Property = CxvPropertyDeclaration.Register(nameof (MMComboBox20_var1), typeof (MMSetup_Units_Temper_ViewModel), (CxvPropertyBase) new CxvVariableProperty()
        {
            ExposeAs = (CxvVariableTypeCode) 2,
            DataPath = "@main.Unit-Types.MOLE-FLOW",
            Sorted = new bool?(true)
        });
        public static readonly CxvPropertyDeclaration MMComboBox21_var1_Property = CxvPropertyDeclaration.Register(nameof (MMComboBox21_var1), typeof (MMSetup_Units_Temper_ViewModel), (CxvPropertyBase) new CxvVariableProperty()
        {
            ExposeAs = (CxvVariableTypeCode) 2,
            DataPath = "@main.Unit-Types.MASS-FLOW",
            Sorted = new bool?(true)
        });
        /// <summary>
        /// From here the declarations cover pressure-related unit types, again in a different order
        /// from their numbers.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox31_var1_Property = CxvPropertyDeclaration.Register(nameof (MMComboBox31_var1), typeof (MMSetup_Units_Temper_ViewModel), (CxvPropertyBase) new CxvVariableProperty()
        {
            ExposeAs = (CxvVariableTypeCode) 2,
            DataPath = "@main.Unit-Types.INVERSE-PRES",
            Sorted = new bool?(true)
        });
        public static readonly CxvPropertyDeclaration MMComboBox32_var1_Property = CxvPropertyDeclaration.Register(nameof (MMComboBox32_var1), typeof (MMSetup_Units_Temper_ViewModel), (CxvPropertyBase) new CxvVariableProperty()
        {
            ExposeAs = (CxvVariableTypeCode) 2,
            DataPath = "@main.Unit-Types.HEAD",
            Sorted = new bool?(true)
        });
        public static readonly CxvPropertyDeclaration MMComboBox30_var1_Property = CxvPropertyDeclaration.Register(nameof (MMComboBox30_var1), typeof (MMSetup_Units_Temper_ViewModel), (CxvPropertyBase) new CxvVariableProperty()
        {
            ExposeAs = (CxvVariableTypeCode) 2,
            DataPath = "@main.Unit-Types.PDROP-PER-HT",
            Sorted = new bool?(true)
        });
        public static readonly CxvPropertyDeclaration MMComboBox29_var1_Property = CxvPropertyDeclaration.Register(nameof (MMComboBox29_var1), typeof (MMSetup_Units_Temper_ViewModel), (CxvPropertyBase) new CxvVariableProperty()
        {
            ExposeAs = (CxvVariableTypeCode) 2,
            DataPath = "@main.Unit-Types.PDROP",
            Sorted = new bool?(true)
        });
        public static readonly CxvPropertyDeclaration MMComboBox28_var1_Property = CxvPropertyDeclaration.Register(nameof (MMComboBox28_var1), typeof (MMSetup_Units_Temper_ViewModel), (CxvPropertyBase) new CxvVariableProperty()
        {
            ExposeAs = (CxvVariableTypeCode) 2,
            DataPath = "@main.Unit-Types.PRESSURE",
            Sorted = new bool?(true)
        });
        /// <summary>
        /// The last unit-type declaration; its property follows MMComboBox28_var1 at the end of the
        /// property list.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox33_var1_Property = CxvPropertyDeclaration.Register(nameof (MMComboBox33_var1), typeof (MMSetup_Units_Temper_ViewModel), (CxvPropertyBase) new CxvVariableProperty()
        {
            ExposeAs = (CxvVariableTypeCode) 2,
            DataPath = "@main.Unit-Types.VOLUME-GFLOW",
            Sorted = new bool?(true)
        });
        /// <summary>
        /// Unlike the unit-type entries, this one points at the input base set, sets AllowNew false
        /// and leaves Sorted unset, so Sorted keeps whatever default CxvVariableProperty has.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox1_var1_Property = CxvPropertyDeclaration.Register(nameof (MMComboBox1_var1), typeof (MMSetup_Units_Temper_ViewModel), (CxvPropertyBase) new CxvVariableProperty()
        {
            ExposeAs = (CxvVariableTypeCode) 2,
            DataPath = "@main.Input.BASESET",
            AllowNew = new bool?(false)
        });

        /// <summary>
        /// Built lazily and cached, so every read after the first returns the same command
        /// instance.
        /// </summary>
        public ICommand cmdSearch_Command
        {
            get
            {
                // A null field means no read has happened yet. This is the only point where the
                // command is created.
                if (this._cmdSearch_Command == null)
                    this._cmdSearch_Command = (ICommand) new CxvDelegateCommand<object>(new Action<object>(this.cmdSearch_CommandExecute));
                return this._cmdSearch_Command;
            }
        }

        /// <summary>
        /// Has no setter in this class. Each read calls GetValue with the matching static
        /// declaration, so the value is fetched at read time and not stored here.
        /// </summary>
        public object MMComboBox25_var1 => this.GetValue(MMSetup_Units_Temper_ViewModel.MMComboBox25_var1_Property);

        public object MMComboBox26_var1 => this.GetValue(MMSetup_Units_Temper_ViewModel.MMComboBox26_var1_Property);

        public object MMComboBox27_var1 => this.GetValue(MMSetup_Units_Temper_ViewModel.MMComboBox27_var1_Property);

        public object MMComboBox22_var1 => this.GetValue(MMSetup_Units_Temper_ViewModel.MMComboBox22_var1_Property);

        public object MMComboBox23_var1 => this.GetValue(MMSetup_Units_Temper_ViewModel.MMComboBox23_var1_Property);

        /// <summary>
        /// Pairs with MMComboBox18_2_var1_Property; the "_2" in the name must match on both sides.
        /// </summary>
        public object MMComboBox18_2_var1 => this.GetValue(MMSetup_Units_Temper_ViewModel.MMComboBox18_2_var1_Property);

        public object MMComboBox19_var1 => this.GetValue(MMSetup_Units_Temper_ViewModel.MMComboBox19_var1_Property);

        public object MMComboBox20_var1 => this.GetValue(MMSetup_Units_Temper_ViewModel.MMComboBox20_var1_Property);

        public object MMComboBox21_var1 => this.GetValue(MMSetup_Units_Temper_ViewModel.MMComboBox21_var1_Property);

        public object MMComboBox31_var1 => this.GetValue(MMSetup_Units_Temper_ViewModel.MMComboBox31_var1_Property);

        public object MMComboBox32_var1 => this.GetValue(MMSetup_Units_Temper_ViewModel.MMComboBox32_var1_Property);

        public object MMComboBox30_var1 => this.GetValue(MMSetup_Units_Temper_ViewModel.MMComboBox30_var1_Property);

        public object MMComboBox29_var1 => this.GetValue(MMSetup_Units_Temper_ViewModel.MMComboBox29_var1_Property);

        public object MMComboBox28_var1 => this.GetValue(MMSetup_Units_Temper_ViewModel.MMComboBox28_var1_Property);

        /// <summary>
        /// Last of the fifteen unit-type properties. MMComboBox1_var1 is declared separately after
        /// the command handler.
        /// </summary>
        public object MMComboBox33_var1 => this.GetValue(MMSetup_Units_Temper_ViewModel.MMComboBox33_var1_Property);

        /// <summary>
        /// The parameter passed by the command is not used. Each run builds fresh event arguments
        /// that name the search form by its ProgId and hands them to DisplayForm.
        /// </summary>
        private void cmdSearch_CommandExecute(object parameter)
        {
            // The short name comes from localized resources, while the help id and help file are
            // given directly. ShowPrompts is set true and LegacyFlags is set to zero.
            this.DisplayForm(new DisplayFormEventArgs()
            {
                FormProgId = "MMSetup.MMSetup_Units_Search",
                LegacyFlags = (short) 0,
                HelpId = new int?(291),
                HelpFile = "setup.hlp",
                ShortName = WpfFormsResources.MMSetup_Units_Temper_Display1,
                ShowPrompts = true
            });
        }

        /// <summary>
        /// Reads the base-set value through the declaration registered with AllowNew false. It
        /// works like the unit-type properties, only placed after the command handler.
        /// </summary>
        public object MMComboBox1_var1 => this.GetValue(MMSetup_Units_Temper_ViewModel.MMComboBox1_var1_Property);
    }
}
