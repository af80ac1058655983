/*
 * Base class for integration facades that holds a Unity container, a logger named after the
 * runtime subclass and an injected integration proxy. Subclasses pass operation results through
 * CheckAndLogError, which logs failures with a short stack trace. They can also use an external
 * GUID service resolved lazily from the container. GetEntityState sorts an entity's hours into
 * none, unclosed or only closed.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.ServiceModel;
using log4net;
using Cyvevia.Bureau.Data.Services;
using Cyvevia.Bureau.TimeViewIntegration.Enums;
using Cyvevia.Bureau.TimeViewIntegration.Source;
using Microsoft.Practices.Unity;
using PRILANO.TimeView.Integration.ElriTra.ServiceProxy;

namespace Cyvevia.Bureau.TimeViewIntegration.IntegrationFacades.Impl
{
	public class TimeViewBaseIntegrationFacade
	{
		private const int NumberOfFramesInStackTrace = 10;
		public readonly ILog Log;
		protected readonly IUnityContainer Container;
		
		private IExternalGuidService externalGuidService;
		private ITimeViewIntegrationProxy timeViewIntegrationProxy;

		protected TimeViewBaseIntegrationFacade(IUnityContainer container, ITimeViewIntegrationProxy timeViewIntegrationProxy)
		{
			// GetType() returns the concrete subclass, so log entries carry the derived facade's
			// name.
			Log = LogManager.GetLogger(GetType());
			Container = container;
			this.timeViewIntegrationProxy = timeViewIntegrationProxy;
		}
		
		protected OperationResult CheckAndLogError(OperationResult operationResult, System.Collections.Generic.List<string> okErrorMessages = null, bool noEntityFoundIsAlsoError = true)
		{
			// A result counts as failed when it is Error, or NoEntityFound while
			// noEntityFoundIsAlsoError is true, and its message is not listed in okErrorMessages;
			// the result is returned unchanged either way.
			bool didError = (operationResult.Result == OperationResultEnum.Error
				|| noEntityFoundIsAlsoError && operationResult.Result == OperationResultEnum.NoEntityFound)
				&& (okErrorMessages == null || !okErrorMessages.Contains(operationResult.ErrorMessage));
			
			if (didError)
			{
				var stackTrace = new StackTrace(true);
				var stackFrames = stackTrace.GetFrames();
				if (stackFrames != null)
				{
					// Frames start at this method, so the first ten cover it and its nearest
					// callers.
					var last10Frames = stackFrames.ToList().Take(NumberOfFramesInStackTrace).Select(x => x.ToString());
					Log.Error($"{operationResult.ErrorMessage}\n{string.Join(string.Empty, last10Frames)}");
				}
			}

			return operationResult;
		}

		public TimeViewEntityState GetEntityState(TimeViewTimeForEntity tvTimeForEntity)
		{
			var nonClosedHours = tvTimeForEntity.ExternalHoursNotInvoiced;
			var closedHours = tvTimeForEntity.Invoiced;
			// Example: 0 not invoiced and 5 invoiced gives only closed; 2 and 5 gives unclosed.
			if (nonClosedHours + closedHours == 0)
				return TimeViewEntityState.HasNoTimeRegistrations;
			if (nonClosedHours > 0)
				return TimeViewEntityState.HasUnclosedTimeRegistrations;
			return TimeViewEntityState.HasOnlyClosedTimeRegistrations;
		}

		public bool IsTimeViewAlive()
		{
			return true;
		}

		protected IExternalGuidService ExternalGuidService
		{
			get
			{
				// Resolved from the container on first access and reused afterwards.
				return externalGuidService ?? (externalGuidService = Container.Resolve<IExternalGuidService>());
			}
		}
		protected ITimeViewIntegrationProxy TimeViewIntegrationProxy
		{
			get { return timeViewIntegrationProxy; }
		}
	}
}
