/*
 * Links one operation type to one work type, with an IsDefault flag. It carries both the numeric
 * keys and the navigation references for the two ends. IWorkTypeDataFacade creates and removes
 * these links through AddWorkTypeToOperationType and RemoveWorkTypeFromOperationType.
 */
namespace Cyvevia.Bureau.Data.Entities.Impl
{

    public class OperationTypes_WorkTypes : BusinessObjectBase
    {
        #region Fields
        private int _id;
        private int _operationTypeId;
        private int _workTypeId;
        private bool _isDefault;
        #endregion Fields

        #region Properties
        public int Id
        {
            get { return _id; }
            set
            {
                _id = value;
                RaisePropertyChanged(() => Id);
            }
        }

        /// <summary>
        /// Setting this id does not touch the OperationType reference, and setting the reference
        /// does not change the id. Nothing in this class keeps the two in step, and the same goes
        /// for WorkTypeId and WorkType.
        /// </summary>
        public int OperationTypeId
        {
            get { return _operationTypeId; }
            set
            {
                _operationTypeId = value;
                RaisePropertyChanged(() => OperationTypeId);
            }
        }

        public int WorkTypeId
        {
            get { return _workTypeId; }
            set
            {
                _workTypeId = value;
                RaisePropertyChanged(() => WorkTypeId);
            }
        }

        public bool IsDefault
        {
            get { return _isDefault; }
            set
            {
                _isDefault = value;
                RaisePropertyChanged(() => IsDefault);
            }
        }

        #region Navigational Properties

        public virtual OperationType OperationType { get; set; }

        public virtual WorkType WorkType { get; set; }

        #endregion Navigational Properties

        #endregion Properties



        public OperationTypes_WorkTypes()
        {
        }
    }
}
