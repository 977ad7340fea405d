/*
 * Declares a view model with eight read-only properties, one each for TERM, TXYEST, DESIGN, EMBAL,
 * CMBAL, OLVAR2, OLVAR1 and MAIN under @main.Input. Each static declaration registers a name that
 * matches its getter and sets only a DataPath. None of them set ExposeAs or DisplayedCase, unlike
 * the pickers in the sibling view models. Every getter reads its value through GetValue.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
    public class MMPetrofrac_Advanc_Diagno_ViewModel : MMTabPageViewModel
    {

        /// <summary>
        /// Every entry below has this same shape: the name, the owning type and a variable that
        /// carries just a data path are registered, and the getter after it reads that
        /// registration.
        /// </summary>
        public static readonly CxvPropertyDeclaration sldTERM_var1_Property = CxvPropertyDeclaration.Register(
            "sldTERM_var1",
            typeof(MMPetrofrac_Advanc_Diagno_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.TERM"
            });

        /// <summary>
        /// The property is typed as object, so nothing here fixes what kind of value TERM holds.
        /// </summary>
        public object sldTERM_var1
        {
            get { return GetValue(sldTERM_var1_Property); }
        }

        public static readonly CxvPropertyDeclaration sldTXYEST_var1_Property = CxvPropertyDeclaration.Register(
            "sldTXYEST_var1",
            typeof(MMPetrofrac_Advanc_Diagno_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.TXYEST"
            });

        public object sldTXYEST_var1
        {
            get { return GetValue(sldTXYEST_var1_Property); }
        }

        public static readonly CxvPropertyDeclaration sldDESIGN_var1_Property = CxvPropertyDeclaration.Register(
            "sldDESIGN_var1",
            typeof(MMPetrofrac_Advanc_Diagno_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.DESIGN"
            });

        public object sldDESIGN_var1
        {
            get { return GetValue(sldDESIGN_var1_Property); }
        }

        public static readonly CxvPropertyDeclaration sldEMBAL_var1_Property = CxvPropertyDeclaration.Register(
            "sldEMBAL_var1",
            typeof(MMPetrofrac_Advanc_Diagno_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.EMBAL"
            });

        public object sldEMBAL_var1
        {
            get { return GetValue(sldEMBAL_var1_Property); }
        }

        public static readonly CxvPropertyDeclaration sldCMBAL_var1_Property = CxvPropertyDeclaration.Register(
            "sldCMBAL_var1",
            typeof(MMPetrofrac_Advanc_Diagno_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.CMBAL"
            });

        public object sldCMBAL_var1
        {
            get { return GetValue(sldCMBAL_var1_Property); }
        }

        /// <summary>
        /// OLVAR2 and OLVAR1 get separate declarations with distinct names and paths, and each is
        /// read through its own getter.
        /// </summary>
        public static readonly CxvPropertyDeclaration sldOLVAR2_var1_Property = CxvPropertyDeclaration.Register(
            "sldOLVAR2_var1",
            typeof(MMPetrofrac_Advanc_Diagno_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.OLVAR2"
            });

        public object sldOLVAR2_var1
        {
            get { return GetValue(sldOLVAR2_var1_Property); }
        }

        public static readonly CxvPropertyDeclaration sldOLVAR1_var1_Property = CxvPropertyDeclaration.Register(
            "sldOLVAR1_var1",
            typeof(MMPetrofrac_Advanc_Diagno_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.OLVAR1"
            });

        public object sldOLVAR1_var1
        {
            get { return GetValue(sldOLVAR1_var1_Property); }
        }

        public static readonly CxvPropertyDeclaration sldMAIN_var1_Property = CxvPropertyDeclaration.Register(
            "sldMAIN_var1",
            typeof(MMPetrofrac_Advanc_Diagno_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.MAIN"
            });

        /// <summary>
        /// Like the other seven, this last property has only a getter backed by its static
        /// registration.
        /// </summary>
        public object sldMAIN_var1
        {
            get { return GetValue(sldMAIN_var1_Property); }
        }

    }
}
