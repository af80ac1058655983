using System;

namespace Cyvevia.Bureau.Base.Services.Print.Impl
{
	/// <summary>
	/// The element that prints one column's field; a handler that changes it sets IsModified.
	/// </summary>
	public class ControlCustomizationEventArgs : EventArgs
	{
		private readonly object owner;
		private readonly string fieldName;
		private bool isModified;

		public ControlCustomizationEventArgs(object owner, string fieldName)
		{
			this.owner = owner;
			this.fieldName = fieldName;
		}

		public object Owner
		{
			get { return owner; }
		}

		public bool IsModified
		{
			get { return isModified; }
			set { isModified = value; }
		}

		public string FieldName
		{
			get { return fieldName; }
		}
	}
}
