/*
 * Identifies an energy analysis screen by a dot-separated key and a header, and decides whether a
 * shell screen fits a requested subject.
 */
using BelneLia.Visualisation.CommonShell;
using System;

namespace Belnelia.EnergyAnalysis.UserInterface
{
    [Serializable]
    public class UIScreenSubject: ScreenSubject
    {
        public UIScreenSubject():base()
        {
            this.NavigationGroupKey = "Energy Analysis";
        }

        public string Key { get; set; }
        public String Header { get; set; }

        /// <summary>
        /// Any subject that is not a UIScreenSubject never matches, and the same instance always
        /// does. Otherwise keys are compared ignoring case in the invariant culture, and headers
        /// ignoring case in the current culture. So "P1.Setup" matches "p1.setup" when the headers
        /// also match.
        /// </summary>
        public override bool SatisfiesScreenRequirements(ScreenSubject screenSubject)
        {
            var otherScene = screenSubject as UIScreenSubject;
            if (otherScene == null) return false;
            if (this == otherScene) return true;

            return string.Equals(Key, otherScene.Key, StringComparison.InvariantCultureIgnoreCase)
                && string.Equals(Header, otherScene.Header, StringComparison.CurrentCultureIgnoreCase);
        }
    }
}
