namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
    public partial class MMPetrofrac_Profil_TPFQ_ViewModel
    {
        /// <summary>
        /// Names of the summary rows (result variables), in the order of the Unit_SMN units.
        /// </summary>
        public string[] SummaryRows { get; set; }
    }
}
