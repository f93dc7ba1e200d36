/*
 * Checks Hanning's smoothing through ISmooth: longer traces get a new array with weighted inner
 * points and NaN ends, while a three-point trace comes back unchanged.
 */
using Agilent.LWD.Ag86038x.PostProcessingInterfaces;
using Xunit;

namespace SmoothHanning.Tests
{
    public class HanningTests
    {
        [Fact]
        public void WeightsInnerPointsAndMarksEndsNaN()
        {
            ISmooth smooth = new Hanning();
            double[] input = { 2, 4, 8, 0 };
            double[] output = null;
            smooth.Smooth(ref input, ref output);
            Assert.NotSame(input, output);
            // The inner values fit 1-2-1 weights: (2 + 2·4 + 8) / 4 = 4.5 and (4 + 2·8 + 0) / 4 =
            // 5.
            Assert.Equal(new[] { double.NaN, 4.5, 5, double.NaN }, output);
        }

        [Fact]
        public void HandsBackShortTraceAsSameArray()
        {
            ISmooth smooth = new Hanning();
            double[] input = { 1, 2, 3 };
            double[] output = null;
            smooth.Smooth(ref input, ref output);
            Assert.Same(input, output);
        }
    }
}
