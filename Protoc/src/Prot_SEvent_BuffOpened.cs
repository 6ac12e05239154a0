/*
 * Server event with one buff id. Serialize writes the message id, then the Int32 buffId;
 * DeSerialize reads only the buffId.
 */
namespace Protoc
{
	public class Prot_SEvent_BuffOpened : ProtocBase
	{
		public static int id = Protoc.Define.ProtId.BuffOpened_SEvent;

		public int buffId;

		public override int GetId
		{
			get { return id; }
		}

		public override void Reset()
		{
			buffId = 0;
		}

		public override void Serialize(tortaVio.ByteOp.ByteOpWriter oper)
		{
			oper.WriteInt32(id);
			oper.WriteInt32(buffId);
		}

		public override void DeSerialize(tortaVio.ByteOp.ByteOpReader oper)
		{
			//前端处理
			buffId = oper.ReadInt32();
		}
	}
}
