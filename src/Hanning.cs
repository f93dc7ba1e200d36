/*
 * Smooths a trace with a three-point weighted average: each interior point becomes half itself
 * plus a quarter of each neighbour, and both end points become NaN. Traces of three points or
 * fewer are handed back as they are.
 */
using System;

using Agilent.LWD.Ag86038x.PostProcessingInterfaces;

namespace SmoothHanning
{
    public class Hanning : ISmooth
    {
        public string ShortName  { get { return "Hanning"; } }
        public string Description { get { return "Performs a weighted average smooth where the weights are [25%,50%,25%] for a 3 point window."; } }
        public bool Visible { get { return true; } }

        public void Smooth(ref double[] InputTrace, ref double[] OutputTrace)
        {
            double NaN = Double.NaN;
            /*
             InputTrace and OutputTrace are indexed from...
                 0 to Length - 1: .Net convention
                 LB(1) = 0 to UB(1) = Length - 1: Index output from Microsoft.VisualBasic.LBound and Microsoft.VisualBasic.UBound
             */
            if (Microsoft.VisualBasic.Information.UBound(InputTrace, 1) <= 2)
            {
                // The output refers to the same array as the input, so a later write to either
                // shows in both.
                OutputTrace = InputTrace;
            }
            else
            {
                // UBound plus one is the input length, so output length matches it.
                OutputTrace = new double[Microsoft.VisualBasic.Information.UBound(InputTrace, 1) + 1];
                OutputTrace[0] = NaN;
                OutputTrace[Microsoft.VisualBasic.Information.UBound(InputTrace, 1)] = NaN;
                
                // the end points are not processed
                for (int i = 1; i <= Microsoft.VisualBasic.Information.UBound(InputTrace, 1) - 1; i++)
                {
                    double previous = InputTrace[i - 1];
                    double current = InputTrace[i];
                    double next = InputTrace[i + 1];

                    // For example, neighbours 2 and 8 around 4 give 0.5 + 2 + 2 = 4.5.
                    OutputTrace[i] = 0.25 * previous + 0.5 * current + 0.25 * next;
                }
            }
        }

    }
}
