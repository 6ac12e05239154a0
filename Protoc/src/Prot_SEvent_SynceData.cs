/*
 * Server-to-client sync message: a dataType byte, an endFlag byte, then at most one section chosen
 * by dataType. Compared with the client message, it has no version, uid, synceType or
 * deviceNumber, writes dataType before endFlag, adds a RealTreeData section and uses a wider
 * UserData layout. Each private Write/Read pair must stay in step, because nothing on the wire
 * marks where a field begins. Readers replace only the section they decode and leave the rest
 * untouched.
 */
using System.Collections.Generic;

namespace Protoc
{
	public class Prot_SEvent_SynceData : ProtocBase
	{
		/// <summary>
		/// Serialize writes this ahead of the body, but DeSerialize does not read it and expects
		/// the reader to be past it.
		/// </summary>
		public static int id = Protoc.Define.ProtId.SynceData_SEvent;

		/// <summary>
		/// Picks one of seven sections. Any other value leaves the message with only its two header
		/// bytes after the id.
		/// </summary>
		public Protoc.Define.EnumDefine.SynceDataType dataType;
		public byte endFlag;

		public Protoc.Model.UserData userData;
		public List<Protoc.Model.PlantData> succPlantDelatilList;
		public List<Protoc.Model.BgData> bgBag;
		public List<Protoc.Model.GroundData> groundBag;
		public List<Protoc.Model.PlantData> plantBag;
		public List<Protoc.Model.RealTreeData> realTreeBag;
		public List<Protoc.Model.PlantGrowData> dayPlantBag;

		public override int GetId
		{
			get { return id; }
		}

		/// <summary>
		/// Clears each list and resets userData in place. Members that were never created stay
		/// null.
		/// </summary>
		public override void Reset()
		{
			dataType = Protoc.Define.EnumDefine.SynceDataType.Default;
			endFlag = 0;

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
			if(realTreeBag != null)
				realTreeBag.Clear();
			if(dayPlantBag != null)
				dayPlantBag.Clear();
		}

		public override void Serialize(tortaVio.ByteOp.ByteOpWriter oper)
		{
			oper.WriteInt32(id);
			// Here dataType goes out before endFlag, the reverse of the client message's header
			// order.
			oper.WriteByte((byte)dataType);
			oper.WriteByte(endFlag);
			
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
			case Protoc.Define.EnumDefine.SynceDataType.RealTreeData :
				WriteRealTreeBagData(oper);
				break;
			}
		}

		public override void DeSerialize(tortaVio.ByteOp.ByteOpReader oper)
		{
			dataType = (Protoc.Define.EnumDefine.SynceDataType)oper.ReadByte();
			endFlag = oper.ReadByte();

			// An unknown dataType byte decodes no section and leaves every member as it was.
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
			case Protoc.Define.EnumDefine.SynceDataType.RealTreeData :
				ReadRealTreeBagData(oper);
				break;
			}
		}
	
		
		/// <summary>
		/// Sixteen fields, starting with userid, headIconURL and openBuff and ending with funs.
		/// ReadUserData must read the same widths in the same order. A null userData is first
		/// replaced by a default object that stays in the field.
		/// </summary>
		private void WriteUserData(tortaVio.ByteOp.ByteOpWriter oper)
		{
			if(userData == null)
				userData = new Protoc.Model.UserData();

			oper.WriteInt64(userData.userid);
			oper.WriteString(userData.headIconURL);
			oper.WriteByte(userData.openBuff);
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
			oper.WriteInt16(userData.funs);
		}

		private void ReadUserData(tortaVio.ByteOp.ByteOpReader oper)
		{
			// A fresh UserData each time, so a reference taken before the call still holds the
			// previous values.
			userData = new Protoc.Model.UserData();
			userData.userid = oper.ReadInt64();
			userData.headIconURL = oper.ReadString();
			userData.openBuff = oper.ReadByte();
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
			userData.funs = oper.ReadInt16();
		}

		private void WriteSuccPlantDelatilData(tortaVio.ByteOp.ByteOpWriter oper)
		{
			// No checked cast: 257 entries write a count of 1 and only the first entry.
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
			// A count of zero keeps succPlantDelatilList unchanged, so a stale list survives
			// unless Reset ran first.
			byte len = oper.ReadByte();
			if(len > 0)
			{
				succPlantDelatilList = new List<Protoc.Model.PlantData>();
				for(int i=0; i<len; i++)
				{
					// Initializer order fixes the read order: id, then num.
					succPlantDelatilList.Add(new Protoc.Model.PlantData(){id=oper.ReadInt32(), num=oper.ReadInt16()});
				}
			}
		}
		private void WriteBgBagData(tortaVio.ByteOp.ByteOpWriter oper)
		{
			// Checked cast: more than 255 backgrounds throw OverflowException before anything
			// about the bag is written.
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
			// The ground bag uses the same checked count and one Int32 per entry as the background
			// bag.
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

		private void WritePlantBagData(tortaVio.ByteOp.ByteOpWriter oper)
		{
			// Checked count, then each plant as an Int32 id and an Int16 num, the same pair layout
			// as the success list.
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
			// As with the other readers, nothing is allocated when the count is zero.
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
			// Unchecked cast, so only Count mod 256 entries are written; for example, 300 gives
			// 44.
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
					// Six reads in initializer order, matching the six writes in
					// WriteDayPlantBagData exactly.
					dayPlantBag.Add(new Protoc.Model.PlantGrowData(){plantId=oper.ReadInt32(), plantTime=oper.ReadInt64(), repeningTime=oper.ReadInt64(), state=oper.ReadByte(), dayPos=oper.ReadInt32(), weekPos=oper.ReadInt32()});
				}
			}
		}

		/// <summary>
		/// Each real tree entry is id, time, activityIndex and treeIndex. The count cast is
		/// unchecked, so 256 trees write a count of 0 and no entries.
		/// </summary>
		private void WriteRealTreeBagData(tortaVio.ByteOp.ByteOpWriter oper)
		{
			byte len = (byte)(realTreeBag != null ? realTreeBag.Count : 0);
			oper.WriteByte(len);
			for(int i=0; i<len; i++)
			{
				oper.WriteInt32(realTreeBag[i].id);
				oper.WriteInt64(realTreeBag[i].time);
				oper.WriteInt32(realTreeBag[i].activityIndex);
				oper.WriteInt32(realTreeBag[i].treeIndex);
			}
		}

		private void ReadRealTreeBagData(tortaVio.ByteOp.ByteOpReader oper)
		{
			byte len = oper.ReadByte();
			if(len > 0)
			{
				realTreeBag = new List<Protoc.Model.RealTreeData>();
				for(int i=0; i<len; i++)
				{
					// Reads follow the initializer order, mirroring WriteRealTreeBagData field for
					// field.
					Protoc.Model.RealTreeData data = new Protoc.Model.RealTreeData(){id=oper.ReadInt32(), time=oper.ReadInt64(), activityIndex=oper.ReadInt32(), treeIndex=oper.ReadInt32()};
					realTreeBag.Add(data);
				}
			}
		}
	}
}
