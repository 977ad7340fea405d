/*
 * Exposes seventeen unit-type lists to a setup tab page as read-only view-model values, and ties
 * the page to that view model. Each public property reads its value through GetValue with a
 * matching static CxvPropertyDeclaration. Each declaration is registered against this view model
 * type with a CxvVariableProperty that names its own data path under "@main.Unit-Types", exposes
 * the value as an integer array and sets Sorted. The page class assigns this view model's type to
 * ViewModelType before building its XAML content. That type reference is the only link between the
 * two classes shown here.
 */
namespace BelneLia.LanroVex.MMForms.Setup
{
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;

    /// <summary>
    /// Declares no instance fields, so every value comes from GetValue keyed by one of the static
    /// declarations below. None of the properties has a setter, so they cannot be assigned through
    /// this class.
    /// </summary>
    public class MMSetup_Units_Concen_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Typed only as object, although its declaration exposes the value as an integer array, so
        /// a caller has to cast it. Each later property follows the same pattern with its own
        /// declaration.
        /// </summary>
        public object MMComboBox78_var1
        {
            get { return GetValue(MMComboBox78_var1_Property); }
        }

        /// <summary>
        /// The 18_1, 18_14 and 18_13 suffixes read MASS, MOLE-CONC and NUM-CONC respectively, so
        /// the numbers in these names do not track the data paths. Check the declaration before
        /// assuming what a property reads.
        /// </summary>
        public object MMComboBox18_1_var1
        {
            get { return GetValue(MMComboBox18_1_var1_Property); }
        }

        public object MMComboBox24_var1
        {
            get { return GetValue(MMComboBox24_var1_Property); }
        }

        public object MMComboBox43_var1
        {
            get { return GetValue(MMComboBox43_var1_Property); }
        }

        public object MMComboBox42_var1
        {
            get { return GetValue(MMComboBox42_var1_Property); }
        }

        public object MMComboBox41_var1
        {
            get { return GetValue(MMComboBox41_var1_Property); }
        }

        public object MMComboBox40_var1
        {
            get { return GetValue(MMComboBox40_var1_Property); }
        }

        /// <summary>
        /// Reads the TIME path. The next two properties read the separate INVERSE-TIME and
        /// LN-INV-TIME paths, each through its own declaration, so changing one path leaves the
        /// others untouched.
        /// </summary>
        public object MMComboBox52_var1
        {
            get { return GetValue(MMComboBox52_var1_Property); }
        }

        public object MMComboBox51_var1
        {
            get { return GetValue(MMComboBox51_var1_Property); }
        }

        public object MMComboBox50_var1
        {
            get { return GetValue(MMComboBox50_var1_Property); }
        }

        /// <summary>
        /// Reads CONTENTS, which is a different path from the MASS-CONTENT path behind
        /// MMComboBox79_var1. Nothing in this class connects the two values.
        /// </summary>
        public object MMComboBox77_var1
        {
            get { return GetValue(MMComboBox77_var1_Property); }
        }

        public object MMComboBox76_var1
        {
            get { return GetValue(MMComboBox76_var1_Property); }
        }

        public object MMComboBox18_14_var1
        {
            get { return GetValue(MMComboBox18_14_var1_Property); }
        }

        public object MMComboBox18_13_var1
        {
            get { return GetValue(MMComboBox18_13_var1_Property); }
        }

        public object MMComboBox75_var1
        {
            get { return GetValue(MMComboBox75_var1_Property); }
        }

        public object MMComboBox74_var1
        {
            get { return GetValue(MMComboBox74_var1_Property); }
        }

        public object MMComboBox79_var1
        {
            get { return GetValue(MMComboBox79_var1_Property); }
        }

        /// <summary>
        /// Has nothing to initialize, because all data access goes through the static declarations.
        /// </summary>
        public MMSetup_Units_Concen_ViewModel()
        {
        }
        
        
        /// <summary>
        /// Static readonly fields are initialized once per type, in declaration order, before a
        /// getter's first read of any of them. The getters above may therefore refer to fields
        /// declared later in the file. Each registered name string repeats its property's name
        /// exactly, with this view model given as the owner type.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox78_var1_Property = CxvPropertyDeclaration.Register("MMComboBox78_var1", typeof (MMSetup_Units_Concen_ViewModel), new CxvVariableProperty
        {
            ExposeAs = CxvVariableTypeCode.IntegerArray,
            DataPath = "@main.Unit-Types.COMPOSITION",
            Sorted = true
        });
        /// <summary>
        /// Every declaration in this class sets ExposeAs to IntegerArray and Sorted to true. A new
        /// declaration that left either out would behave unlike all of the others.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox18_1_var1_Property = CxvPropertyDeclaration.Register("MMComboBox18_1_var1", typeof (MMSetup_Units_Concen_ViewModel), new CxvVariableProperty
        {
            ExposeAs = CxvVariableTypeCode.IntegerArray,
            DataPath = "@main.Unit-Types.MASS",
            Sorted = true
        });
        public static readonly CxvPropertyDeclaration MMComboBox24_var1_Property = CxvPropertyDeclaration.Register("MMComboBox24_var1", typeof (MMSetup_Units_Concen_ViewModel), new CxvVariableProperty
        {
            ExposeAs = CxvVariableTypeCode.IntegerArray,
            DataPath = "@main.Unit-Types.MOLES",
            Sorted = true
        });
        public static readonly CxvPropertyDeclaration MMComboBox43_var1_Property = CxvPropertyDeclaration.Register("MMComboBox43_var1", typeof (MMSetup_Units_Concen_ViewModel), new CxvVariableProperty
        {
            ExposeAs = CxvVariableTypeCode.IntegerArray,
            DataPath = "@main.Unit-Types.ENERGY",
            Sorted = true
        });
        public static readonly CxvPropertyDeclaration MMComboBox42_var1_Property = CxvPropertyDeclaration.Register("MMComboBox42_var1", typeof (MMSetup_Units_Concen_ViewModel), new CxvVariableProperty
        {
            ExposeAs = CxvVariableTypeCode.IntegerArray,
            DataPath = "@main.Unit-Types.FORCE",
            Sorted = true
        });
        public static readonly CxvPropertyDeclaration MMComboBox41_var1_Property = CxvPropertyDeclaration.Register("MMComboBox41_var1", typeof (MMSetup_Units_Concen_ViewModel), new CxvVariableProperty
        {
            ExposeAs = CxvVariableTypeCode.IntegerArray,
            DataPath = "@main.Unit-Types.POWER",
            Sorted = true
        });
        public static readonly CxvPropertyDeclaration MMComboBox40_var1_Property = CxvPropertyDeclaration.Register("MMComboBox40_var1", typeof (MMSetup_Units_Concen_ViewModel), new CxvVariableProperty
        {
            ExposeAs = CxvVariableTypeCode.IntegerArray,
            DataPath = "@main.Unit-Types.WORK",
            Sorted = true
        });
        public static readonly CxvPropertyDeclaration MMComboBox52_var1_Property = CxvPropertyDeclaration.Register("MMComboBox52_var1", typeof (MMSetup_Units_Concen_ViewModel), new CxvVariableProperty
        {
            ExposeAs = CxvVariableTypeCode.IntegerArray,
            DataPath = "@main.Unit-Types.TIME",
            Sorted = true
        });
        /// <summary>
        /// INVERSE-TIME and LN-INV-TIME are distinct paths with distinct declarations, so each list
        /// can be edited without touching the other.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox51_var1_Property = CxvPropertyDeclaration.Register("MMComboBox51_var1", typeof (MMSetup_Units_Concen_ViewModel), new CxvVariableProperty
        {
            ExposeAs = CxvVariableTypeCode.IntegerArray,
            DataPath = "@main.Unit-Types.INVERSE-TIME",
            Sorted = true
        });
        public static readonly CxvPropertyDeclaration MMComboBox50_var1_Property = CxvPropertyDeclaration.Register("MMComboBox50_var1", typeof (MMSetup_Units_Concen_ViewModel), new CxvVariableProperty
        {
            ExposeAs = CxvVariableTypeCode.IntegerArray,
            DataPath = "@main.Unit-Types.LN-INV-TIME",
            Sorted = true
        });
        public static readonly CxvPropertyDeclaration MMComboBox77_var1_Property = CxvPropertyDeclaration.Register("MMComboBox77_var1", typeof (MMSetup_Units_Concen_ViewModel), new CxvVariableProperty
        {
            ExposeAs = CxvVariableTypeCode.IntegerArray,
            DataPath = "@main.Unit-Types.CONTENTS",
            Sorted = true
        });
        public static readonly CxvPropertyDeclaration MMComboBox76_var1_Property = CxvPropertyDeclaration.Register("MMComboBox76_var1", typeof (MMSetup_Units_Concen_ViewModel), new CxvVariableProperty
        {
            ExposeAs = CxvVariableTypeCode.IntegerArray,
            DataPath = "@main.Unit-Types.MASS-CONC",
            Sorted = true
        });
        /// <summary>
        /// MOLE-CONC belongs to the 18_14 property, not to a number near 24, which is the property
        /// that reads MOLES. Renaming either property means renaming its registered name string as
        /// well.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox18_14_var1_Property = CxvPropertyDeclaration.Register("MMComboBox18_14_var1", typeof (MMSetup_Units_Concen_ViewModel), new CxvVariableProperty
        {
            ExposeAs = CxvVariableTypeCode.IntegerArray,
            DataPath = "@main.Unit-Types.MOLE-CONC",
            Sorted = true
        });
        public static readonly CxvPropertyDeclaration MMComboBox18_13_var1_Property = CxvPropertyDeclaration.Register("MMComboBox18_13_var1", typeof (MMSetup_Units_Concen_ViewModel), new CxvVariableProperty
        {
            ExposeAs = CxvVariableTypeCode.IntegerArray,
            DataPath = "@main.Unit-Types.NUM-CONC",
            Sorted = true
        });
        public static readonly CxvPropertyDeclaration MMComboBox75_var1_Property = CxvPropertyDeclaration.Register("MMComboBox75_var1", typeof (MMSetup_Units_Concen_ViewModel), new CxvVariableProperty
        {
            ExposeAs = CxvVariableTypeCode.IntegerArray,
            DataPath = "@main.Unit-Types.NUM-CON-RATE",
            Sorted = true
        });
        public static readonly CxvPropertyDeclaration MMComboBox74_var1_Property = CxvPropertyDeclaration.Register("MMComboBox74_var1", typeof (MMSetup_Units_Concen_ViewModel), new CxvVariableProperty
        {
            ExposeAs = CxvVariableTypeCode.IntegerArray,
            DataPath = "@main.Unit-Types.POP-DENSITY",
            Sorted = true
        });
        /// <summary>
        /// This is the last of the seventeen declarations. All seventeen data paths in this class
        /// are distinct, so no two properties read the same data.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox79_var1_Property = CxvPropertyDeclaration.Register("MMComboBox79_var1", typeof (MMSetup_Units_Concen_ViewModel), new CxvVariableProperty
        {
            ExposeAs = CxvVariableTypeCode.IntegerArray,
            DataPath = "@main.Unit-Types.MASS-CONTENT",
            Sorted = true
        });
    }
    
    [System.Runtime.InteropServices.ProgId("MMSetup.MMSetup_Units_Concen")]
    public partial class MMSetup_Units_Concen : MMTabPage
    {
        /// <summary>
        /// Assigns ViewModelType before InitializeComponent, so the view model type is already set
        /// when the XAML content is loaded. Swapping the two lines would build the page's
        /// components before the type is assigned.
        /// </summary>
        public MMSetup_Units_Concen()
        {
            this.ViewModelType = typeof(MMSetup_Units_Concen_ViewModel);
            this.InitializeComponent();
        }
    }
}
