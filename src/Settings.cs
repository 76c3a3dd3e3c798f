/*
 * Holds configuration: per-instance server name, ports, timeout and sender-thread count, plus a
 * static query interval, receive buffer size and trace flag shared by every instance.
 */
namespace Roundabout {
    public class Settings {
        public string ServerName = "Overwatch LAN";
        public int Port = 6310;
        public int BroadcastPort = 6311;
        public int BroadcastReplyPort = 6312;
        public int Timeout = 45000;
        public int SenderThreads = 50;
        
        public static int ServerQueryInterval = 10 * 1000;
        public static int ClientReceiveBufferSize = 65536;
        public static bool DebugTrace = true;
    }
}
