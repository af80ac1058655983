/*
 * Holds one statistics column: its id, column name, a checkpoint flag and three lists of client
 * ids grouped as open, closed or not applicable.
 */
using System.Collections.Generic;

namespace Cyvevia.Bureau.Base.Modules.StatisticsModule.Model.Entities
{
    public class StatisticsObject
    {
        public StatisticsObject()
        {
            // Starting with empty lists lets callers add ids without a null check, though the
            // public setters can still replace them.
            ClientIdsOpen = new List<int>();
            ClientIdsClosed = new List<int>();
            ClientIdsNa = new List<int>();
        }

        public int Id { get; set; }
        public string ColumnName { get; set; }
        public bool IsCheckPoint { get; set; }
        public List<int> ClientIdsClosed { get; set; }

        public List<int> ClientIdsOpen { get; set; }

        public List<int> ClientIdsNa { get; set; }

    }
}
