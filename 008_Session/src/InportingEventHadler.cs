/*
 * Delegate signature for handlers that receive InportingEvent progress counts while items are
 * imported.
 */
namespace Session
{
    public delegate void InportingEventHadler(object sender, InportingEvent e);
}
