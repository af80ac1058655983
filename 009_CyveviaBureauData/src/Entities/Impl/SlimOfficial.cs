using System;

namespace Cyvevia.Bureau.Data.Entities.Impl
{
    /// <summary>
    /// An official's role in one client, flattened for a list of the clients the official sits in.
    /// </summary>
    public class SlimOfficial
    {
        public int PersonId { get; set; }

        public int OfficialId { get; set; }

        public int? OfficialParentId { get; set; }

        public string Position { get; set; }

        public string FullName { get; set; }

        public string FullNameWithPosition
        {
            get { return string.IsNullOrEmpty(Position) ? FullName : string.Format("{0} ({1})", FullName, Position); }
        }

        public DateTime? FromDate { get; set; }

        public DateTime? ToDate { get; set; }

        public bool IsClient { get; set; }

        public int? AdminId { get; set; }

        public string AdminName { get; set; }
    }
}
