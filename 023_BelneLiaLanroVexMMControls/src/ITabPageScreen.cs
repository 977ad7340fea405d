/*
 * Describes a screen of MMTabPage pages: the active page, all pages, activation and shared shell
 * settings.
 */
using System.Collections.Generic;


namespace BelneLia.LanroVex.MMControls
{
    public interface ITabPageScreen
    {
        MMTabPage ActivePage { get; }

        IEnumerable<MMTabPage> Pages { get; }

        bool ActivatePage(MMTabPage page);

        void ApplyCommonShellSettings();
    }
}
