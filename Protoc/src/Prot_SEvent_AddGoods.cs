/*
 * Server event listing goods as Int32 key/value pairs after a byte count. DeSerialize reads the
 * count and the pairs without the leading message id.
 */
using System.Collections.Generic;

namespace Protoc
{
	public class Prot_SEvent_AddGoods : ProtocBase
	{
		public static int id = Protoc.Define.ProtId.AddGoods_SEvent;

		public Dictionary<int, int> goods;

		public override int GetId
		{
			get { return id; }
		}

		public override void Reset()
		{
			if(goods != null)
				goods.Clear();
		}

		public override void Serialize(tortaVio.ByteOp.ByteOpWriter oper)
		{
			oper.WriteInt32(id);
			//前端逻辑处理
			byte len = (byte)(goods != null ? goods.Count : 0);
			oper.WriteByte(len);
			if(goods != null)
			{
				foreach(KeyValuePair<int, int> pair in goods)
				{
					oper.WriteInt32(pair.Key);
					oper.WriteInt32(pair.Value);
				}
			}
		}

		public override void DeSerialize(tortaVio.ByteOp.ByteOpReader oper)
		{
			//前端逻辑处理
			byte len = oper.ReadByte();
			if(len > 0)
			{
				goods = new Dictionary<int,int>();
				for(int i=0; i<len; i++)
				{
					// Arguments evaluate left to right, so the key is read before the value. A
					// repeated key makes Dictionary.Add throw.
					goods.Add(oper.ReadInt32(), oper.ReadInt32());
				}
			}
			
		}
	}
}
