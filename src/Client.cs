using System;
using System.Net.Sockets;

using Roundabout.Packets;

namespace Roundabout {
  public enum ClientConnectionStatus {
    Offline, Handshake, Online
  }
  
  public delegate void DataSendFailedCallback(Client aClient, Exception e);
  
  public interface IClient {
    ClientConnectionStatus Status { get; }
    String ComputerName { get; }
    String MAC { get; }
    String IP { get; }
    String CustomInfo { get; }
    String UserName { get; }
    int UniqueId { get; }
    String ToString();
  }
}
