/*
 * Describes a user-defined fluid by name, revision, date, kinematic viscosity, speed of sound and
 * temperature; only the name and revision are checked, in their setters.
 */
using System;

namespace TorvaRix.Entities
{
    public class S2591CustomFluid
    {
        public String CustomName { 
            get
            {
                return customName;
            }
            set
            {
                // Rejects null, empty or whitespace-only names, then any longer than 16
                // characters, with ArgumentException.
                if (String.IsNullOrWhiteSpace(value)) throw new ArgumentException();
                if (value.Length > 16) throw new ArgumentException();
                customName = value;
            }
        }
        private string customName;
        public String Revision { 
            get
            {
                return revision;
            }
            set
            {
                // Only lengths over 2 are rejected, so empty passes. Null reaches value.Length and
                // throws NullReferenceException instead.
                if (value.Length > 2) throw new ArgumentException();
                revision = value;
            }
        }
        private string revision;
        public DateTime? Date { get; set; }
        public float KinematicViscosity { get; set; }
        public float SpeedOfSound { get; set; }
        public float Temperature { get; set; }

        public string Status() { return String.Empty; }

        public S2591CustomFluid()
        {
        }
    }
}
