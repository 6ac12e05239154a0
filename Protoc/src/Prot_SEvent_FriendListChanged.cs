/*
 * Server event telling the client that one friend entry changed: an op byte, then ten FriendData
 * fields from userid through curGrund. DeSerialize reads the same sequence, minus the message id,
 * into a newly allocated FriendData, so earlier references to data are not updated.
 */
namespace Protoc
{
	public class Prot_SEvent_FriendListChanged : ProtocBase
	{
		public static int id = Protoc.Define.ProtId.FriendListChanged_SEvent;
		//0-delete  1-add
		public byte op;

		public Protoc.Model.FriendData data;

		public override int GetId
		{
			get { return id; }
		}

		public override void Reset()
		{
			op = 0;
			if(data != null)
				data.Reset();
		}

		public override void Serialize(tortaVio.ByteOp.ByteOpWriter oper)
		{
			oper.WriteInt32(id);

			oper.WriteByte(op);

			// A null data is replaced by a default FriendData, so the event still writes a
			// complete record of zeros and an empty name.
			if(data == null)
				data = new Protoc.Model.FriendData();

			oper.WriteInt64(data.userid);
			oper.WriteInt32(data.coin);
			oper.WriteInt32(data.exp);
			oper.WriteInt32(data.exp_day);
			oper.WriteInt32(data.exp_day_noWhiteList);
			oper.WriteString(data.userName);
			oper.WriteInt16(data.plantTreeNum);
			oper.WriteInt16(data.plantTreeSuccNum);
			oper.WriteInt32(data.curBg);
			oper.WriteInt32(data.curGrund);
		}

		public override void DeSerialize(tortaVio.ByteOp.ByteOpReader oper)
		{
			op = oper.ReadByte();
			data = new Protoc.Model.FriendData();
			data.userid = oper.ReadInt64();
			data.coin = oper.ReadInt32();
			data.exp = oper.ReadInt32();
			data.exp_day = oper.ReadInt32();
			data.exp_day_noWhiteList = oper.ReadInt32();
			data.userName = oper.ReadString();
			data.plantTreeNum = oper.ReadInt16();
			data.plantTreeSuccNum = oper.ReadInt16();
			data.curBg = oper.ReadInt32();
			data.curGrund = oper.ReadInt32();
		}
	}
}
