/*
 * Pairs text with an IsSet flag; default instances hold false and null.
 */
namespace Activation
{
    public struct OptionalText
    {
        public bool IsSet;
        public string Text;
    }
}
