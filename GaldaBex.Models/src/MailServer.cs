/*
 * Chooses between an Exchange server, value 0, and a relay, value 1.
 */
namespace GaldaBex.Models
{
    public enum MailServer
    {
        Exchange = 0,

        Relay = 1
    }
}
