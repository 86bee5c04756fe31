/*
 * Holds a custom fluid definition as name, revision, date, RTD temperature limits and two tables
 * of temperature/value pairs. It validates by collecting messages instead of throwing. IsValid
 * checks name and revision, then applies one table check to KVTable and SOSTable; an empty result
 * means every check passed.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace TorvaRix.Entities
{
    public class CustomFluidConfiguration
    {
        private String _name;
        public String Name
        {
            get
            {
                return _name;
            }
            set
            {
                _name = value;
            }
        }
        public String Revision { get; set; }
        public DateTime Date { get; set; }

        public float minRTDTemp { get; set; }
        public float maxRTDTemp { get; set; }
        
        public List<TableEntry> KVTable { get; set; }
        public List<TableEntry> SOSTable { get; set; }


        public CustomFluidConfiguration()
        {
            KVTable = new List<TableEntry>();
            SOSTable = new List<TableEntry>();
            Date = DateTime.Now;
        }

        public List<string> IsValid()
        {
            var retVal = new List<string>();
            // A blank name gets one message and skips the length test; names of 1 to 16 characters
            // pass.
            if (String.IsNullOrWhiteSpace(Name))
                retVal.Add("Name cannot be null.");
            else if (Name.Length > 16)
                retVal.Add("Name must be less than 16 characters.");

            // Blank revisions pass; only non-blank ones longer than 2 characters are reported.
            if (!String.IsNullOrWhiteSpace(Revision) && Revision.Length > 2)
                retVal.Add("Revision must be less than 2 characters.");

            retVal.AddRange(ValidateTableEntry(KVTable));
            retVal.AddRange(ValidateTableEntry(SOSTable));

            return retVal;
        }

        /// <summary>
        /// Reads table.Count directly, so a null table throws NullReferenceException. An empty
        /// table yields both the empty and at-least-3 messages.
        /// </summary>
        private List<string> ValidateTableEntry(List<TableEntry> table)
        {
            var retVal = new List<string>();
            if (table.Count == 0)
                retVal.Add("Table cannot be empty.");
            if (table.Count < 3)
                retVal.Add("Table must contain at least 3 entries.");
            if (table.Count > 16)
                retVal.Add("Table must contain less than 16 entries.");
            
            // The last-entry rule runs only for 3 to 16 entries. Below 16 entries the final pair
            // must be (0, 0), while a full 16-entry table needs no zero terminator. For example, 5
            // entries ending (0, 0) pass, and 5 ending (20, 1.5) fail.
            if (retVal.Count == 0)
            {
                TableEntry last = table.Last();
                if (table.Count < 16)
                    if ((last.Temp != 0) || (last.Value != 0))
                        retVal.Add("Table last entry Temperature and Value must equal 0.");
            }
            return retVal;
        }
    }

    public class TableEntry
    {
        public float Temp { get; set; }
        public float Value { get; set; }

        public TableEntry() { }
    }
}
