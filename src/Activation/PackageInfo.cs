/*
 * Holds package details in a value-type record and defines a state-change event whose arguments
 * carry no data.
 */
using System;

namespace Activation
{
    public struct PackageInfo
    {
        public bool IsEnabled;
        public System.Version Version;
        public string Name;
        public string Description;
    }

    public delegate void StateChangedHandler2(object sender, StateChangedEventArgs args);

    /// <summary>
    /// Has no members, so handlers learn only that a change happened and from which sender.
    /// </summary>
    public class StateChangedEventArgs : EventArgs
    {
    }
}
