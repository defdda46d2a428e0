/*
 * Calibration target, either all three phases together (value 0) or one single phase.
 */
namespace SolveTix.Classes
{
    public enum PrisaLinCHCalibrationMode
    {
        all3Phases,
        phase1,
        phase2,
        phase3
    };
}
