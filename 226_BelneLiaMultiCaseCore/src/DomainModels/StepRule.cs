/*
 * Builds a step rule's input values from a start value, a step count and a linear or logarithmic
 * scale, and serializes itself whole to JSON.
 */
using Newtonsoft.Json;
using System;

namespace BelneLia.MultiCase.Core.DomainModels
{
    public class StepRule : RuleContentBase
    {
        public double fromValue
        {
            get;
            set;
        }

        public double toValue
        {
            get;
            set;
        }

        public int stepSize
        {
            get;
            set;
        }

        public string scaleType
        {
            get;
            set;
        }

        public double interval
        {
            get;
            set;
        }

        public double logarithmicBase
        {
            get;
            set;
        }

        public override string ToJasonString()
        {
            return JsonConvert.SerializeObject(this);
        }

        public override double[] CreateInputArray()
        {
            // scaleType must match "Linear" or "Logarithmic" exactly, case included; any other
            // value, null too, returns null instead of an array.
            if (scaleType == "Linear")
            {
                if (stepSize < 1) return new double[0];
                double[] aray = new double[stepSize];
                // Each value adds interval once per step: fromValue 2, interval 0.5, stepSize 3
                // gives 2, 2.5, 3.
                for (int i = 0; i < stepSize; i++) aray[i] = fromValue + interval * i;
                return aray;
            }
            else if (scaleType == "Logarithmic")
            {
                if (stepSize < 1) return new double[0];
                double[] aray = new double[stepSize];

                // Each value multiplies by the base once per step: fromValue 1, logarithmicBase
                // 10, stepSize 3 gives 1, 10, 100.
                for (int i = 0; i < stepSize; i++) aray[i] = (fromValue * Math.Pow(logarithmicBase, i));
                return aray;
            }

            //Otherwise return null

            return null;
        }

        public override int Length()
        {
            // Reports stepSize as is, even when it is below 1 and CreateInputArray returns an
            // empty array.
            return stepSize;
        }

        public StepRule()
            : base()
        {
            RuleType = "Steps";
        }


    }
}
