/*
 * Client event carrying a user id and an edit-type byte. Serialize writes the message id, then the
 * Int64 userid and the byte; DeSerialize reads only those two back.
 */
namespace Protoc
{
	public class Prot_CEvent_UpdateForestMapEditUseTime : ProtocBase
	{
		public static int id = Protoc.Define.ProtId.UpdateForestMapEditUseTime_CEvent;
		public long userid;
		public byte editType; // 0-addBg 1-addGround 2-reset

		public override int GetId
		{
			get { return id; }
		}

		public override void Reset()
		{
			userid = 0;
			editType = 0;
		}

		public override void Serialize(tortaVio.ByteOp.ByteOpWriter oper)
		{
			oper.WriteInt32(id);
			oper.WriteInt64(userid);
			oper.WriteByte(editType);
		}

		public override void DeSerialize(tortaVio.ByteOp.ByteOpReader oper)
		{
			userid = oper.ReadInt64();
			editType = oper.ReadByte();
		}
	}
}
