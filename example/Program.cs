using System;

using Agilent.LWD.Ag86038x.PostProcessingInterfaces;

namespace SmoothHanning.Example
{
    // Does the host program's part: lists the plug-in and smooths the trace given as arguments.
    public static class Program
    {
        public static void Main(string[] args)
        {
            ISmooth smooth = new Hanning();
            if (smooth.Visible)
            {
                Console.WriteLine(smooth.ShortName);
                Console.WriteLine(smooth.Description);
            }
            double[] input = Array.ConvertAll(args, double.Parse);
            double[] output = null;
            smooth.Smooth(ref input, ref output);
            Console.WriteLine(string.Join(" ", output));
        }
    }
}
