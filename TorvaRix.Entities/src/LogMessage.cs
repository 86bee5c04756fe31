/*
 * Holds one logged reading as raw text, unit, value text and a numeric Reading, stamped with local
 * time at construction; Timestamp cannot be set from outside.
 */
using System;

namespace TorvaRix.Entities
{
    public class LogMessage
    {
        public DateTime Timestamp { get; private set; }

        public String RawMessage { get; set; }

        public String EngineeringUnit { get; set; }

        public String LogValue { get; set; }

        public float Reading { get; set; }

        public LogMessage()
        {
            Timestamp = DateTime.Now;
        }
    }
}
