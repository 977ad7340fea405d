/*
 * Holds state for an RTF viewer screen, including an optional cached download stream. That stream
 * is marked hidden, so designer serialization skips it.
 */
using System.ComponentModel;
using System.IO;

namespace BelneLia.Visualisation.CommonShell.CommonScreens
{
    public class RtfViewerScreenState : ScreenState
    {
        public RtfViewerScreenState()
        {
        }

        public RtfViewerScreenState(RtfViewerScreen screen)
            : base(screen)
        {
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Stream CachedDownloadStream { set; get; }

    }
}
