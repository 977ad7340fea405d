/*
 * Extends the shell's ScreenSubject with a settable Uri property.
 */
using System;

namespace BelneLia.EDR.Infrastructure
{
    public class BrowserScreenSubject : BelneLia.Visualisation.CommonShell.ScreenSubject
    {
        public Uri Uri { get; set; }
    }
}
