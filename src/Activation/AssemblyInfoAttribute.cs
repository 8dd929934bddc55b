using System;

namespace Activation
{
    /// <summary>
    /// The constructor argument is discarded. The attribute stores nothing.
    /// </summary>
    internal class AssemblyInfoAttribute : Attribute
    {
        public AssemblyInfoAttribute(string str)
        {
        }
    }
}
