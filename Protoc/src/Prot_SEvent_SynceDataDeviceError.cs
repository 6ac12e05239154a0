/*
 * Device-error notice with no body. Serialize writes only the message id, and DeSerialize and
 * Reset leave everything as is.
 */
namespace Protoc
{
	public class Prot_SEvent_SynceDataDeviceError : ProtocBase
	{
		public static int id = Protoc.Define.ProtId.SynceDataDeviceError_SEvent;

		public override int GetId
		{
			get { return id; }
		}

		public override void Reset()
		{
		}

		public override void Serialize(tortaVio.ByteOp.ByteOpWriter oper)
		{
			oper.WriteInt32(id);
		}

		public override void DeSerialize(tortaVio.ByteOp.ByteOpReader oper)
		{
		}
	}
}
