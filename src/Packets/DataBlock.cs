using System.IO;

namespace Roundabout.Packets {
  /// <summary>
  /// The encoded form of a packet: its sequence number, the count of its data bytes, then the data.
  /// </summary>
  class DataBlock {
    private int seqNum;
    private MemoryStream data = new MemoryStream();

    public DataBlock(int seqNum) {
      this.seqNum = seqNum;
    }

    public void AddData(byte[] bytes) {
      data.Write(bytes, 0, bytes.Length);
    }

    /// <summary>
    /// Each int takes four little-endian bytes: sequence 1 with data 9, 8, 7 gives
    /// 1,0,0,0,3,0,0,0,9,8,7.
    /// </summary>
    public byte[] Encode() {
      MemoryStream encoded = new MemoryStream();
      BinaryWriter writer = new BinaryWriter(encoded);
      writer.Write(seqNum);
      // This is the count of all bytes added so far, not of the last AddData.
      writer.Write((int)data.Length);
      writer.Write(data.ToArray());
      return encoded.ToArray();
    }
  }
}
