/*
 * Base for per-device controllers: each subclass sends messages through the inherited S3LPipe to
 * implement Write, Read and Log for one entity type T.
 */
using NLog;
using System.IO.Ports;
using System.Linq;

using TorvaRix.Communications;
using TorvaRix.Entities;

namespace TorvaRix.Business
{
    public abstract class SlaveController<T> : S3LPipe
    {
        protected SlaveController()
        {
        }

        public abstract void Write(T item);

        public abstract T Read(T item);

        public abstract LogMessage Log(T item, LogChannel logChannel = LogChannel.Primary);
    }
}
