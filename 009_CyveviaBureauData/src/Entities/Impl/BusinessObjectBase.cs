/*
 * Abstract base for the entities that adds IDataErrorInfo to NotificationObject. Each per-column
 * error lookup goes through the overridable Validate, which by default returns null, meaning no
 * error.
 */
using System.ComponentModel;
using Cyvevia.Base.Services;
using Cyvevia.Base.Services.Impl;

namespace Cyvevia.Bureau.Data.Entities.Impl
{
    public abstract class BusinessObjectBase : NotificationObject, IDataErrorInfo
    {
      
        private string error;



        public string this[string columnName]
        {
            get { return Validate(columnName); }
        }

        #region IDataErrorInfo Members

        public string Error
        {
            get { return error; }
            set
            {
                error = value;
                RaisePropertyChanged(() => Error);
            }
        }



        #endregion

        public virtual string Validate(string columnName)
        {
            return null;
        }

        /// <summary>
        /// Returns true unless a derived class overrides it; nothing here ties it to Validate.
        /// </summary>
        public virtual bool IsValid()
        {
            return true;
        }

        /// <summary>
        /// Forwards the lambda to PropUtil.OnObject.GetName.
        /// </summary>
        protected static string GetName(System.Linq.Expressions.Expression<System.Func<object>> exp)
        {
            return Cyvevia.Base.Services.PropUtil.OnObject.GetName(exp);

        }

    }
}
