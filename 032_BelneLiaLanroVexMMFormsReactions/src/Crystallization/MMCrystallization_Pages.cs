namespace BelneLia.LanroVex.MMForms.Reactions.Reactions.Crystallization
{
    // These crystallization pages have no XAML in the part: they hold no named elements, and their
    // content comes from their view models.
    public partial class MMCrystallization_Input
    {
        public void InitializeComponent()
        {
        }
    }

    public partial class MMCrystallization_Input_Edit
    {
        public void InitializeComponent()
        {
        }
    }

    public partial class MMCrystallization_Input_Kinetics
    {
        public void InitializeComponent()
        {
        }
    }
}
