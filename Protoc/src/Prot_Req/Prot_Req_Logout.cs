/*
 * Logout request carrying the account, a channel byte, a reduced UserData and a list of plant
 * id/count pairs. Serialize writes the message id first and then the body. DeSerialize reads the
 * body only, so the reader must already be past the id. Reset empties fields in place and keeps
 * existing objects.
 */
using System.Collections.Generic;

namespace Protoc.Prot_Req
{
	public class Prot_Req_Logout : ProtocBase
	{
		public static int id = Protoc.Define.ProtId.Logout_Req;

		public string account;
		public byte channel;

		public Protoc.Model.UserData userData;
		public List<Protoc.Model.PlantData> plantList;

		public override int GetId
		{
			get { return id; }
		}

		public override void Reset()
		{
			account = "";
			channel = 0;

			if(userData != null)
				userData.Reset();

			if(plantList != null)
				plantList.Clear();
		}

		public override void Serialize(tortaVio.ByteOp.ByteOpWriter oper)
		{
			oper.WriteInt32(id);

			oper.WriteString(account);
			oper.WriteByte(channel);

			if(userData == null)
				userData = new Protoc.Model.UserData();
			// Only coin, exp, userName, dieTreeNum and plantTreeSuccNum are sent, a smaller layout
			// than the sync messages use for UserData.
			oper.WriteInt32(userData.coin);
			oper.WriteInt32(userData.exp);
			oper.WriteString(userData.userName);
			oper.WriteInt16(userData.dieTreeNum);
			oper.WriteInt16(userData.plantTreeSuccNum);

			// Unchecked byte cast: a list of 260 plants writes a count of 4 and only the first
			// four entries.
			byte len = plantList != null ? (byte)plantList.Count : (byte)0;
			oper.WriteByte(len);
			for(int i=0; i<len; i++)
			{
				Protoc.Model.PlantData data = plantList[i];
				oper.WriteInt32(data.id);
				oper.WriteInt16(data.num);
			}
		}

		public override void DeSerialize(tortaVio.ByteOp.ByteOpReader oper)
		{
			account = oper.ReadString();
			channel = oper.ReadByte();

			userData = new Protoc.Model.UserData();
			userData.coin = oper.ReadInt32();
			userData.exp = oper.ReadInt32();
			userData.userName = oper.ReadString();
			userData.dieTreeNum = oper.ReadInt16();
			userData.plantTreeSuccNum = oper.ReadInt16();

			// A zero count leaves plantList as it was rather than creating an empty list.
			byte len = oper.ReadByte();
			if(len > 0)
			{
				plantList = new List<Protoc.Model.PlantData>();
				for(int i=0; i<len; i++)
				{
					Protoc.Model.PlantData data = new Protoc.Model.PlantData();
					data.id = oper.ReadInt32();
					data.num = oper.ReadInt16();
					plantList.Add(data);
				}
			}
		}
	}
}
