using System;

namespace BelneLia.LanroVex.MMForms.Components
{
    /// <summary>
    /// Names the help session a form is used in (for example "MainForm").
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public sealed class MMHelpSessionAttribute : Attribute
    {
        /// <summary>
        /// Gets or sets how the form is used in its help session.
        /// </summary>
        public string Usage { get; set; }
    }
}
