/*
 * Holds a subject string and a parent node path on a ScreenSubject, with no logic of its own.
 */
using System;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.LanroVex.Infrastructure
{
    public class StringScreenSubject : ScreenSubject
    {
        public String subject
        {
            get;
            set;
        }

        public String fatherNodePath
        {
            get;
            set;
        }
    }
}
