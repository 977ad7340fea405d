namespace BelneLia.LanroVex.ExcelVarDefWizard
{
    /// <summary>
    /// WizardClosed
    /// </summary>
    public delegate void WizardClosed();
}
