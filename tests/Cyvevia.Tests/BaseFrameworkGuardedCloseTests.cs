/*
 * Tests the guarded close service, which a Unity container holds as IGuardedCloseService. Items
 * register on the container through RegisterForGuardOnClose, and GuardedCloseAll either gives back
 * the reasons that block closing or calls Close on the items. Each test builds its own container,
 * so no registration carries over from one test to the next.
 */
using System;
using System.Collections.Generic;
using Cyvevia.Base.Modules.AppFramework.Model.Services.GuardedClose;
using Microsoft.Practices.Unity;
using Xunit;

namespace Cyvevia.Tests
{
    public class BaseFrameworkGuardedCloseTests
    {
        /// <summary>
        /// Test double. CanBeSafelyClosed returns Reason, where null means nothing blocks the
        /// close. Close counts its calls in Closed and returns Closes.
        /// </summary>
        private class Closer : IGuardedClose
        {
            public string Reason;
            public bool Closes = true;
            public int Closed;
            public string CanBeSafelyClosed { get { return Reason; } }
            public bool Close() { Closed++; return Closes; }
        }

        // The framework module registers its own close service on the root container.
        private static IUnityContainer ContainerWithGuardService()
        {
            // Passing true makes GetType throw when the type is not found, instead of returning
            // null. The true given to CreateInstance allows a non-public constructor.
            var type = Type.GetType("Cyvevia.Base.Modules.AppFramework.Model.Services.GuardedClose.Impl.GuardedCloseService, Cyvevia.Base", true);
            var container = new UnityContainer();
            container.RegisterInstance((IGuardedCloseService)Activator.CreateInstance(type, true));
            return container;
        }

        [Fact]
        public void AVetoStopsEveryCloseAndUnregisteringItLetsTheRestClose()
        {
            var container = ContainerWithGuardService();
            var editor = new Closer();
            var unsaved = new Closer { Reason = "unsaved" };
            editor.RegisterForGuardOnClose(container);
            unsaved.RegisterForGuardOnClose(container);
            // The second registration of the same item still yields a single reason below, and one
            // unregister later removes it.
            unsaved.RegisterForGuardOnClose(container);
            var service = container.Resolve<IGuardedCloseService>();

            Dictionary<IGuardedClose, string> reasons;
            Assert.False(service.GuardedCloseAll(out reasons));
            Assert.Equal("unsaved", Assert.Single(reasons).Value);
            // A veto means no item is closed, including the editor, which has no reason of its
            // own.
            Assert.Equal(0, editor.Closed);

            // One unregister is enough, even though the item was registered twice.
            unsaved.UnRegisterForGuardOnClose(container);
            Assert.True(service.GuardedCloseAll(out reasons));
            Assert.Empty(reasons);
            Assert.Equal(1, editor.Closed);
            Assert.Equal(0, unsaved.Closed);
        }

        [Fact]
        public void CloseAllStopsAtTheFirstItemThatDoesNotClose()
        {
            var container = ContainerWithGuardService();
            var first = new Closer { Closes = false };
            var second = new Closer();
            first.RegisterForGuardOnClose(container);
            second.RegisterForGuardOnClose(container);

            Dictionary<IGuardedClose, string> reasons;
            Assert.False(container.Resolve<IGuardedCloseService>().GuardedCloseAll(out reasons));
            // Both items are free to close, so the close pass itself stops: first is asked once,
            // refuses, and second is never asked.
            Assert.Equal(1, first.Closed);
            Assert.Equal(0, second.Closed);
        }
    }
}
