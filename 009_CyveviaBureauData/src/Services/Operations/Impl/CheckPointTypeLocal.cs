/*
 * Holds checkpoint-type values in memory together with KlientOmradeId, KlientMomentId and
 * KlientStatusId, which the entity itself doesn't provide. It can be built by copying a
 * CheckPointType or from raw values. Both constructors set Name through its setter, so the
 * 50-character limit always applies.
 */
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Services.Operations.Tasks;

namespace Cyvevia.Bureau.Data.Services.Operations.Impl
{
    public class CheckPointTypeLocal
    {
        private string name;
        /// <summary>
        /// The three ids come from the arguments; everything else is copied from checkPointType.
        /// </summary>
        public CheckPointTypeLocal(CheckPointType checkPointType, int klientOmradeId, int klientMomentId, int klientStatusId)
        {
            this.GuidIdentifier = checkPointType.GuidIdentifier;
            this.Name = checkPointType.Name;
            this.Description = checkPointType.Description;
            this.IsActive = checkPointType.IsActive;
            this.IsTodo = checkPointType.IsToDo;
            this.IsReko = checkPointType.IsReko;
            this.IsDeliverance = checkPointType.IsDeliverance;
            this.KlientOmradeId = klientOmradeId;
            this.KlientMomentId = klientMomentId;
            this.KlientStatusId = klientStatusId;
            this.IsSystemDefined = checkPointType.IsSystemDefined;
            this.CanUserChangeCommand = checkPointType.CanUserChangeCommand;
            this.Order = checkPointType.Order;
        }

        /// <summary>
        /// Parameter order differs from property order: isSystemDefined and canUserChangeCommand
        /// come before the three ids, and order comes last.
        /// </summary>
        public CheckPointTypeLocal(string guidIdentifier, string name, string description, bool isActive, bool isTodo, bool isReko, bool isDeliverance, bool isSystemDefined, bool canUserChangeCommand, int klientOmradeId, int klientMomentId, int klientStatusId, int order)
        {
            this.GuidIdentifier = guidIdentifier;
            this.Name = name;
            this.Description = description;
            this.IsActive = isActive;
            this.IsTodo = isTodo;
            this.IsReko = isReko;
            this.IsDeliverance = isDeliverance;
            this.KlientOmradeId = klientOmradeId;
            this.KlientMomentId = klientMomentId;
            this.KlientStatusId = klientStatusId;
            this.IsSystemDefined = isSystemDefined;
            this.CanUserChangeCommand = canUserChangeCommand;
            this.Order = order;
        }

        public string GuidIdentifier { get; set; }

        public string Name
        {
            get { return name; }
            // A name longer than 50 characters keeps only its first 50; for example, 60 characters
            // become 50. A null value throws on Length, and no other string property has a limit.
            set
            {
                if (value.Length > 50)
                {
                    value = value.Substring(0, 50);
                }
                name = value;
            }
        }

        public string Description { get; set; }

        public bool IsActive { get; set; }

        public bool IsTodo { get; set; }

        public bool IsReko { get; set; }

        public bool IsDeliverance { get; set; }

        public int KlientOmradeId { get; set; }

        public int KlientMomentId { get; set; }

        public int KlientStatusId { get; set; }

        public bool IsSystemDefined { get; set; }

        public int Order { get; set; }

        public bool CanUserChangeCommand { get; set; }
    }
}
