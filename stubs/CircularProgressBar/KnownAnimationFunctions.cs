// Stand-in for the WinFormAnimation package, which no registry here serves: only the
// animation function the main form's designer assigns to CircularProgressBar.AnimationFunction.
namespace WinFormAnimation
{
    /// <summary>
    /// Maps the elapsed part of an animation (0 to 1) to the part of the change shown (0 to 1).
    /// </summary>
    public delegate float AnimationFunction(float time);

    public static class KnownAnimationFunctions
    {
        /// <summary>Uniform motion.</summary>
        public static readonly AnimationFunction Liner = time => time;
    }
}
