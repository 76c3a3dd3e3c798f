/*
 * Models a connected peer: a connection-status enum, a read-only IClient view of its identity
 * fields, a settable Client that implements it, and a callback type that reports a failed send
 * with the client and the exception.
 */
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

  public class Client : IClient {
    public ClientConnectionStatus Status { get; set; } = ClientConnectionStatus.Offline;
    public String ComputerName { get; set; }
    public String MAC { get; set; }
    public String IP { get; set; }
    public String CustomInfo { get; set; }
    public String UserName { get; set; }
    public int UniqueId { get; set; } = Common.UndefinedId;

    public override String ToString() {
      return String.Format("Client {0}: {1} ({2}) at {3}", UniqueId, ComputerName, UserName, IP);
    }
  }
}
