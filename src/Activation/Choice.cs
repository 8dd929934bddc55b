/*
 * Three internal choices backed by int, numbered 0, 1 and 2.
 */
namespace Activation
{
    internal enum Choice : int
    {
        First, 
        Second, 
        Third
    }
}
