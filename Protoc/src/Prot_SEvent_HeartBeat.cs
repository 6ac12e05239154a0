/*
 * Heartbeat with no body. Serialize writes only the message id, while DeSerialize and Reset have
 * nothing to do.
 */
namespace Protoc
{
	public class Prot_SEvent_HeartBeat : ProtocBase
	{
		public static int id = Protoc.Define.ProtId.HeartBeat_SEvent;

		public override int GetId
		{
			get { return id; }
		}

		public override void Serialize(tortaVio.ByteOp.ByteOpWriter oper)
		{
			oper.WriteInt32(id);
		}

		public override void DeSerialize(tortaVio.ByteOp.ByteOpReader oper)
		{
		}

		public override void Reset()
		{
		}
	}
}
