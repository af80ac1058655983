/*
 * Checks that ClientDataFacade hands the create-client question to the IClientFacade registered in
 * its Unity container and returns that answer unchanged. It also checks that the showMessageDialog
 * flag reaches that facade as given.
 */
using Cyvevia.Bureau.Base.Modules.ClientList;
using Cyvevia.Bureau.Modules.ClientModule.Source.Data.Impl;
using Microsoft.Practices.Unity;
using Xunit;

namespace Cyvevia.Tests
{
    /// <summary>
    /// The client module's data facade: whether a new client may be created is the bureau's call.
    /// </summary>
    public class ClientModuleDataFacadeTests
    {
        /// <summary>
        /// Records the flag each call passes in and returns whatever Allowed is set to.
        /// </summary>
        private sealed class BureauClientFacade : IClientFacade
        {
            public bool Allowed;
            /// <summary>
            /// Stays null until CanCreateNewClient is called, so the final check fails both when no
            /// call was made and when true was passed.
            /// </summary>
            public bool? AskedWithMessage;

            public bool CanCreateNewClient(bool showMessageDialog = true)
            {
                AskedWithMessage = showMessageDialog;
                return Allowed;
            }
        }

        [Fact]
        public void CanCreateNewClient_KeepsTheBureausRefusal()
        {
            var container = new UnityContainer();
            var bureau = new BureauClientFacade { Allowed = false };
            container.RegisterInstance<IClientFacade>(bureau);

            var facade = new ClientDataFacade(container, null);

            Assert.False(facade.CanCreateNewClient(false));
            // Comparing the nullable with false proves the call reached the registered facade with
            // the message dialog turned off.
            Assert.True(bureau.AskedWithMessage == false);
        }
    }
}
