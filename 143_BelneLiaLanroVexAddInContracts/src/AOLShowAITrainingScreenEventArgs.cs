/*
 * Empty argument class for AOLShowAITrainingScreenEvent; it adds nothing to EventArgs.
 */
using System;

namespace BelneLia.LanroVex.AddInContracts
{
    public class AOLShowAITrainingScreenEventArgs : EventArgs
    {}
}
