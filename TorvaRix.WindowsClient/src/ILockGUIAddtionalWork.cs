using System.Linq;

namespace TorvaRix.WindowsClient
{
    /// <summary>
    /// This supplies an interface so that specific UI against inputs can be locked.
    /// </summary>
    public interface ILockGUIAddtionalWork
    {
        //This would give a void that passes a boolean of true or false providing
        //the ability to lock the inputs down on the UI from a user other than by the programatic function.
        void LockInterface(bool lockGUI);
    }
}
