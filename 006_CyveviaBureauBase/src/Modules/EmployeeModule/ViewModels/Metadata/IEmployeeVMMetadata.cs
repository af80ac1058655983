/*
 * Repeats three names from EmployeeVMMetadata, leaving out AfterPersonBSet, as constants with
 * fresh PropertyPath getters; the two classes hold separate literals, so a rename must be made in
 * both.
 */
using System;
using System.Windows;

namespace Cyvevia.Bureau.Base.Modules.EmployeeModule.ViewModels.Metadata
{
	public static class IEmployeeVMMetadata
	{
	   public const String IsValid = "IsValid";
	   public const String EmployeeB = "EmployeeB";
	   public const String ContactInfoVMB = "ContactInfoVMB";
	   
		public static PropertyPath IsValidPath { get { return new PropertyPath(IsValid); } }
		public static PropertyPath EmployeeBPath { get { return new PropertyPath(EmployeeB); } }
		public static PropertyPath ContactInfoVMBPath { get { return new PropertyPath(ContactInfoVMB); } }
		
	}
}
