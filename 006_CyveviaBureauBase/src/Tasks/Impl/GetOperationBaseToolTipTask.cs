/*
 * Builds multi-line tooltip text for operations and checkpoints in status lists, column headers
 * and operation tabs. Each public method picks which parts to show and hands a shared
 * StringBuilder to Append helpers for the name, closed information, description and comments. Each
 * helper begins a new line only when the builder already holds text, so the parts come out
 * separated without a leading blank line. Name and description come from the item's runtime type,
 * and an empty result is returned as null.
 */
using System;
using System.Text;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Properties;
using Cyvevia.Bureau.Base.Properties;

namespace Cyvevia.Bureau.Base.Tasks.Impl
{
    public class GetOperationBaseToolTipTask : IGetOperationBaseToolTipTask
    {
        #region IGetOperationBaseToolTipTask Members

        /// <summary>
        /// The parts are added in the order name, closed line, description, then comments; the
        /// result is null for a null operation or when none of the parts had content.
        /// </summary>
        public string ForSimplifiedStatusListDo(OperationBase operationBase) 
        {
            if (operationBase != null) 
            {
                var tooltipStringBuilder = new StringBuilder();

                var operationBaseName = string.Empty;
                var operationBaseDescription = string.Empty;
                GetOperationBaseName(operationBase, out operationBaseName, out operationBaseDescription);
                AppendOperationBaseName(operationBaseName, tooltipStringBuilder);
                AppendClosedInformation(operationBase, tooltipStringBuilder);
                AppendDescription(operationBaseDescription, tooltipStringBuilder);
                AppendComments(operationBase, tooltipStringBuilder);

                return string.IsNullOrEmpty(tooltipStringBuilder.ToString()) ? null : tooltipStringBuilder.ToString();
            }

            return null;
        }

        /// <summary>
        /// Builds the closed line from loose values: it appears whenever a signature is given,
        /// whatever the closed state, and a missing date leaves nothing after the dash. The closed
        /// line is written first, so the newline rule only comes into play for the comment block.
        /// </summary>
        public string ForStatusListCellVmDo(bool isOperation, string administratorSignature, DateTime? date, string commentData, string commentSign, DateTime? commentTime)
        {
            var tooltipStringBuilder = new StringBuilder();
            if (!string.IsNullOrEmpty(administratorSignature))
            {
                tooltipStringBuilder.Append(string.Format("{0}: {1} - {2}", GetClosedText(isOperation), administratorSignature, date.HasValue ? date.Value.ToString(ResourceBureauData.Date_Time_With_Hours_And_Minutes) : ""));
            }

            AppendComments(commentData, commentSign, commentTime, tooltipStringBuilder);
            return string.IsNullOrEmpty(tooltipStringBuilder.ToString()) ? null : tooltipStringBuilder.ToString();
        }    
                
        public string ForStatusListCellVmDo(OperationBase operationBase)
        {
            var tooltipStringBuilder = new StringBuilder();
            AppendClosedInformation(operationBase, tooltipStringBuilder);
            AppendComments(operationBase, tooltipStringBuilder);
            
            return string.IsNullOrEmpty(tooltipStringBuilder.ToString()) ? null : tooltipStringBuilder.ToString();
        }

        /// <summary>
        /// closedByString is the closing administrator's signature, or empty when no administrator
        /// is set; dbOperationBase must not be null, since it is read before the call is delegated.
        /// </summary>
        public string ForStatusListCellVmDo(OperationBase dbOperationBase, out string closedByString)
        {
            closedByString = string.Empty;
            if (dbOperationBase.AdministratorClosed != null)
            {
                closedByString = dbOperationBase.AdministratorClosed.Signature;
            }

            return ForStatusListCellVmDo(dbOperationBase);
		}
        
        /// <summary>
        /// Uses a caller-supplied name and description, so a column header needs no OperationBase.
        /// </summary>
        public string ForStatusListColumnHeaderDo(string name, string description) 
        {
            var tooltipStringBuilder = new StringBuilder();
            AppendOperationBaseName(name, tooltipStringBuilder);
            AppendDescription(description, tooltipStringBuilder);
            return string.IsNullOrEmpty(tooltipStringBuilder.ToString()) ? null : tooltipStringBuilder.ToString();
        }
        
        /// <summary>
        /// Gives the same name and description lines as the simplified status list tooltip, but
        /// with no closed information and no comments.
        /// </summary>
        public string ForOperationTabTitleDo(OperationBase operationBase) 
        {
            if (operationBase != null) 
            {                
                var tooltipStringBuilder = new StringBuilder();
                var operationBaseName = string.Empty;
                var operationBaseDescription = string.Empty;
                GetOperationBaseName(operationBase, out operationBaseName, out operationBaseDescription);
                AppendOperationBaseName(operationBaseName, tooltipStringBuilder);
                AppendDescription(operationBaseDescription, tooltipStringBuilder);
                return string.IsNullOrEmpty(tooltipStringBuilder.ToString()) ? null : tooltipStringBuilder.ToString();
            }

            return null;
        }
       
        /// <summary>
        /// operationBase must not be null, as AppendClosedInformation reads IsClosed directly.
        /// </summary>
        public string ForOperationTabCellDo(OperationBase operationBase)
        {
            var tooltipStringBuilder = new StringBuilder();
            AppendClosedInformation(operationBase, tooltipStringBuilder);
            AppendComments(operationBase, tooltipStringBuilder);
            return string.IsNullOrEmpty(tooltipStringBuilder.ToString()) ? null : tooltipStringBuilder.ToString();
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Adds a line only for a closed item: for an Operation closed by an administrator signed
        /// AB, it is the completed-operation text, then ": AB - " and ClosedOn formatted with the
        /// shared hour-and-minute pattern. Any other subtype gets the completed check point text
        /// instead.
        /// </summary>
        private void AppendClosedInformation(OperationBase operationBase, StringBuilder toolTipStringBuilder)
        {
            if (operationBase.IsClosed)
            {
                // A line break is inserted only when text already exists, so the first part
                // written never starts with a blank line.
                if (toolTipStringBuilder.Length > 0)
                {
                    toolTipStringBuilder.AppendLine();
                }
                toolTipStringBuilder.Append(string.Format("{0}: {1} - {2}", 
                    GetClosedText(operationBase is Operation), 
                    operationBase.AdministratorClosed != null ? operationBase.AdministratorClosed.Signature : "", 
                    operationBase.ClosedOn.HasValue ? operationBase.ClosedOn.Value.ToString(ResourceBureauData.Date_Time_With_Hours_And_Minutes) : ""));
            }
        }
        
        private static void AppendDescription(string description, StringBuilder toolTipStringBuilder)
        {
            if (!string.IsNullOrEmpty(description))
            {
                if (toolTipStringBuilder.Length > 0)
                {
                    toolTipStringBuilder.AppendLine();
                }
                toolTipStringBuilder.Append(string.Format("{0}: {1}", ResourcesBureauBase.Description, description));
            }
        }
        
        private static void AppendOperationBaseName(string operationBaseName, StringBuilder toolTipStringBuilder)
        {
            if (!string.IsNullOrEmpty(operationBaseName))
            {
                if (toolTipStringBuilder.Length > 0)
                {
                    toolTipStringBuilder.AppendLine();
                }
                // The name label is joined to the name by a space, unlike the colon used for the
                // description and comment labels.
                toolTipStringBuilder.Append(string.Format("{0} {1}", ResourcesBureauBase.Name, operationBaseName));
            }
        }

        /// <summary>
        /// A missing commenting administrator passes a null signature, which string.Format renders
        /// as empty.
        /// </summary>
        private static void AppendComments(OperationBase operationBase, StringBuilder toolTipStringBuilder)
        {
            AppendComments(operationBase.Comment, operationBase.AdministratorCommented == null ? null : operationBase.AdministratorCommented.Signature, 
                operationBase.CommentedOn, toolTipStringBuilder);
        }

        private static void AppendComments(string commentData, string commentSign, DateTime? commentTime, StringBuilder commentAsStringBuilder ) {

            if (!string.IsNullOrEmpty(commentData))
            {
                if (commentAsStringBuilder.Length > 0)
                {
                    commentAsStringBuilder.AppendLine();
                }

                // The comment block spans two lines, a header with signature and time ending in a
                // line break and then the comment text itself; nothing is added when the comment
                // is empty, even if a signature or time exists.
                commentAsStringBuilder.AppendLine(string.Format("{0}: {1} - {2}", ResourcesBureauBase.Comment, commentSign, commentTime.HasValue ? commentTime.Value.ToString(ResourceBureauData.Date_Time_With_Hours_And_Minutes) : null));
                commentAsStringBuilder.Append(commentData);
            }
        }
        
        /// <summary>
        /// Reads name and description from the OperationType of an Operation or the CheckPointType
        /// of a CheckPoint; any other type leaves both empty, and the Append helpers then skip
        /// them.
        /// </summary>
        private void GetOperationBaseName(OperationBase operationBase, out string name, out string description)
        {
            name = string.Empty;
            description = string.Empty;

            if (operationBase is Operation)
            {
                var operation = operationBase as Operation;
                name = operation.OperationType.Name;
                description = operation.OperationType.Description;
            }
            
            if (operationBase is CheckPoint)
            {
                var operation = operationBase as CheckPoint;
                name = operation.CheckPointType.Name;
                description = operation.CheckPointType.Description;
            }
        }
        
        /// <summary>
        /// Any item that is not an Operation, such as a checkpoint, gets the completed check point
        /// text.
        /// </summary>
        private string GetClosedText(bool isOperation)
        {
            if (!isOperation)
            {
                return ResourcesBureauBase.Completed_Check_Point;
            }

            return ResourcesBureauBase.Completed_Operation;
        }        
        #endregion
    }
}
