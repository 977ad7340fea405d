/*
 * Progress data for one training iteration: new(5, 0.12, 0.15) yields Itertaion 5, TestError 0.12
 * and ValidError 0.15.
 */
using System;

namespace BelneLia.LanroVex.AddInContracts
{
    public class NNIterationStepEventArgs : EventArgs
    {
        public NNIterationStepEventArgs(int iter, double testErr, double validErr)
        {
            Itertaion = iter;
            TestError = testErr;
            ValidError = validErr;
        }

        public int Itertaion { get; set; }
        public double TestError { get; set; }
        public double ValidError { get; set; }
    }
}
