namespace BelneLia.EDR.Infrastructure.BasicDataTypes
{
    /// <summary>
    /// A form that a wizard chapter links to.
    /// </summary>
    public class WizardLinking
    {
    }
}
