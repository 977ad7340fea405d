/*
 * Control initialised with callbacks to open, import and refresh the palette, a case-file getter,
 * and two untyped objects.
 */
using System;

namespace BelneLia.LanroVex.Infrastructure
{
	public interface IMarketPlaceControl
	{
        void Initialize(Action<string> openFileAction, Action refreshModelPaletteAction, Action<string> importFileAction, Func<string> currentCaseFile, object objContext, object marketplacelauncher);
	}
}
