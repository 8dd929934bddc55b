namespace Activation
{
    internal static class StartupTasks
    {
        internal static void Start()
        {
            LicenseGate.CheckLicense();
        }

        internal static void RunDeferred()
        {
            // This source names no task to run once the main window has loaded.
        }
    }
}
