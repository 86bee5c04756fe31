/*
 * Three enums list calibration operations for three sensor models, each numbered from zero in
 * declaration order.
 */
namespace TorvaRix.WindowsClient
{
  #region Calibration Operations

  public enum S2580CalibrationOperation
  {
    Rate,

    Volumetric,

    ZeroFlow,

    ResetFlow,

    ResetZeroFlow
  }

  public enum S2591CalibrationOperation
  {
    Rate,

    Volumetric,

    ZeroFlow,

    Temperature,

    ResetFlow,

    ResetZeroFlow,

    ResetTemperature,

    /// <summary>
    /// Last member, value 7, so inserting members above it renumbers it.
    /// </summary>
    TemperatureNoUserInput
  }

  public enum S2751CalibrationOperation
  {
      pH,

      pHReset,

      pH_Temp,

      pH_TempReset,

      ORP,
      
      ORPReset
  }

#endregion
}
