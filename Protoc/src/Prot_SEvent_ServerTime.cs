/*
 * Serialize emits 12 bytes, the four-byte packet id and then the eight-byte ticks, but DeSerialize
 * reads only the ticks, so the id must be read from the stream before it is called.
 */
namespace Protoc
{
	/// <summary>
	/// Server event carrying a 64-bit ticks value.
	/// </summary>
	public class Prot_SEvent_ServerTime : ProtocBase
	{
		public static int id = Protoc.Define.ProtId.ServerTime_SEvent;

		public long ticks;

		public override int GetId
		{
			get { return id; }
		}

		public override void Serialize(tortaVio.ByteOp.ByteOpWriter oper)
		{
			oper.WriteInt32(id);
			oper.WriteInt64(ticks);
		}

		public override void DeSerialize(tortaVio.ByteOp.ByteOpReader oper)
		{
			ticks = oper.ReadInt64();
		}

		public override void Reset()
		{
			ticks = 0;
		}
	}
}
