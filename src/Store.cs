/*
 * Keeps packet store items in a linked list ordered by SeqNum and finds the first node past a
 * given sequence number.
 */
using System.Collections.Generic;
using System.Runtime;

namespace Roundabout {
  internal class Store : LinkedList<PacketStoreItem> {
    /// <summary>
    /// Finds the node after the node that contains the <c>seqNum</c>
    /// </summary>
    public LinkedListNode<PacketStoreItem> FindNodeAfter(int seqNum) {
      // Requires a non-empty list and scans from the nearer end: with First 10, Last 20 and seqNum
      // 18, 2 < 8, so the walk runs back from Last.
      if ((Last.Value.SeqNum - seqNum) < (seqNum - First.Value.SeqNum)) {
        for (LinkedListNode<PacketStoreItem> pkt = Last; pkt != null; pkt = pkt.Previous) {
          if (pkt.Value.SeqNum <= seqNum) {
            return pkt.Next;
          }
        }
      } else {
        for (LinkedListNode<PacketStoreItem> pkt = First; pkt != null; pkt = pkt.Next) {
          if (pkt.Value.SeqNum > seqNum) {
            return pkt;
          }
        }
      }
      return null;
    }
  }
}
