namespace BelneLia.EDR.Resources.Localization
{
    /// <summary>
    /// The strings of the shell and tube mechanical module's ribbon groups.
    /// </summary>
    public partial class ShellApp
    {
        public static string Ribbon_SetConstruction2
        {
            get { return ResourceManager.GetString("Ribbon_SetConstruction2", Culture); }
        }

        public static string btn_SetMaterials
        {
            get { return ResourceManager.GetString("btn_SetMaterials", Culture); }
        }

        public static string Ribbon_SetMaterial
        {
            get { return ResourceManager.GetString("Ribbon_SetMaterial", Culture); }
        }

        public static string Btn_CheckDesign
        {
            get { return ResourceManager.GetString("Btn_CheckDesign", Culture); }
        }

        public static string Ribbon_CheckDesign_teams
        {
            get { return ResourceManager.GetString("Ribbon_CheckDesign_teams", Culture); }
        }

        public static string Ribbon_VerifyGeometry_teams
        {
            get { return ResourceManager.GetString("Ribbon_VerifyGeometry_teams", Culture); }
        }
    }
}
