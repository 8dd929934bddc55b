/*
 * Declares a change-notification delegate whose arguments carry no data beyond EventArgs.
 */
namespace Activation
{
    public delegate void ChangedHandler(object sender, ChangedArgs args);

    public class ChangedArgs : System.EventArgs
    {
    }
}
