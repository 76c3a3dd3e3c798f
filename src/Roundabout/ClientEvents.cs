/*
 * Declares callback delegate types for client changes, connection or reconnection, disconnection,
 * and incoming data, which may carry an extension name.
 */
namespace Roundabout
{
    public class ClientEvents
    {
        public delegate void ClientChangedCallback(IClient aClient);

        public delegate void ConnectedCallback(bool bReconnected);

        public delegate void DataReceivedCallback(IClient aFrom, byte[] aData);

        public delegate void DisconnectedCallback();

        public delegate void ExtensionDataReceivedCallback(IClient aFrom, byte[] aData, string aExtensionName);
    }
}
