/*
 * Shared integer codes for message direction (server 1, client 0) and socket results, where 0 is
 * success and failures run from -13001 down.
 */
namespace MisaVio.socket
{
	public class NetCode
	{
		public const int FROM_SERVER = 1;

		public const int FROM_CLIENT = 0;

		public const int SUCCESS = 0;

		public const int FAIL = -13001;

		public const int SOCKET_DISCONNECT = -13002;

		public const int RECEIVE_SOCKET_DATA_ERROR = -13003;

		public const int CLIENT_READ_BYTES_ERROR = -13004;
	}
}
