/*
 * Names three members as string constants, each paired with a getter that wraps the same string in
 * a new PropertyPath on every read.
 */
using System.Windows;
using Microsoft.Practices.Unity;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Tasks;
using Cyvevia.Bureau.Base;
using Cyvevia.Bureau.Modules.ClientModule.Source.ViewModels;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Services.Metadata
{
	public static class AddOperationActionMetadata
	{
		public const string OperationType = "OperationType";
		/// <summary>
		/// A new path per read means no two callers ever share one PropertyPath instance.
		/// </summary>
		public static PropertyPath OperationTypePath { get { return new PropertyPath( OperationType); } }
		public const string OrderAsChild = "OrderAsChild";
		public static PropertyPath OrderAsChildPath { get { return new PropertyPath( OrderAsChild); } }
		public const string OperationTemplate = "OperationTemplate";
		public static PropertyPath OperationTemplatePath { get { return new PropertyPath( OperationTemplate); } }
	}
}
