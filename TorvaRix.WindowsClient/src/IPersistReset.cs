namespace TorvaRix.WindowsClient
{
  #region Usings

  using System;

  #endregion

  #region Interfaces

  /// <summary>
  /// This supplies an interface so all persist saving and persist reset functions are wrapped so as to self report as busy during those application stages.
  /// </summary>
  internal interface IPersistReset
  {
    #region Events

    /// <summary>
    /// Raised so the screen can show itself busy while a persist save, reload or reset runs.
    /// </summary>
    event EventHandler Working;

    #endregion

    #region Public Methods and Operators

    /// <summary>
    /// Loads settings from the named file; Save writes them back to one.
    /// </summary>
    void Open(string filename);

    void Read();

    void ResetToDefaults();

    void Save(string filename);

    void Write();

    #endregion
  }

  #endregion
}
