namespace BelneLia.LanroVex.MMForms.Reactions.Reactions.Stepgrowth
{
    // These step-growth pages have no XAML in the part: they hold no named elements, and their
    // content comes from their view models.
    public partial class MMStepgrow_React_SGParam
    {
        public void InitializeComponent()
        {
        }
    }

    public partial class MMStepgrow_React_Species
    {
        public void InitializeComponent()
        {
        }
    }

    public partial class MMStepgrow_React_Sumtop
    {
        public void InitializeComponent()
        {
        }
    }
}
