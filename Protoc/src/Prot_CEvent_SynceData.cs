/*
 * Client-to-server sync message: a fixed header of version, uid, endFlag, synceType, deviceNumber
 * and a dataType byte, then at most one payload section chosen by dataType. Serialize and
 * DeSerialize switch on the same dataType and call matching private Write/Read pairs, so each pair
 * must keep identical field order and widths. DeSerialize replaces only the member for the section
 * it decodes and leaves the rest alone. An instance reused without Reset can therefore still hold
 * lists from an earlier message.
 */
using System.Collections.Generic;

namespace Protoc
{
	public class Prot_CEvent_SynceData : ProtocBase
	{
		public static int id = Protoc.Define.ProtId.SynceData_CEvent;
		public string version;
		public long uid;
		public byte endFlag;
		public byte synceType;
		public string deviceNumber;
		/// <summary>
		/// Selects which one of the six sections follows the header on the wire.
		/// </summary>
		public Protoc.Define.EnumDefine.SynceDataType dataType;

		public Protoc.Model.UserData userData;
		public List<Protoc.Model.PlantData> succPlantDelatilList;
		public List<Protoc.Model.BgData> bgBag;
		public List<Protoc.Model.GroundData> groundBag;
		public List<Protoc.Model.PlantData> plantBag;
		public List<Protoc.Model.PlantGrowData> dayPlantBag;

		public override int GetId
		{
			get { return id; }
		}

		/// <summary>
		/// Clears lists and resets userData in place rather than dropping them, so any reference
		/// held elsewhere sees the emptied state. A member that was never created stays null.
		/// </summary>
		public override void Reset()
		{
			version = "";
			uid = 0;
			endFlag = 0;
			synceType = 0;
			deviceNumber = "";
			dataType = Protoc.Define.EnumDefine.SynceDataType.Default;

			if(userData != null)
				userData.Reset();

			if(succPlantDelatilList != null)
				succPlantDelatilList.Clear();
			if(bgBag != null)
				bgBag.Clear();
			if(groundBag != null)
				groundBag.Clear();
			if(plantBag != null)
				plantBag.Clear();
			if(dayPlantBag != null)
				dayPlantBag.Clear();

		}

		public override void Serialize(tortaVio.ByteOp.ByteOpWriter oper)
		{
			oper.WriteInt32(id);
			oper.WriteString(version);
			oper.WriteInt64(uid);
			oper.WriteByte(endFlag);
			oper.WriteByte(synceType);
			oper.WriteString(deviceNumber);
			oper.WriteByte((byte)dataType);
			
			// Values with no case, Default among them, send the header alone.
			switch(dataType)
			{
			case Protoc.Define.EnumDefine.SynceDataType.UserData :
				WriteUserData(oper);
				break;
			case Protoc.Define.EnumDefine.SynceDataType.SuccPlantDelatil :
				WriteSuccPlantDelatilData(oper);
				break;
			case Protoc.Define.EnumDefine.SynceDataType.BgData :
				WriteBgBagData(oper);
				break;
			case Protoc.Define.EnumDefine.SynceDataType.GroundData :
				WriteGroundBagData(oper);
				break;
			case Protoc.Define.EnumDefine.SynceDataType.PlantData :
				WritePlantBagData(oper);
				break;
			case Protoc.Define.EnumDefine.SynceDataType.DayPlantData :
				WriteDayPlantBagData(oper);
				break;
			}
		}

		/// <summary>
		/// Reads in Serialize's order but without the leading Int32 id, so the reader must already
		/// be past it. A dataType byte that matches no case leaves every section untouched.
		/// </summary>
		public override void DeSerialize(tortaVio.ByteOp.ByteOpReader oper)
		{
			version = oper.ReadString();
			uid = oper.ReadInt64();
			endFlag = oper.ReadByte();
			synceType = oper.ReadByte();
			deviceNumber = oper.ReadString();
			dataType = (Protoc.Define.EnumDefine.SynceDataType)oper.ReadByte();

			switch(dataType)
			{
			case Protoc.Define.EnumDefine.SynceDataType.UserData :
				ReadUserData(oper);
				break;
			case Protoc.Define.EnumDefine.SynceDataType.SuccPlantDelatil :
				ReadSuccPlantDelatilData(oper);
				break;
			case Protoc.Define.EnumDefine.SynceDataType.BgData :
				ReadBgBagData(oper);
				break;
			case Protoc.Define.EnumDefine.SynceDataType.GroundData :
				ReadGroundBagData(oper);
				break;
			case Protoc.Define.EnumDefine.SynceDataType.PlantData :
				ReadPlantBagData(oper);
				break;
			case Protoc.Define.EnumDefine.SynceDataType.DayPlantData :
				ReadDayPlantBagData(oper);
				break;
			}
		}
	
		
		/// <summary>
		/// Client-side UserData layout of thirteen fields ending in upType, unlike the server
		/// event's layout, which starts with userid and ends with funs. ReadUserData must mirror
		/// this field for field.
		/// </summary>
		private void WriteUserData(tortaVio.ByteOp.ByteOpWriter oper)
		{
			// A missing userData is replaced by a default object, which stays assigned to the
			// field after the call.
			if(userData == null)
				userData = new Protoc.Model.UserData();

			oper.WriteInt32(userData.coin);
			oper.WriteInt16(userData.sleepTimes);
			oper.WriteInt32(userData.exp);
			oper.WriteInt32(userData.exp_day);
			oper.WriteInt64(userData.exp_day_time);
			oper.WriteInt32(userData.exp_week);
			oper.WriteInt64(userData.exp_week_time);
			oper.WriteString(userData.userName);
			oper.WriteInt16(userData.dieTreeNum);
			oper.WriteInt16(userData.plantTreeSuccNum);
			oper.WriteInt32(userData.curBg);
			oper.WriteInt32(userData.curGround);
			oper.WriteByte(userData.upType);
		}

		private void ReadUserData(tortaVio.ByteOp.ByteOpReader oper)
		{
			// Always allocates a new object, so a UserData reference taken before this call keeps
			// its old values.
			userData = new Protoc.Model.UserData();
			userData.coin = oper.ReadInt32();
			userData.sleepTimes = oper.ReadInt16();
			userData.exp = oper.ReadInt32();
			userData.exp_day = oper.ReadInt32();
			userData.exp_day_time = oper.ReadInt64();
			userData.exp_week = oper.ReadInt32();
			userData.exp_week_time = oper.ReadInt64();
			userData.userName = oper.ReadString();
			userData.dieTreeNum = oper.ReadInt16();
			userData.plantTreeSuccNum = oper.ReadInt16();
			userData.curBg = oper.ReadInt32();
			userData.curGround = oper.ReadInt32();
			userData.upType = oper.ReadByte();
		}

		private void WriteSuccPlantDelatilData(tortaVio.ByteOp.ByteOpWriter oper)
		{
			// This cast has no checked(...), so 300 entries give 300 mod 256 = 44. Only the first
			// 44 are written, and the count still matches what follows.
			byte len = (byte)(succPlantDelatilList != null ? succPlantDelatilList.Count : 0);
			oper.WriteByte(len);
			for(int i=0; i<len; i++)
			{
				oper.WriteInt32(succPlantDelatilList[i].id);
				oper.WriteInt16(succPlantDelatilList[i].num);
			}
		}

		private void ReadSuccPlantDelatilData(tortaVio.ByteOp.ByteOpReader oper)
		{
			byte len = oper.ReadByte();
			// A zero count leaves succPlantDelatilList as it was, null or an earlier list, instead
			// of creating an empty one.
			if(len > 0)
			{
				succPlantDelatilList = new List<Protoc.Model.PlantData>();
				for(int i=0; i<len; i++)
				{
					// Object initializer assignments run left to right, so id is read before num,
					// matching the write order.
					succPlantDelatilList.Add(new Protoc.Model.PlantData(){id=oper.ReadInt32(), num=oper.ReadInt16()});
				}
			}
		}
		/// <summary>
		/// Same byte-count limit as the other lists, but a bag of more than 255 entries throws
		/// instead of being cut short.
		/// </summary>
		private void WriteBgBagData(tortaVio.ByteOp.ByteOpWriter oper)
		{
			// Example: 256 backgrounds make this cast throw OverflowException before the count
			// byte goes out.
			byte len = checked((byte)(bgBag != null ? bgBag.Count : 0));
			oper.WriteByte(len);
			if(len > 0)
			{
				for(int i=0; i<len; i++)
				{
					Protoc.Model.BgData data = bgBag[i];
					oper.WriteInt32(data.bgId);					
				}
			}
		}
		/// <summary>
		/// Each background is one Int32. As with the other readers, a zero count keeps the previous
		/// bgBag.
		/// </summary>
		private void ReadBgBagData(tortaVio.ByteOp.ByteOpReader oper)
		{
			byte len = oper.ReadByte();
			if(len > 0)
			{
				bgBag = new List<Protoc.Model.BgData>();
				for(int i=0; i<len; i++)
				{
					bgBag.Add(new Protoc.Model.BgData(){bgId=oper.ReadInt32()});
				}
			}
		}

		private void WriteGroundBagData(tortaVio.ByteOp.ByteOpWriter oper)
		{
			// Checked as in WriteBgBagData: more than 255 ground entries throw before anything is
			// written.
			byte len = checked((byte)(groundBag != null ? groundBag.Count : 0));
			oper.WriteByte(len);
			if(len > 0)
			{
				for(int i=0; i<len; i++)
				{
					Protoc.Model.GroundData data = groundBag[i];
					oper.WriteInt32(data.groundId);					
				}
			}
		}
		private void ReadGroundBagData(tortaVio.ByteOp.ByteOpReader oper)
		{
			byte len = oper.ReadByte();
			if(len > 0)
			{
				groundBag = new List<Protoc.Model.GroundData>();
				for(int i=0; i<len; i++)
				{
					groundBag.Add(new Protoc.Model.GroundData(){groundId=oper.ReadInt32()});
				}
			}
		}

		/// <summary>
		/// Each plant goes out as an Int32 id then an Int16 num, the same pair layout as the
		/// success list, behind a checked count.
		/// </summary>
		private void WritePlantBagData(tortaVio.ByteOp.ByteOpWriter oper)
		{
			byte len = checked((byte)(plantBag != null ? plantBag.Count : 0));
			oper.WriteByte(len);
			if(len > 0)
			{
				for(int i=0; i<len; i++)
				{
					Protoc.Model.PlantData data = plantBag[i];
					oper.WriteInt32(data.id);		
					oper.WriteInt16(data.num);		
				}
			}
		}
		private void ReadPlantBagData(tortaVio.ByteOp.ByteOpReader oper)
		{
			byte len = oper.ReadByte();
			if(len > 0)
			{
				plantBag = new List<Protoc.Model.PlantData>();
				for(int i=0; i<len; i++)
				{
					plantBag.Add(new Protoc.Model.PlantData(){id=oper.ReadInt32(), num=oper.ReadInt16()});
				}
			}
		}

		private void WriteDayPlantBagData(tortaVio.ByteOp.ByteOpWriter oper)
		{
			// Unchecked like the success list, so above 255 entries only Count mod 256 are
			// written.
			byte len = (byte)(dayPlantBag != null ? dayPlantBag.Count : 0);
			oper.WriteByte(len);
			if(len > 0)
			{
				for(int i=0; i<len; i++)
				{
					Protoc.Model.PlantGrowData data = dayPlantBag[i];
					oper.WriteInt32(data.plantId);		
					oper.WriteInt64(data.plantTime);		
					oper.WriteInt64(data.repeningTime);		
					oper.WriteByte(data.state);		
					oper.WriteInt32(data.dayPos);		
					oper.WriteInt32(data.weekPos);		
				}
			}
		}
		private void ReadDayPlantBagData(tortaVio.ByteOp.ByteOpReader oper)
		{
			byte len = oper.ReadByte();
			if(len > 0)
			{
				dayPlantBag = new List<Protoc.Model.PlantGrowData>();
				for(int i=0; i<len; i++)
				{
					// The initializer reads the six fields left to right in the same order
					// WriteDayPlantBagData writes them. Reordering either side would shift every
					// later value.
					dayPlantBag.Add(new Protoc.Model.PlantGrowData(){plantId=oper.ReadInt32(), plantTime=oper.ReadInt64(), repeningTime=oper.ReadInt64(), state=oper.ReadByte(), dayPos=oper.ReadInt32(), weekPos=oper.ReadInt32()});
				}
			}
		}
	}
}
