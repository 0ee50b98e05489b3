/*
 * Delegate signature for handlers that receive an InportErrorEvent and its error text.
 */
namespace Session
{
    public delegate void InportErrorEventHadler(object sender, InportErrorEvent e);
}
