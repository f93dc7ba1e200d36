// Stand-in for the smoothing interface of the analyzer program that loads this plug-in.
// That program can't be had here; only the members that Hanning implements are declared.
namespace Agilent.LWD.Ag86038x.PostProcessingInterfaces
{
    public interface ISmooth
    {
        string ShortName { get; }
        string Description { get; }
        bool Visible { get; }

        void Smooth(ref double[] InputTrace, ref double[] OutputTrace);
    }
}
