/*
 * Serialize emits 8 bytes, the four-byte packet id and then the tag, but DeSerialize reads only
 * the tag, so the id must already have been read from the stream.
 */
namespace Protoc
{
	/// <summary>
	/// Server event that carries a single int tag.
	/// </summary>
	public class Prot_SEvent_Exception : ProtocBase
	{
		public static int id = Protoc.Define.ProtId.Exception_SEvent;

		public int tag;

		public override int GetId
		{
			get { return id; }
		}

		public override void Serialize(tortaVio.ByteOp.ByteOpWriter oper)
		{
			oper.WriteInt32(id);
			oper.WriteInt32(tag);
		}

		public override void DeSerialize(tortaVio.ByteOp.ByteOpReader oper)
		{
			tag = oper.ReadInt32();
		}

		public override void Reset()
		{
			tag = 0;
		}
	}
}
