/*
 * Base for the view models, adding a helper that returns a property lambda's name.
 */
using System;
using System.Linq.Expressions;

namespace Cyvevia.Base.Services.Impl {
	using JetBrains.Annotations;

	public abstract class CyveviaViewModelBase : NotificationObject {
		protected string GetName([NotNull] Expression<Func<object>> func) => PropUtil.OnObject.GetName(func);
	}
}
