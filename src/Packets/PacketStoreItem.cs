/*
 * Holds one outgoing packet for a sequence number, with its recipients and creation time; the
 * payload is wrapped in a DataBlock and encoded once, when the item is built.
 */
using System;
using System.Runtime;

using Roundabout.Packets;

namespace Roundabout {
  class PacketStoreItem {
    public int SeqNum;
    public byte[] Data;
    public Client[] Destination;
    public DateTime StoreTime;
    
    public PacketStoreItem(int seqNum, byte [] data, Client [] destination) {
      StoreTime = DateTime.Now;
      Destination = destination;
      SeqNum = seqNum;
      DataBlock db = new DataBlock(seqNum);
      db.AddData(data);
      Data = db.Encode();
    }
    
    /// <summary>
    /// Wraps a single recipient in a one-element array.
    /// </summary>
    public PacketStoreItem(int seqNum, byte [] data, Client destination) : 
      this(seqNum, data, new Client[] { destination }) { }

    public override int GetHashCode() {
      return SeqNum;
    }

    public override bool Equals(object obj) {
      // Compares hash codes, so items with the same SeqNum count as equal whatever their data or
      // destination.
      return (obj.GetHashCode() == GetHashCode());
    }
  }
}
