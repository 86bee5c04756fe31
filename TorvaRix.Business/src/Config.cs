/*
 * Defines two enums: calibration point counts and loop-current modes, each defaulting to its first
 * member.
 */
namespace TorvaRix.Business
{
    public enum CalibrationType
    {
        None,
        OnePoint,
        TwoPoint,
    }

    public enum LoopCurrentMode
    {
        Normal,
        ManualTest
    }
}
