using System;

namespace BelneLia.LanroVex.MMControls
{
    /// <summary>
    /// Marks a view model container as an MM form to register in the forms catalog.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public sealed class MMBrowserInformationAttribute : Attribute
    {
    }
}
