/*
 * Server event carrying one Int32 tag after the message id. DeSerialize reads only the tag, and
 * Reset sets it back to zero.
 */
namespace Protoc
{
	public class Prot_SEvent_SynceDataException : ProtocBase
	{
		public static int id = Protoc.Define.ProtId.SynceDataException_SEvent;

		public int tag;  //0- 正常存储，游戏不可再玩 1-服务器玩过 2-设备错误 3-servertoken验证失败

		public override int GetId
		{
			get { return id; }
		}

		public override void Reset()
		{
			tag = 0;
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
	}
}
