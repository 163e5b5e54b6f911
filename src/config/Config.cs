/*
 * Holds a single short constant, VERSION_ID, for the socket config namespace.
 */
namespace MisaVio.socket.config
{
    public class Config
    {
        public const short VERSION_ID = 0x05;
    }
}
