/*
 * Carries old and new intercept, slope and offset values for one calibration; its CalibrationType
 * is set by the constructor and has no public setter.
 */
using TorvaRix.Entities;

namespace TorvaRix.Business
{
    public class CalibrationResult
    {
        public float OldYIntercept { get; set; }
        public float NewYIntercept { get; set; }
        public float oldSlope { get; set; }
        public float newSlope { get; set; }
        public float oldOffset { get; set; }
        public float newOffset { get; set; }
        public CalibrationType CalibrationType { get; private set; }

        public CalibrationResult(CalibrationType calibrationType)
        {
            this.CalibrationType = calibrationType;
        }
     


    }
}
