using System.Collections.Generic;
using System.Diagnostics;

namespace BelneLia.Engineering.GridControls.Internal
{
    /// <summary>
    /// Times nested blocks of work and writes each block's name and duration to the debug output (debug builds only).
    /// </summary>
    public static class TimingDebugger
    {
        [System.ThreadStatic]
        private static Stack<KeyValuePair<string, Stopwatch>> _blocks;

        [Conditional("DEBUG")]
        public static void BeingTimingBlock(string name)
        {
            (_blocks ?? (_blocks = new Stack<KeyValuePair<string, Stopwatch>>())).Push(new KeyValuePair<string, Stopwatch>(name, Stopwatch.StartNew()));
        }

        [Conditional("DEBUG")]
        public static void EndTimingBlock()
        {
            if (_blocks == null || _blocks.Count == 0)
            {
                return;
            }
            var block = _blocks.Pop();
            Debug.WriteLine(new string(' ', _blocks.Count * 2) + block.Key + ": " + block.Value.ElapsedMilliseconds + " ms");
        }
    }
}
