using System;
using System.Windows;

namespace Activation
{
    internal static class AppExit
    {
        /// <summary>
        /// Ends the process at once, so the licence gate never returns into the program.
        /// </summary>
        internal static void Exit()
        {
            Environment.Exit(0);
        }

        internal static void Execute()
        {
            Application.Current.Shutdown();
        }
    }
}
