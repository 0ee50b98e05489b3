/*
 * Delegate signature for handlers that receive a BeforeInportEvent with the student count to be
 * imported.
 */
namespace Session
{
    public delegate void BeforeInportEventHadler(object sender, BeforeInportEvent e);
}
