/*
 * Declares a generic contract whose one method returns a value of type T.
 */
namespace TorvaRix.WindowsClient
{
  #region Interfaces

  internal interface IS3LDevice<T>
  {
    #region Public Methods and Operators

    T Sensor();

    #endregion
  }

  #endregion
}
