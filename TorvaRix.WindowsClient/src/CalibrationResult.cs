namespace TorvaRix.WindowsClient
{
    /// <summary>
    /// Result of a calibration attempt
    /// </summary>
    class CalibrationResult
    {
        /// <summary>
        /// Gets or sets a value indicating whether Calibration was successful or not
        /// </summary>
        public bool Success { get; set; }

        /// <summary>
        /// Gets or sets calibration factor adjustment to be written to GreenPipe
        /// </summary>
        public string CalFactorAdjustment { get; set; }
    }
}
