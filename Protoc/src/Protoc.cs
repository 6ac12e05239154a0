/*
 * Defines the messages of a binary request/reply protocol, each a ProtocBase subclass that turns
 * its public fields into bytes and back through a ByteOpWriter and a ByteOpReader. Each Serialize
 * writes the class's static id first as an Int32 and then the fields in declared order. The
 * matching DeSerialize reads only the fields, in the same order, so the caller must already have
 * read the id and used it to pick the class. Lists go out as a one-byte count followed by their
 * entries, and bools go out as a byte. Reset puts fields back to defaults so that an instance can
 * be reused.
 */
using System;
using System.Collections.Generic;
using tortaVio.ByteOp;
using Protoc.Model;
using Protoc.Define;
namespace Protoc
{
	/// <summary>
	/// Reply to the world-rank request: a byte flag, a list of FriendData rank entries and the
	/// caller's own rank as an Int16. On the wire it is the id, end, a count byte, each entry's
	/// twelve fields, then selfRank.
	/// </summary>
	public class Prot_Reply_WorldRankData : ProtocBase
	{
		//
		//end
		public byte end;
		//
		//dataList
		public List<FriendData> dataList;
		//
		//selfRank
		public Int16 selfRank;
		//
		public static int id = ProtId.WorldRankData_Reply;
		//
		public override int GetId
		{
			// Returns the static id, so every instance of a class reports the same value. Because
			// the field is static and not readonly, assigning it changes the id for all instances
			// and for what Serialize writes.
			get { return id; }
		}

		/// <summary>
		/// Reset gives end the value 1, not 0. It empties an existing list in place and does not
		/// drop it, so code that still holds the list sees it emptied.
		/// </summary>
		public override void Reset()
		{
			//
			//end
			end = 1;
			//
			//dataList
			if(dataList != null)dataList.Clear();
			//
			//selfRank
			selfRank = 0;
		}

		public override void Serialize(ByteOpWriter oper)
		{
			// The id goes first so the receiver can choose the class before reading the body;
			// DeSerialize does not read it back.
			oper.WriteInt32(id);
			//
			//end
			oper.WriteByte(end);
			//
			//dataList
			byte dataListCount = dataList != null? (byte)dataList.Count : (byte)0;
			// The count must fit in one byte. The cast here is unchecked and keeps only the low 8
			// bits, so a list of 300 entries writes a count of 44. A null list writes 0.
			oper.WriteByte(dataListCount);
			// The loop runs to the written count, not to dataList.Count, so the number of entries
			// written always equals the count byte the reader will see.
			for(int i = 0; i < dataListCount; i++)
			{
				// Each entry must be non-null, because its fields are read directly. The twelve
				// writes below set the per-entry layout and must stay in the same order as the
				// initializer in DeSerialize.
				FriendData data = dataList[i];
				oper.WriteInt64(data.userid);
				oper.WriteString(data.headIconURL);
				oper.WriteInt32(data.coin);
				oper.WriteInt32(data.exp);
				oper.WriteInt32(data.exp_day);
				oper.WriteInt32(data.exp_day_noWhiteList);
				oper.WriteString(data.userName);
				// plantTreeNum, plantTreeSuccNum and rank go out as Int16; the other numeric
				// fields are Int32 or Int64. Changing a field's type means changing the matching
				// Read call too.
				oper.WriteInt16(data.plantTreeNum);
				oper.WriteInt16(data.plantTreeSuccNum);
				oper.WriteInt32(data.curBg);
				oper.WriteInt32(data.curGrund);
				oper.WriteInt16(data.rank);
			}
			//
			//selfRank
			oper.WriteInt16(selfRank);
			//
		}

		/// <summary>
		/// Reads the body that follows the id, in the exact order Serialize wrote it. A missing or
		/// extra read shifts every later field.
		/// </summary>
		public override void DeSerialize(ByteOpReader oper)
		{
			//
			//end
			end = oper.ReadByte();
			//
			//dataList
			byte dataListcount;
			dataListcount = oper.ReadByte();
			// With a count of zero the field is not touched, so a reused instance keeps whatever
			// list it held before, or null, unless Reset cleared it first.
			if(dataListcount > 0)
			{
				// A nonzero count always replaces the field with a new list, so a list held by
				// other code from an earlier read is not changed.
				dataList = new List<FriendData>();
				for(int i = 0; i < dataListcount; i++)
				{
					// C# evaluates object-initializer assignments in the order they are written,
					// which keeps the reads in wire order from userid through rank.
					dataList.Add(new Protoc.Model.FriendData{
						userid = oper.ReadInt64(),
						headIconURL = oper.ReadString(),
						coin = oper.ReadInt32(),
						exp = oper.ReadInt32(),
						exp_day = oper.ReadInt32(),
						exp_day_noWhiteList = oper.ReadInt32(),
						userName = oper.ReadString(),
						plantTreeNum = oper.ReadInt16(),
						plantTreeSuccNum = oper.ReadInt16(),
						curBg = oper.ReadInt32(),
						curGrund = oper.ReadInt32(),
						rank = oper.ReadInt16(),
					});
				}
			}
			//
			//selfRank
			selfRank = oper.ReadInt16();
			//
		}
	}

	/// <summary>
	/// Request that carries a single platform byte after the id.
	/// </summary>
	public class Prot_Req_DefaultWhiteList : ProtocBase
	{
		//
		//platform
		public byte platform;
		//
		public static int id = ProtId.DefaultWhiteList_Req;
		//
		public override int GetId
		{
			get { return id; }
		}

		public override void Reset()
		{
			//
			//platform
			platform = 0;
		}

		public override void Serialize(ByteOpWriter oper)
		{
			oper.WriteInt32(id);
			//
			//platform
			oper.WriteByte(platform);
			//
		}

		public override void DeSerialize(ByteOpReader oper)
		{
			//
			//platform
			platform = oper.ReadByte();
			//
		}
	}

	/// <summary>
	/// Request that carries a user id as Int64 followed by a free-text string; Reset sets the text
	/// to an empty string.
	/// </summary>
	public class Prot_Req_BugCollect : ProtocBase
	{
		//
		//userid
		public Int64 userid;
		//
		//bug
		public string bug;
		//
		public static int id = ProtId.BugCollect_Req;
		//
		public override int GetId
		{
			get { return id; }
		}

		public override void Reset()
		{
			//
			//userid
			userid = 0;
			//
			//bug
			bug = "";
		}

		public override void Serialize(ByteOpWriter oper)
		{
			oper.WriteInt32(id);
			//
			//userid
			oper.WriteInt64(userid);
			//
			//bug
			oper.WriteString(bug);
			//
		}

		public override void DeSerialize(ByteOpReader oper)
		{
			//
			//userid
			userid = oper.ReadInt64();
			//
			//bug
			bug = oper.ReadString();
			//
		}
	}

	/// <summary>
	/// Request body order: userid, activityIndex, treeId, then the deviceId string. Serialize and
	/// DeSerialize must keep that order in step.
	/// </summary>
	public class Prot_Req_BuyRealTree : ProtocBase
	{
		//
		//userid
		public Int64 userid;
		//
		//activityIndex
		public Int32 activityIndex;
		//
		//treeId
		public Int32 treeId;
		//
		//deviceId
		public string deviceId;
		//
		public static int id = ProtId.BuyRealTree_Req;
		//
		public override int GetId
		{
			get { return id; }
		}

		public override void Reset()
		{
			//
			//userid
			userid = 0;
			//
			//activityIndex
			activityIndex = 0;
			//
			//treeId
			treeId = 0;
			//
			//deviceId
			deviceId = "";
		}

		public override void Serialize(ByteOpWriter oper)
		{
			oper.WriteInt32(id);
			//
			//userid
			oper.WriteInt64(userid);
			//
			//activityIndex
			oper.WriteInt32(activityIndex);
			//
			//treeId
			oper.WriteInt32(treeId);
			//
			//deviceId
			oper.WriteString(deviceId);
			//
		}

		public override void DeSerialize(ByteOpReader oper)
		{
			//
			//userid
			userid = oper.ReadInt64();
			//
			//activityIndex
			activityIndex = oper.ReadInt32();
			//
			//treeId
			treeId = oper.ReadInt32();
			//
			//deviceId
			deviceId = oper.ReadString();
			//
		}
	}

	/// <summary>
	/// Request that carries a single Int64 user id.
	/// </summary>
	public class Prot_Req_FansNum : ProtocBase
	{
		//
		//userId
		public Int64 userId;
		//
		public static int id = ProtId.FansNum_Req;
		//
		public override int GetId
		{
			get { return id; }
		}

		public override void Reset()
		{
			//
			//userId
			userId = 0;
		}

		public override void Serialize(ByteOpWriter oper)
		{
			oper.WriteInt32(id);
			//
			//userId
			oper.WriteInt64(userId);
			//
		}

		public override void DeSerialize(ByteOpReader oper)
		{
			//
			//userId
			userId = oper.ReadInt64();
			//
		}
	}

	/// <summary>
	/// Request that carries a single Int32 buffId.
	/// </summary>
	public class Prot_Req_ForestBuffActivityInfo : ProtocBase
	{
		//
		//buffId
		public Int32 buffId;
		//
		public static int id = ProtId.ForestBuffActivityInfo_Req;
		//
		public override int GetId
		{
			get { return id; }
		}

		public override void Reset()
		{
			//
			//buffId
			buffId = 0;
		}

		public override void Serialize(ByteOpWriter oper)
		{
			oper.WriteInt32(id);
			//
			//buffId
			oper.WriteInt32(buffId);
			//
		}

		public override void DeSerialize(ByteOpReader oper)
		{
			//
			//buffId
			buffId = oper.ReadInt32();
			//
		}
	}

	/// <summary>
	/// Request that carries a single Int64 user id, with the same layout as the other
	/// single-user-id requests but a different id.
	/// </summary>
	public class Prot_Req_ForestBuffStateData : ProtocBase
	{
		//
		//userid
		public Int64 userid;
		//
		public static int id = ProtId.ForestBuffStateData_Req;
		//
		public override int GetId
		{
			get { return id; }
		}

		public override void Reset()
		{
			//
			//userid
			userid = 0;
		}

		public override void Serialize(ByteOpWriter oper)
		{
			oper.WriteInt32(id);
			//
			//userid
			oper.WriteInt64(userid);
			//
		}

		public override void DeSerialize(ByteOpReader oper)
		{
			//
			//userid
			userid = oper.ReadInt64();
			//
		}
	}

	/// <summary>
	/// Request that carries an Int64 userid followed by an editType byte.
	/// </summary>
	public class Prot_Req_ForestMapEditUseInfo : ProtocBase
	{
		//
		//userid
		public Int64 userid;
		//
		//editType
		public byte editType;
		//
		public static int id = ProtId.ForestMapEditUseInfo_Req;
		//
		public override int GetId
		{
			get { return id; }
		}

		public override void Reset()
		{
			//
			//userid
			userid = 0;
			//
			//editType
			editType = 0;
		}

		public override void Serialize(ByteOpWriter oper)
		{
			oper.WriteInt32(id);
			//
			//userid
			oper.WriteInt64(userid);
			//
			//editType
			oper.WriteByte(editType);
			//
		}

		public override void DeSerialize(ByteOpReader oper)
		{
			//
			//userid
			userid = oper.ReadInt64();
			//
			//editType
			editType = oper.ReadByte();
			//
		}
	}

	/// <summary>
	/// Request that carries a single Int64 userId.
	/// </summary>
	public class Prot_Req_GetShareAward : ProtocBase
	{
		//
		//userId
		public Int64 userId;
		//
		public static int id = ProtId.GetShareAward_Req;
		//
		public override int GetId
		{
			get { return id; }
		}

		public override void Reset()
		{
			//
			//userId
			userId = 0;
		}

		public override void Serialize(ByteOpWriter oper)
		{
			oper.WriteInt32(id);
			//
			//userId
			oper.WriteInt64(userId);
			//
		}

		public override void DeSerialize(ByteOpReader oper)
		{
			//
			//userId
			userId = oper.ReadInt64();
			//
		}
	}

	/// <summary>
	/// Request that carries an account string and a channel byte. Reset is declared after
	/// DeSerialize here; the order in which members are declared has no effect on the wire format.
	/// </summary>
	public class Prot_Req_AccountValidity : ProtocBase
	{
		//
		//account
		public string account;
		//
		//channel
		public byte channel;
		//
		public static int id = ProtId.AccountValidity_Req;
		//
		public override int GetId
		{
			get { return id; }
		}

		public override void Serialize(ByteOpWriter oper)
		{
			oper.WriteInt32(id);
			//
			//account
			oper.WriteString(account);
			//
			//channel
			oper.WriteByte(channel);
			//
		}

		public override void DeSerialize(ByteOpReader oper)
		{
			//
			//account
			account = oper.ReadString();
			//
			//channel
			channel = oper.ReadByte();
			//
		}

		public override void Reset()
		{
			//
			//account
			account = "";
			//
			//channel
			channel = 0;
		}
	}

	/// <summary>
	/// Request body order: userId, the deviceId string, plantId, then cd as Int32.
	/// </summary>
	public class Prot_Req_ForestBuffAddition : ProtocBase
	{
		//
		//userId
		public Int64 userId;
		//
		//deviceId
		public string deviceId;
		//
		//plantId
		public Int32 plantId;
		//
		//cd
		public Int32 cd;
		//
		public static int id = ProtId.ForestBuffAddition_Req;
		//
		public override int GetId
		{
			get { return id; }
		}

		public override void Reset()
		{
			//
			//userId
			userId = 0;
			//
			//deviceId
			deviceId = "";
			//
			//plantId
			plantId = 0;
			//
			//cd
			cd = 0;
		}

		public override void Serialize(ByteOpWriter oper)
		{
			oper.WriteInt32(id);
			//
			//userId
			oper.WriteInt64(userId);
			//
			//deviceId
			oper.WriteString(deviceId);
			//
			//plantId
			oper.WriteInt32(plantId);
			//
			//cd
			oper.WriteInt32(cd);
			//
		}

		public override void DeSerialize(ByteOpReader oper)
		{
			//
			//userId
			userId = oper.ReadInt64();
			//
			//deviceId
			deviceId = oper.ReadString();
			//
			//plantId
			plantId = oper.ReadInt32();
			//
			//cd
			cd = oper.ReadInt32();
			//
		}
	}

	/// <summary>
	/// Request that carries two Int64 ids and an op byte; the meaning of op values is not defined
	/// in this class.
	/// </summary>
	public class Prot_Req_FriendOp : ProtocBase
	{
		//
		//userId
		public Int64 userId;
		//
		//targetId
		public Int64 targetId;
		//
		//op
		public byte op;
		//
		public static int id = ProtId.FriendOp_Req;
		//
		public override int GetId
		{
			get { return id; }
		}

		public override void Reset()
		{
			//
			//userId
			userId = 0;
			//
			//targetId
			targetId = 0;
			//
			//op
			op = 0;
		}

		public override void Serialize(ByteOpWriter oper)
		{
			oper.WriteInt32(id);
			//
			//userId
			oper.WriteInt64(userId);
			//
			//targetId
			oper.WriteInt64(targetId);
			//
			//op
			oper.WriteByte(op);
			//
		}

		public override void DeSerialize(ByteOpReader oper)
		{
			//
			//userId
			userId = oper.ReadInt64();
			//
			//targetId
			targetId = oper.ReadInt64();
			//
			//op
			op = oper.ReadByte();
			//
		}
	}

	public class Prot_Req_FriendListData : ProtocBase
	{
		//
		//userid
		public Int64 userid;
		//
		public static int id = ProtId.FriendListData_Req;
		//
		public override int GetId
		{
			get { return id; }
		}

		public override void Reset()
		{
			//
			//userid
			userid = 0;
		}

		public override void Serialize(ByteOpWriter oper)
		{
			oper.WriteInt32(id);
			//
			//userid
			oper.WriteInt64(userid);
			//
		}

		public override void DeSerialize(ByteOpReader oper)
		{
			//
			//userid
			userid = oper.ReadInt64();
			//
		}
	}

	public class Prot_Req_GetInviteAward : ProtocBase
	{
		//
		//uid
		public Int64 uid;
		//
		//targetAccount
		public string targetAccount;
		//
		public static int id = ProtId.GetInviteAward_Req;
		//
		public override int GetId
		{
			get { return id; }
		}

		public override void Reset()
		{
			//
			//uid
			uid = 0;
			//
			//targetAccount
			targetAccount = "";
		}

		public override void Serialize(ByteOpWriter oper)
		{
			oper.WriteInt32(id);
			//
			//uid
			oper.WriteInt64(uid);
			//
			//targetAccount
			if(targetAccount == null) targetAccount = "";
			// A null targetAccount is changed to an empty string before it is written, and the
			// change stays on the field, so after Serialize the instance holds "" instead of null.
			oper.WriteString(targetAccount);
			//
		}

		public override void DeSerialize(ByteOpReader oper)
		{
			//
			//uid
			uid = oper.ReadInt64();
			//
			//targetAccount
			targetAccount = oper.ReadString();
			//
		}
	}

	public class Prot_Req_InviteAwardInfo : ProtocBase
	{
		//
		//userid
		public Int64 userid;
		//
		public static int id = ProtId.InviteAwardInfo_Req;
		//
		public override int GetId
		{
			get { return id; }
		}

		public override void Reset()
		{
			//
			//userid
			userid = 0;
		}

		public override void Serialize(ByteOpWriter oper)
		{
			oper.WriteInt32(id);
			//
			//userid
			oper.WriteInt64(userid);
			//
		}

		public override void DeSerialize(ByteOpReader oper)
		{
			//
			//userid
			userid = oper.ReadInt64();
			//
		}
	}

	public class Prot_Req_InviteRegister : ProtocBase
	{
		//
		//uid
		public Int64 uid;
		//
		//targetAccount
		public string targetAccount;
		//
		//channel
		public byte channel;
		//
		public static int id = ProtId.InviteRegister_Req;
		//
		public override int GetId
		{
			get { return id; }
		}

		public override void Reset()
		{
			//
			//uid
			uid = 0;
			//
			//targetAccount
			targetAccount = "";
			//
			//channel
			channel = 0;
		}

		public override void Serialize(ByteOpWriter oper)
		{
			oper.WriteInt32(id);
			//
			//uid
			oper.WriteInt64(uid);
			//
			//targetAccount
			if(targetAccount == null) targetAccount = "";
			// targetAccount gets the same null-to-empty replacement as in the invite-award
			// request. channel then follows the string.
			oper.WriteString(targetAccount);
			//
			//channel
			oper.WriteByte(channel);
			//
		}

		public override void DeSerialize(ByteOpReader oper)
		{
			//
			//uid
			uid = oper.ReadInt64();
			//
			//targetAccount
			targetAccount = oper.ReadString();
			//
			//channel
			channel = oper.ReadByte();
			//
		}
	}

	public class Prot_Req_InviteSuccList : ProtocBase
	{
		//
		//uid
		public Int64 uid;
		//
		public static int id = ProtId.InviteSuccList_Req;
		//
		public override int GetId
		{
			get { return id; }
		}

		public override void Reset()
		{
			//
			//uid
			uid = 0;
		}

		public override void Serialize(ByteOpWriter oper)
		{
			oper.WriteInt32(id);
			//
			//uid
			oper.WriteInt64(uid);
			//
		}

		public override void DeSerialize(ByteOpReader oper)
		{
			//
			//uid
			uid = oper.ReadInt64();
			//
		}
	}

	/// <summary>
	/// passWord, userName and headIconURL start as empty strings, but account and deviceNumber have
	/// no initializer. A new instance therefore holds null in those two until they are assigned or
	/// Reset is called.
	/// </summary>
	public class Prot_Req_Login : ProtocBase
	{
		//
		//account
		public string account;
		//
		//passWord
		public string passWord = "";
		//
		//userName
		public string userName = "";
		//
		//headIconURL
		public string headIconURL = "";
		//
		//channel
		public byte channel;
		//
		//deviceNumber
		public string deviceNumber;
		//
		public static int id = ProtId.Login_Req;
		//
		public override int GetId
		{
			get { return id; }
		}

		/// <summary>
		/// Writes the six fields in order: five strings with the channel byte between headIconURL
		/// and deviceNumber. Strings are passed as they are, null included.
		/// </summary>
		public override void Serialize(ByteOpWriter oper)
		{
			oper.WriteInt32(id);
			//
			//account
			oper.WriteString(account);
			//
			//passWord
			oper.WriteString(passWord);
			//
			//userName
			oper.WriteString(userName);
			//
			//headIconURL
			oper.WriteString(headIconURL);
			//
			//channel
			oper.WriteByte(channel);
			//
			//deviceNumber
			oper.WriteString(deviceNumber);
			//
		}

		public override void DeSerialize(ByteOpReader oper)
		{
			//
			//account
			account = oper.ReadString();
			//
			//passWord
			passWord = oper.ReadString();
			//
			//userName
			userName = oper.ReadString();
			//
			//headIconURL
			headIconURL = oper.ReadString();
			//
			//channel
			channel = oper.ReadByte();
			//
			//deviceNumber
			deviceNumber = oper.ReadString();
			//
		}

		/// <summary>
		/// Sets all five string fields to empty strings and channel to 0, including the two that
		/// start as null on a new instance.
		/// </summary>
		public override void Reset()
		{
			//
			//account
			account = "";
			//
			//passWord
			passWord = "";
			//
			//userName
			userName = "";
			//
			//headIconURL
			headIconURL = "";
			//
			//channel
			channel = 0;
			//
			//deviceNumber
			deviceNumber = "";
		}
	}

	/// <summary>
	/// Reply to the account-validity request: an Int32 tag followed by a channel byte.
	/// </summary>
	public class Prot_Reply_AccountValidity : ProtocBase
	{
		//
		//tag
		public Int32 tag;
		//
		//channel
		public byte channel;
		//
		public static int id = ProtId.AccountValidity_Reply;
		//
		public override int GetId
		{
			get { return id; }
		}

		public override void Serialize(ByteOpWriter oper)
		{
			oper.WriteInt32(id);
			//
			//tag
			oper.WriteInt32(tag);
			//
			//channel
			oper.WriteByte(channel);
			//
		}

		public override void DeSerialize(ByteOpReader oper)
		{
			//
			//tag
			tag = oper.ReadInt32();
			//
			//channel
			channel = oper.ReadByte();
			//
		}

		public override void Reset()
		{
			//
			//tag
			tag = 0;
			//
			//channel
			channel = 0;
		}
	}

	/// <summary>
	/// Reply to login: an Int32 tag, the Int64 userid and a loginFlag byte, in that order.
	/// </summary>
	public class Prot_Reply_Login : ProtocBase
	{
		//
		//tag
		public Int32 tag;
		//
		//userid
		public Int64 userid;
		//
		//loginFlag
		public byte loginFlag;
		//
		public static int id = ProtId.Login_Reply;
		//
		public override int GetId
		{
			get { return id; }
		}

		public override void Serialize(ByteOpWriter oper)
		{
			oper.WriteInt32(id);
			//
			//tag
			oper.WriteInt32(tag);
			//
			//userid
			oper.WriteInt64(userid);
			//
			//loginFlag
			oper.WriteByte(loginFlag);
			//
		}

		public override void DeSerialize(ByteOpReader oper)
		{
			//
			//tag
			tag = oper.ReadInt32();
			//
			//userid
			userid = oper.ReadInt64();
			//
			//loginFlag
			loginFlag = oper.ReadByte();
			//
		}

		public override void Reset()
		{
			//
			//tag
			tag = 0;
			//
			//userid
			userid = 0;
			//
			//loginFlag
			loginFlag = 0;
		}
	}

	/// <summary>
	/// Request that carries a target Int64 id followed by an isFriend byte.
	/// </summary>
	public class Prot_Req_DayPlantData : ProtocBase
	{
		//
		//targetId
		public Int64 targetId;
		//
		//isFriend
		public byte isFriend;
		//
		public static int id = ProtId.DayPlantData_Req;
		//
		public override int GetId
		{
			get { return id; }
		}

		public override void Reset()
		{
			//
			//targetId
			targetId = 0;
			//
			//isFriend
			isFriend = 0;
		}

		public override void Serialize(ByteOpWriter oper)
		{
			oper.WriteInt32(id);
			//
			//targetId
			oper.WriteInt64(targetId);
			//
			//isFriend
			oper.WriteByte(isFriend);
			//
		}

		public override void DeSerialize(ByteOpReader oper)
		{
			//
			//targetId
			targetId = oper.ReadInt64();
			//
			//isFriend
			isFriend = oper.ReadByte();
			//
		}
	}

	/// <summary>
	/// Message with no body: only the id is on the wire, and DeSerialize consumes nothing.
	/// </summary>
	public class Prot_Req_OPM_CurAllMaxData : ProtocBase
	{
		//
		public static int id = ProtId.CurAllMaxData_OPM_Req;
		//
		public override int GetId
		{
			get { return id; }
		}

		public override void Reset()
		{
		}

		public override void Serialize(ByteOpWriter oper)
		{
			// The id alone is the whole message.
			oper.WriteInt32(id);
		}

		public override void DeSerialize(ByteOpReader oper)
		{
		}
	}

	/// <summary>
	/// Another body-less request; only its id is written.
	/// </summary>
	public class Prot_Req_RealTreeSellList : ProtocBase
	{
		//
		public static int id = ProtId.RealTreeSellList_Req;
		//
		public override int GetId
		{
			get { return id; }
		}

		public override void Reset()
		{
		}

		public override void Serialize(ByteOpWriter oper)
		{
			oper.WriteInt32(id);
		}

		public override void DeSerialize(ByteOpReader oper)
		{
		}
	}

	/// <summary>
	/// Request that carries an account string, a password string and a channel byte. Both strings
	/// start as empty, so a new instance serializes without nulls.
	/// </summary>
	public class Prot_Req_RegisterAccount : ProtocBase
	{
		//
		//account
		public string account = "";
		//
		//passWord
		public string passWord = "";
		//
		//channel
		public byte channel;
		//
		public static int id = ProtId.RegisterAccount_Req;
		//
		public override int GetId
		{
			get { return id; }
		}

		public override void Reset()
		{
			//
			//account
			account = "";
			//
			//passWord
			passWord = "";
			//
			//channel
			channel = 0;
		}

		public override void Serialize(ByteOpWriter oper)
		{
			oper.WriteInt32(id);
			//
			//account
			oper.WriteString(account);
			//
			//passWord
			oper.WriteString(passWord);
			//
			//channel
			oper.WriteByte(channel);
			//
		}

		public override void DeSerialize(ByteOpReader oper)
		{
			//
			//account
			account = oper.ReadString();
			//
			//passWord
			passWord = oper.ReadString();
			//
			//channel
			channel = oper.ReadByte();
			//
		}
	}

	/// <summary>
	/// Request that carries an account string and a password string. Only passWord has an
	/// initializer, so account is null until it is assigned or Reset is called.
	/// </summary>
	public class Prot_Req_ResetPW : ProtocBase
	{
		//
		//account
		public string account;
		//
		//passWord
		public string passWord = "";
		//
		public static int id = ProtId.ResetPW_Req;
		//
		public override int GetId
		{
			get { return id; }
		}

		public override void Reset()
		{
			//
			//account
			account = "";
			//
			//passWord
			passWord = "";
		}

		public override void Serialize(ByteOpWriter oper)
		{
			oper.WriteInt32(id);
			//
			//account
			oper.WriteString(account);
			//
			//passWord
			oper.WriteString(passWord);
			//
		}

		public override void DeSerialize(ByteOpReader oper)
		{
			//
			//account
			account = oper.ReadString();
			//
			//passWord
			passWord = oper.ReadString();
			//
		}
	}

	/// <summary>
	/// Here account is an Int64, not a string as in the other account requests, so its wire form is
	/// a fixed-width integer.
	/// </summary>
	public class Prot_Req_ResetPWSMSCode : ProtocBase
	{
		//
		//account
		public Int64 account;
		//
		public static int id = ProtId.ResetPWSMSCode_Req;
		//
		public override int GetId
		{
			get { return id; }
		}

		public override void Reset()
		{
			//
			//account
			account = 0;
		}

		public override void Serialize(ByteOpWriter oper)
		{
			oper.WriteInt32(id);
			//
			//account
			oper.WriteInt64(account);
			//
		}

		public override void DeSerialize(ByteOpReader oper)
		{
			//
			//account
			account = oper.ReadInt64();
			//
		}
	}

	/// <summary>
	/// Request that carries an Int64 account followed by an Int32 smsCode.
	/// </summary>
	public class Prot_Req_ResetPWSMSCodeVerity : ProtocBase
	{
		//
		//account
		public Int64 account;
		//
		//smsCode
		public Int32 smsCode;
		//
		public static int id = ProtId.ResetPWSMSCodeVerity_Req;
		//
		public override int GetId
		{
			get { return id; }
		}

		public override void Reset()
		{
			//
			//account
			account = 0;
			//
			//smsCode
			smsCode = 0;
		}

		public override void Serialize(ByteOpWriter oper)
		{
			oper.WriteInt32(id);
			//
			//account
			oper.WriteInt64(account);
			//
			//smsCode
			oper.WriteInt32(smsCode);
			//
		}

		public override void DeSerialize(ByteOpReader oper)
		{
			//
			//account
			account = oper.ReadInt64();
			//
			//smsCode
			smsCode = oper.ReadInt32();
			//
		}
	}

	/// <summary>
	/// Request that carries an account string and a channel byte, the same layout as the
	/// account-validity request but under its own id.
	/// </summary>
	public class Prot_Req_DownLoadBaseData : ProtocBase
	{
		//
		//account
		public string account;
		//
		//channel
		public byte channel;
		//
		public static int id = ProtId.DownLoadBaseData_Req;
		//
		public override int GetId
		{
			get { return id; }
		}

		public override void Reset()
		{
			//
			//account
			account = "";
			//
			//channel
			channel = 0;
		}

		public override void Serialize(ByteOpWriter oper)
		{
			oper.WriteInt32(id);
			//
			//account
			oper.WriteString(account);
			//
			//channel
			oper.WriteByte(channel);
			//
		}

		public override void DeSerialize(ByteOpReader oper)
		{
			//
			//account
			account = oper.ReadString();
			//
			//channel
			channel = oper.ReadByte();
			//
		}
	}

	/// <summary>
	/// Request body order: userid, shopId as Int32, then a payChannel byte.
	/// </summary>
	public class Prot_Req_StartPay : ProtocBase
	{
		//
		//userid
		public Int64 userid;
		//
		//shopId
		public Int32 shopId;
		//
		//payChannel
		public byte payChannel;
		//
		public static int id = ProtId.StartPay_Req;
		//
		public override int GetId
		{
			get { return id; }
		}

		public override void Reset()
		{
			//
			//userid
			userid = 0;
			//
			//shopId
			shopId = 0;
			//
			//payChannel
			payChannel = 0;
		}

		public override void Serialize(ByteOpWriter oper)
		{
			oper.WriteInt32(id);
			//
			//userid
			oper.WriteInt64(userid);
			//
			//shopId
			oper.WriteInt32(shopId);
			//
			//payChannel
			oper.WriteByte(payChannel);
			//
		}

		public override void DeSerialize(ByteOpReader oper)
		{
			//
			//userid
			userid = oper.ReadInt64();
			//
			//shopId
			shopId = oper.ReadInt32();
			//
			//payChannel
			payChannel = oper.ReadByte();
			//
		}
	}

	/// <summary>
	/// Body-less request; only the id is sent.
	/// </summary>
	public class Prot_Req_TeachTips : ProtocBase
	{
		//
		public static int id = ProtId.TeachTips_Req;
		//
		public override int GetId
		{
			get { return id; }
		}

		public override void Reset()
		{
		}

		public override void Serialize(ByteOpWriter oper)
		{
			oper.WriteInt32(id);
		}

		public override void DeSerialize(ByteOpReader oper)
		{
		}
	}

	/// <summary>
	/// Upload request that carries account, channel, an upTypeFlag byte, a fixed UserData block,
	/// and three lists each prefixed by a one-byte count. Reset delegates to UserData.Reset and
	/// empties the lists in place instead of dropping them.
	/// </summary>
	public class Prot_Req_UpLoadBaseData : ProtocBase
	{
		//
		//account
		public string account;
		//
		//channel
		public byte channel;
		//
		//upTypeFlag
		public byte upTypeFlag;
		//
		//userData
		public UserData userData;
		//
		//plantList
		public List<PlantData> plantList;
		//
		//bgList
		public List<BgData> bgList;
		//
		//groundList
		public List<GroundData> groundList;
		//
		public static int id = ProtId.UpLoadBaseData_Req;
		//
		public override int GetId
		{
			get { return id; }
		}

		public override void Reset()
		{
			//
			//account
			account = "";
			//
			//channel
			channel = 0;
			//
			//upTypeFlag
			upTypeFlag = 0;
			//
			//userData
			if(userData != null)userData.Reset();
			//
			//plantList
			if(plantList != null)plantList.Clear();
			//
			//bgList
			if(bgList != null)bgList.Clear();
			//
			//groundList
			if(groundList != null)groundList.Clear();
		}

		public override void Serialize(ByteOpWriter oper)
		{
			oper.WriteInt32(id);
			//
			//account
			oper.WriteString(account);
			//
			//channel
			oper.WriteByte(channel);
			//
			//upTypeFlag
			oper.WriteByte(upTypeFlag);
			//
			//userData
			if(userData == null)userData = new UserData();
			// A null userData is first replaced by a new UserData and stored on the field, so a
			// default block is sent and the instance keeps it. These nine writes must match the
			// nine reads in DeSerialize.
			oper.WriteInt32(userData.coin);
			oper.WriteInt32(userData.exp);
			oper.WriteInt32(userData.exp_day);
			oper.WriteInt32(userData.exp_week);
			oper.WriteString(userData.userName);
			oper.WriteInt16(userData.dieTreeNum);
			oper.WriteInt16(userData.plantTreeSuccNum);
			oper.WriteInt32(userData.curBg);
			oper.WriteInt32(userData.curGround);
			//
			//plantList
			byte plantListCount = plantList != null? checked((byte)plantList.Count) : (byte)0;
			// Count byte for the plant list. A list of more than 255 entries throws here instead of
			// being cut short.
			oper.WriteByte(plantListCount);
			// The loop is bounded by the checked count, which has already thrown if the list held
			// more than 255 entries.
			for(int i = 0; i < plantListCount; i++)
			{
				PlantData data = plantList[i];
				// Each plant entry is an Int32 id followed by an Int16 num.
				oper.WriteInt32(data.id);
				oper.WriteInt16(data.num);
			}
			//
			//bgList
			byte bgListCount = bgList != null? checked((byte)bgList.Count) : (byte)0;
			// The bg list count throws past 255 in the same way as the plant list.
			oper.WriteByte(bgListCount);
			// Each bg entry is a single Int32 bgId.
			for(int i = 0; i < bgListCount; i++)
			{
				BgData data = bgList[i];
				oper.WriteInt32(data.bgId);
			}
			//
			//groundList
			byte groundListCount = groundList != null? checked((byte)groundList.Count) : (byte)0;
			// The ground list count throws past 255 in the same way.
			oper.WriteByte(groundListCount);
			// Each ground entry is a single Int32 groundId.
			for(int i = 0; i < groundListCount; i++)
			{
				GroundData data = groundList[i];
				oper.WriteInt32(data.groundId);
			}
			//
		}

		/// <summary>
		/// userData is always replaced by a new object, but each list is replaced only when its
		/// count is nonzero. A zero count leaves the earlier list, or null, in place.
		/// </summary>
		public override void DeSerialize(ByteOpReader oper)
		{
			//
			//account
			account = oper.ReadString();
			//
			//channel
			channel = oper.ReadByte();
			//
			//upTypeFlag
			upTypeFlag = oper.ReadByte();
			//
			//userData
			userData = new UserData();
			// The field order matches Serialize: four Int32 values, the name string, two Int16
			// values, then two Int32 values.
			userData.coin = oper.ReadInt32();
			userData.exp = oper.ReadInt32();
			userData.exp_day = oper.ReadInt32();
			userData.exp_week = oper.ReadInt32();
			userData.userName = oper.ReadString();
			userData.dieTreeNum = oper.ReadInt16();
			userData.plantTreeSuccNum = oper.ReadInt16();
			userData.curBg = oper.ReadInt32();
			userData.curGround = oper.ReadInt32();
			//
			//plantList
			byte plantListcount;
			plantListcount = oper.ReadByte();
			// For example, a count byte of 3 reads three id/num pairs, six reads in all, before
			// the bg count byte.
			if(plantListcount > 0)
			{
				plantList = new List<PlantData>();
				for(int i = 0; i < plantListcount; i++)
				{
					// A new PlantData is built for each entry, so the list never shares objects
					// with an earlier read.
					PlantData data = new PlantData();
					data.id = oper.ReadInt32();
					data.num = oper.ReadInt16();
					plantList.Add(data);
				}
			}
			//
			//bgList
			byte bgListcount;
			bgListcount = oper.ReadByte();
			if(bgListcount > 0)
			{
				bgList = new List<BgData>();
				for(int i = 0; i < bgListcount; i++)
				{
					BgData data = new BgData();
					data.bgId = oper.ReadInt32();
					bgList.Add(data);
				}
			}
			//
			//groundList
			byte groundListcount;
			groundListcount = oper.ReadByte();
			if(groundListcount > 0)
			{
				groundList = new List<GroundData>();
				for(int i = 0; i < groundListcount; i++)
				{
					GroundData data = new GroundData();
					data.groundId = oper.ReadInt32();
					groundList.Add(data);
				}
			}
			//
		}
	}

	/// <summary>
	/// Payment-result request: userId, orderId, ticketId, and a bool sent as one byte. Reset sets
	/// rest to true, not false.
	/// </summary>
	public class Prot_Req_UpPayRest : ProtocBase
	{
		//
		//userId
		public Int64 userId;
		//
		//orderId
		public string orderId;
		//
		//ticketId
		public string ticketId;
		//
		//rest
		public bool rest;
		//
		public static int id = ProtId.UpPayRest_Req;
		//
		public override int GetId
		{
			get { return id; }
		}

		public override void Reset()
		{
			//
			//userId
			userId = 0;
			//
			//orderId
			orderId = "";
			//
			//ticketId
			ticketId = "";
			//
			//rest
			rest = true;
		}

		/// <summary>
		/// The bool goes out as exactly 1 for true and 0 for false.
		/// </summary>
		public override void Serialize(ByteOpWriter oper)
		{
			oper.WriteInt32(id);
			//
			//userId
			oper.WriteInt64(userId);
			//
			//orderId
			oper.WriteString(orderId);
			//
			//ticketId
			oper.WriteString(ticketId);
			//
			//rest
			oper.WriteByte(rest ? (byte)1 : (byte)0);
			//
		}

		/// <summary>
		/// rest is true only when the byte equals 1. Any other value, such as 2, reads as false.
		/// </summary>
		public override void DeSerialize(ByteOpReader oper)
		{
			//
			//userId
			userId = oper.ReadInt64();
			//
			//orderId
			orderId = oper.ReadString();
			//
			//ticketId
			ticketId = oper.ReadString();
			//
			//rest
			rest = oper.ReadByte() == 1;
			//
		}
	}

	public class Prot_Req_UseBuffCoin : ProtocBase
	{
		//
		//userId
		public Int64 userId;
		//
		//deviceId
		public string deviceId;
		//
		public static int id = ProtId.UseBuffCoin_Req;
		//
		public override int GetId
		{
			get { return id; }
		}

		public override void Reset()
		{
			//
			//userId
			userId = 0;
			//
			//deviceId
			deviceId = "";
		}

		public override void Serialize(ByteOpWriter oper)
		{
			oper.WriteInt32(id);
			//
			//userId
			oper.WriteInt64(userId);
			//
			//deviceId
			oper.WriteString(deviceId);
			//
		}

		public override void DeSerialize(ByteOpReader oper)
		{
			//
			//userId
			userId = oper.ReadInt64();
			//
			//deviceId
			deviceId = oper.ReadString();
			//
		}
	}

	/// <summary>
	/// Request that carries a version string and a verifyType byte.
	/// </summary>
	public class Prot_Req_VersonVerification : ProtocBase
	{
		//
		//version
		public string version;
		//
		//verifyType
		public byte verifyType;
		//
		public static int id = ProtId.VersionVerifition_Req;
		//
		public override int GetId
		{
			get { return id; }
		}

		public override void Reset()
		{
			//
			//version
			version = "";
			//
			//verifyType
			verifyType = 0;
		}

		public override void Serialize(ByteOpWriter oper)
		{
			oper.WriteInt32(id);
			//
			//version
			oper.WriteString(version);
			//
			//verifyType
			oper.WriteByte(verifyType);
			//
		}

		public override void DeSerialize(ByteOpReader oper)
		{
			//
			//version
			version = oper.ReadString();
			//
			//verifyType
			verifyType = oper.ReadByte();
			//
		}
	}

	/// <summary>
	/// Request that carries userId, orderId and ticketId in that order, the same as the
	/// payment-result request without the trailing bool.
	/// </summary>
	public class Prot_Req_WillPay : ProtocBase
	{
		//
		//userId
		public Int64 userId;
		//
		//orderId
		public string orderId;
		//
		//ticketId
		public string ticketId;
		//
		public static int id = ProtId.WillPay_Req;
		//
		public override int GetId
		{
			get { return id; }
		}

		public override void Reset()
		{
			//
			//userId
			userId = 0;
			//
			//orderId
			orderId = "";
			//
			//ticketId
			ticketId = "";
		}

		public override void Serialize(ByteOpWriter oper)
		{
			oper.WriteInt32(id);
			//
			//userId
			oper.WriteInt64(userId);
			//
			//orderId
			oper.WriteString(orderId);
			//
			//ticketId
			oper.WriteString(ticketId);
			//
		}

		public override void DeSerialize(ByteOpReader oper)
		{
			//
			//userId
			userId = oper.ReadInt64();
			//
			//orderId
			orderId = oper.ReadString();
			//
			//ticketId
			ticketId = oper.ReadString();
			//
		}
	}

	/// <summary>
	/// Request for world-rank data that carries only the Int64 userid; the matching reply is the
	/// class at the top.
	/// </summary>
	public class Prot_Req_WorldRankData : ProtocBase
	{
		//
		//userid
		public Int64 userid;
		//
		public static int id = ProtId.WorldRankData_Req;
		//
		public override int GetId
		{
			get { return id; }
		}

		public override void Reset()
		{
			//
			//userid
			userid = 0;
		}

		public override void Serialize(ByteOpWriter oper)
		{
			oper.WriteInt32(id);
			//
			//userid
			oper.WriteInt64(userid);
			//
		}

		public override void DeSerialize(ByteOpReader oper)
		{
			//
			//userid
			userid = oper.ReadInt64();
			//
		}
	}

	/// <summary>
	/// Event that carries an Int64 userid followed by a url string; Reset sets url to string.Empty.
	/// </summary>
	public class Prot_CEvent_ChangeHeadIconURL : ProtocBase
	{
		//
		//userid
		public Int64 userid;
		//
		//url
		public string url;
		//
		public static int id = ProtId.ChangeHeadIconURL_CEvent;
		//
		public override int GetId
		{
			get { return id; }
		}

		public override void Reset()
		{
			//
			//userid
			userid = 0;
			//
			//url
			url = string.Empty;
		}

		public override void Serialize(ByteOpWriter oper)
		{
			oper.WriteInt32(id);
			//
			//userid
			oper.WriteInt64(userid);
			//
			//url
			oper.WriteString(url);
			//
		}

		public override void DeSerialize(ByteOpReader oper)
		{
			//
			//userid
			userid = oper.ReadInt64();
			//
			//url
			url = oper.ReadString();
			//
		}
	}

	/// <summary>
	/// Body-less event: Serialize writes only the id, and DeSerialize and Reset do nothing.
	/// </summary>
	public class Prot_CEvent_Disconnect : ProtocBase
	{
		//
		public static int id = ProtId.Disconnect_CEvent;
		//
		public override int GetId
		{
			get { return id; }
		}

		public override void Serialize(ByteOpWriter oper)
		{
			oper.WriteInt32(id);
		}

		public override void DeSerialize(ByteOpReader oper)
		{
		}

		public override void Reset()
		{
		}
	}

	/// <summary>
	/// Body-less event: Serialize writes only the id, so it is the smallest message in the
	/// protocol.
	/// </summary>
	public class Prot_CEvent_Heartbeat : ProtocBase
	{
		//
		public static int id = ProtId.HeartBeat_CEvent;
		//
		public override int GetId
		{
			get { return id; }
		}

		public override void Serialize(ByteOpWriter oper)
		{
			oper.WriteInt32(id);
		}

		public override void DeSerialize(ByteOpReader oper)
		{
		}

		public override void Reset()
		{
		}
	}

}
