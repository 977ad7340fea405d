/*
 * Start page initialised with a callback that opens a file given its name.
 */
using System;

namespace BelneLia.LanroVex.Infrastructure
{
    public interface IStartPageControl
    {
        void Initialize(Action<string> openFileAction);
    }
}
