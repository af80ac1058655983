/*
 * Reports a custom field name that already exists. The message is rebuilt on every read from a
 * localized template and the stored name, so changing CustomFieldDefinitionName through the setter
 * also changes Message.
 */
using System;
using Cyvevia.Bureau.Data.Properties;

namespace Cyvevia.Bureau.Data.Services.Impl
{
    public class CustomFieldAlreadyExistException : Exception
    {
        string customFieldDefinitionName = string.Empty;

        public CustomFieldAlreadyExistException(string customFieldDefinitionName)
        {
            this.customFieldDefinitionName = customFieldDefinitionName;
        }

        public override string Message
        {
            get
            {
                return string.Format(ResourceBureauData.Custom_Field_Name_Already_Exists, customFieldDefinitionName);
            }
        }

        public string CustomFieldDefinitionName
        {
            get { return customFieldDefinitionName; }
            set { customFieldDefinitionName = value; }
        }
    }
}
