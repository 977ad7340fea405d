/*
 * Supplies the view model for the MMUser3_Parame tab container. Four variable properties read
 * nodes under @main.CC Nodes: CONV, ENTCOV, ENTRUN and CFG1. Two tab item properties then take
 * their complete and entered paths from those four. Static field initializers run in textual
 * order, so the four variable declarations are registered before tab0_var and tab1_var refer to
 * them. Every accessor is getter-only and returns GetValue's result as object.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.User.User3
{
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;
    using BelneLia.CydaRa.CxsViewModel;

    /// <summary>
    /// The base class is MMTabPageViewModel, even though the matching view derives from
    /// MMTabTemplate rather than MMTabPage.
    /// </summary>
    public class MMUser3_Parame_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        ///   Property Definition for the 'conv' property
        /// </summary>
        public static readonly CxvPropertyDeclaration conv_Property =
            CxvPropertyDeclaration.Register("conv",
                                            typeof(MMUser3_Parame_ViewModel),
                                            new CxvVariableProperty
                                            {
                                                DataPath="@main.CC Nodes.CONV"
                                            });

        /// <summary>
        ///   Property Definition for the 'entcov' property
        /// </summary>
        public static readonly CxvPropertyDeclaration entcov_Property =
            CxvPropertyDeclaration.Register("entcov",
                                            typeof(MMUser3_Parame_ViewModel),
                                            new CxvVariableProperty
                                            {
                                                DataPath="@main.CC Nodes.ENTCOV"
                                            });

        /// <summary>
        ///   Property Definition for the 'entrun' property
        /// </summary>
        public static readonly CxvPropertyDeclaration entrun_Property =
            CxvPropertyDeclaration.Register("entrun",
                                            typeof(MMUser3_Parame_ViewModel),
                                            new CxvVariableProperty
                                            {
                                                DataPath="@main.CC Nodes.ENTRUN"
                                            });

        /// <summary>
        ///   Property Definition for the 'cfg1' property
        /// </summary>
        public static readonly CxvPropertyDeclaration cfg1_Property =
            CxvPropertyDeclaration.Register("cfg1",
                                            typeof(MMUser3_Parame_ViewModel),
                                            new CxvVariableProperty
                                            {
                                                DataPath="@main.CC Nodes.CFG1"
                                            });

        /// <summary>
        ///   Property Definition for the 'tab0_var' property
        /// </summary>
        public static readonly CxvPropertyDeclaration tab0_var_Property =
            CxvPropertyDeclaration.Register("tab0_var",
                                            typeof(MMUser3_Parame_ViewModel),
                                            new CxvTabItemProperty
                                            {
                                                CompleteDataPaths={"@conv"},
                                                EnteredDataPaths={"@entcov"}
                                            });

        /// <summary>
        ///   Property Definition for the 'tab1_var' property
        /// </summary>
        public static readonly CxvPropertyDeclaration tab1_var_Property =
            CxvPropertyDeclaration.Register("tab1_var",
                                            typeof(MMUser3_Parame_ViewModel),
                                            new CxvTabItemProperty
                                            {
                                                CompleteDataPaths={"@cfg1"},
                                                EnteredDataPaths={"@entrun"}
                                            });

        /// <summary>
        ///   Property Accessor for 'conv'.
        /// </summary>
        public object conv
        {
            // Reads the CONV node through conv_Property; tab0_var names this property as its
            // complete path.
            get { return this.GetValue(conv_Property); }
        }

        /// <summary>
        ///   Property Accessor for 'entcov'.
        /// </summary>
        public object entcov
        {
            // Reads the ENTCOV node; tab0_var names this property as its entered path.
            get { return this.GetValue(entcov_Property); }
        }

        /// <summary>
        ///   Property Accessor for 'entrun'.
        /// </summary>
        public object entrun
        {
            // Reads the ENTRUN node, which tab1_var uses as its entered path.
            get { return this.GetValue(entrun_Property); }
        }

        /// <summary>
        ///   Property Accessor for 'cfg1'.
        /// </summary>
        public object cfg1
        {
            // Reads the CFG1 node, which tab1_var uses as its complete path. The control page's
            // view model tests CFG2 instead, for its enable conditions.
            get { return this.GetValue(cfg1_Property); }
        }

        /// <summary>
        ///   Property Accessor for 'tab0_var'.
        /// </summary>
        public object tab0_var
        {
            // The tab0_var declaration lists "@conv" and "@entcov". These strings spell the names
            // registered for conv_Property and entcov_Property, and renaming either registration
            // leaves them unchanged. Each path list holds a single entry.
            get { return this.GetValue(tab0_var_Property); }
        }

        /// <summary>
        ///   Property Accessor for 'tab1_var'.
        /// </summary>
        public object tab1_var
        {
            // The tab1_var declaration pairs "@cfg1" as its complete path with "@entrun" as its
            // entered path. They match the registered names cfg1 and entrun as literal strings, so
            // the two must be kept in step by hand.
            get { return this.GetValue(tab1_var_Property); }
        }
    }
}
