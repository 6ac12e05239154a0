/*
 * Pay-result event whose constructor, Reset, Serialize and DeSerialize are all empty, so it writes
 * no bytes and defines no id of its own.
 */
namespace Protoc
{
	public class Prot_SEvent_PayResult : ProtocBase
	{
		public Prot_SEvent_PayResult()
		{

		}

		public override void Reset()
		{
		}

		public override void Serialize(tortaVio.ByteOp.ByteOpWriter oper)
		{
		}

		public override void DeSerialize(tortaVio.ByteOp.ByteOpReader oper)
		{
		}
	}
}
