/*
 * Lists five logging operations, numbered Graph 0 through End 4.
 */
namespace TorvaRix.WindowsClient
{
  #region LogOperations

  public enum LogOperation
  {
    Graph,

    Log,

    Pause,

    Save,

    End
  }

  #endregion
}
