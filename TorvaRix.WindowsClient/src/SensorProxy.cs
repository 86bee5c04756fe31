using System;
using TorvaRix.Business;

namespace TorvaRix.WindowsClient
{
    /// <summary>
    /// Reads and writes a sensor through the controller SlaveFactory registers for its type. Each
    /// call opens its own controller and closes it again.
    /// </summary>
    public class SensorProxy : IDisposable
    {
        /// <summary>
        /// Reads the sensor of type T; item (may be null) is passed on to the controller.
        /// </summary>
        public T Read<T>(T item)
        {
            using (var controller = SlaveFactory.Create<T>())
            {
                return controller.Read(item);
            }
        }

        /// <summary>
        /// Writes item to the sensor of type T.
        /// </summary>
        public void Write<T>(T item)
        {
            using (var controller = SlaveFactory.Create<T>())
            {
                controller.Write(item);
            }
        }

        public void Dispose()
        {
        }
    }
}
