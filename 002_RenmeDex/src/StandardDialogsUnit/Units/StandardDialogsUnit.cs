namespace StandardDialogsUnit.Units
{
    using Borland.Vcl.Units;

    /// <summary>
    /// Running this class constructor initializes the dialogs unit's dependencies.
    /// </summary>
    public sealed class StandardDialogsUnit
    {
        /// <summary>
        /// Names the one type this unit declares.
        /// </summary>
        private sealed class TypeReferences
        {
            private TWin32Handle TWin32Handle;
        }

        // Perform class initialization
        static StandardDialogsUnit()
        {
            // Dependencies are initialized in order. SolvaVex comes last, so its finalize
            // handler is registered before any dialog code runs.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Windows).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Forms).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SolvaVex.Units.SolvaVex).TypeHandle);

            // Module initialization
            InitializeModule();
        }

        // Perform module initialization
        public static void InitializeModule()
        {
        }
    }
}
