/*
 * Keeps the employee view model's names as string constants equal to their identifiers; three of
 * the four get a PropertyPath that is built anew on each read.
 */
using System;
using System.Windows;

namespace Cyvevia.Bureau.Base.Modules.EmployeeModule.ViewModels.Impl.Metadata
{
	public static class EmployeeVMMetadata
	{
	   /// <summary>
	   /// AfterPersonBSet has a constant but no Path getter.
	   /// </summary>
	   public const String AfterPersonBSet = "AfterPersonBSet";
	   public const String IsValid = "IsValid";
	   public const String EmployeeB = "EmployeeB";
	   public const String ContactInfoVMB = "ContactInfoVMB";
		
	   
		public static PropertyPath IsValidPath { get { return new PropertyPath(IsValid); } }
		public static PropertyPath EmployeeBPath { get { return new PropertyPath(EmployeeB); } }
		public static PropertyPath ContactInfoVMBPath { get { return new PropertyPath(ContactInfoVMB); } }
		
	}
}
