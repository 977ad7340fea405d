/*
 * Screen subject that only holds a Uri and a Title and adds no behaviour.
 */
using System;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.AlbeDex.Infrastructure
{
    public class AOLBrowserScreenSubject : ScreenSubject
    {
        public Uri Uri { get; set; }
        public string Title { get; set; }
    }
}
