/*
 * Holds the results of syncing one named collection: how many records were added, deleted, updated
 * or found conflicting on each side, the direction, the final record count and the elapsed time.
 */
using System;
using System.Text;
using System.Data.SqlClient;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;

namespace AldaVio.GlobalDataAccess
{
    public class SyncStats
    {
        /// <summary>
        /// Each counter starts at zero and is only changed by whoever fills in this object; nothing
        /// here checks or totals them.
        /// </summary>
        public int RecordsAddedHere { get; set; }
        public int RecordsAddedThere { get; set; }
        public int RecordsDeletedHere { get; set; }
        public int RecordsDeletedThere { get; set; }
        public int RecordsUpdatedHere { get; set; }
        public int RecordsUpdatedThere { get; set; }
        public int RecordsConflictingHere { get; set; }
        public int RecordsConflictingThere { get; set; }

        public TimeSpan ElapsedTime { get; set; }

        public string CollectionName { get; set; }
        public SyncDirection SyncDirection { get; set; }
        public int FinalRecordCount { get; set; }

        /// <summary>
        /// Writes one "label = value" line per property so the whole result can be logged or
        /// printed in one call.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("CollectionName = " + CollectionName);
            // The direction is printed with its enum name through ToString.
            sb.AppendLine("Sync Direction = " + this.SyncDirection.ToString());
            sb.AppendLine("Records Added Here = " + RecordsAddedHere.ToString());
            sb.AppendLine("Records Added There = " + RecordsAddedThere.ToString());
            sb.AppendLine("Records Deleted Here = " + RecordsDeletedHere.ToString());
            sb.AppendLine("Records Delete There = " + RecordsDeletedThere.ToString());
            sb.AppendLine("Records Updated Here = " + RecordsUpdatedHere.ToString());
            sb.AppendLine("Records Updated There = " + RecordsUpdatedThere.ToString());
            sb.AppendLine("Records Conflicting Here = " + RecordsConflictingHere.ToString());
            sb.AppendLine("Records Conflicting There = " + RecordsConflictingThere.ToString());
            sb.AppendLine("Final Record Count = " + FinalRecordCount.ToString());
            // TimeSpan prints in its default form, for example 00:01:05.2500000 for 65.25 seconds.
            sb.AppendLine("ElapsedTime = " + ElapsedTime.ToString());

            return sb.ToString();
        }

    }
}
