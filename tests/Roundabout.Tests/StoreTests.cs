/*
 * Checks the byte layout of packet items and data blocks, and the sequence-number search in Store.
 * The layout is the sequence number, then the data length, each as a 4-byte little-endian int from
 * BinaryWriter, then the data bytes.
 */
using Roundabout.Packets;
using Xunit;

namespace Roundabout.Tests {
  public class StoreTests {
    [Fact]
    public void PacketStoreItem_KeepsDestinationsAndEncodedData() {
      Client one = new Client { UniqueId = 1 }, two = new Client { UniqueId = 2 };
      PacketStoreItem item = new PacketStoreItem(5, new byte[] { 1, 2, 3 }, one);
      Assert.Equal(new[] { one }, item.Destination);
      // Sequence 5 becomes 5,0,0,0 and the length 3 becomes 3,0,0,0, followed by the data 1,2,3.
      Assert.Equal(new byte[] { 5, 0, 0, 0, 3, 0, 0, 0, 1, 2, 3 }, item.Data);
      Assert.Equal(new[] { one, two }, new PacketStoreItem(5, new byte[0], new[] { one, two }).Destination);
    }

    [Fact]
    public void DataBlock_EncodesEveryAddDataInOrder() {
      DataBlock db = new DataBlock(1);
      db.AddData(new byte[] { 9 });
      db.AddData(new byte[] { 8, 7 });
      // The two AddData calls are joined into 9,8,7, so the length field reads 3.
      Assert.Equal(new byte[] { 1, 0, 0, 0, 3, 0, 0, 0, 9, 8, 7 }, db.Encode());
    }

    [Fact]
    public void FindNodeAfter_SearchesFromNearerEnd() {
      Store store = new Store();
      foreach (int seq in new[] { 10, 20, 30, 40, 50 })
        store.AddLast(new PacketStoreItem(seq, new byte[0], new Client()));
      // The match must be strictly greater: 20 gives 30, 45 gives 50, 50 gives null because
      // nothing follows, and 5 gives the first item.
      Assert.Equal(30, store.FindNodeAfter(20).Value.SeqNum);
      Assert.Equal(50, store.FindNodeAfter(45).Value.SeqNum);
      Assert.Null(store.FindNodeAfter(50));
      Assert.Equal(10, store.FindNodeAfter(5).Value.SeqNum);
    }
  }
}
