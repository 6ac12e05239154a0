/*
 * Defines the binary reply messages. Each class pairs a static message id taken from ProtId with a
 * fixed field order that ByteOpWriter and ByteOpReader walk through. Serialize writes the 32-bit
 * id and then the fields. DeSerialize starts at the first field, so the dispatching code must read
 * the id, pick the class and pass in a reader positioned just after the id. Lists travel as a
 * one-byte count followed by their entries, and the single boolean travels as one byte. Reset
 * returns an instance to zeros, empty strings and cleared lists so it can be filled again.
 */
using System.Collections.Generic;
using tortaVio.ByteOp;
using Protoc.Define;


namespace Protoc  
{ 
using Protoc.Model;

/// <summary>
/// Base for every message: Serialize writes the message id first, then the fields;
/// DeSerialize reads only the fields, so the caller must already have read the id and chosen the
/// class.
/// </summary>
public abstract class ProtocBase
{

  /// <summary>
  /// Subclasses declare their own static id, which hides this field rather than overriding it.
  /// Through a ProtocBase reference, only the virtual GetId reaches the subclass value.
  /// </summary>
  public static int id;
  /// <summary>
  /// Virtual so each message class can return its own static id. This base version returns the base
  /// field.
  /// </summary>
  public virtual int GetId
  {
    get { return id; }
  }

  /// <summary>
  /// Implementations must write in exactly the order the matching DeSerialize reads. The stream
  /// carries no field names or lengths, only list counts, so a mismatch shifts every later field.
  /// </summary>
  public abstract void Serialize(ByteOpWriter oper);
  /// <summary>
  /// Receives a reader already past the 32-bit id and reads only the body fields.
  /// </summary>
  public abstract void DeSerialize(ByteOpReader oper); 
  /// <summary>
  /// Clears an instance for reuse. List fields are emptied rather than set to null, so a later
  /// DeSerialize that reads a zero count leaves them as empty lists.
  /// </summary>
  public abstract void Reset(); 
  
}

public class Prot_Reply_DefaultWhiteList : ProtocBase
{
/// <summary>
/// Initialized from ProtId when the class is first used. Because it is a public static field,
/// assigning it changes the id written by every instance of this class.
/// </summary>
public static int id = ProtId.DefaultWhiteList_Reply;
public override int GetId
{
  get { return id; }
}
public List<string> defalutWhiteList;//默认白名单
public int whiteListNumLimit;//总共允许添加的白名单数量（包含已经添加的和默认白名单）。
public override void Reset()
{
  if (defalutWhiteList != null)
    defalutWhiteList.Clear(); 
  this.whiteListNumLimit = 0;
}
public override void Serialize(ByteOpWriter oper)
{
  oper.WriteInt32(id);
  // The count is cast to byte without a check, so only its low 8 bits are sent. A list of 300
  // strings is written as count 44, and only its first 44 strings follow, which keeps the stream
  // consistent with what the reader consumes. A null list is sent as count 0.
  byte defalutWhiteList_count = (byte)(defalutWhiteList != null ? defalutWhiteList.Count : 0); oper.WriteByte(defalutWhiteList_count); for (int i = 0; i < defalutWhiteList_count; i++)
  {
    oper.WriteString(defalutWhiteList[i]);
  }  oper.WriteInt32(this.whiteListNumLimit);
}
public override void DeSerialize(ByteOpReader oper)
{
  // A count of 0 leaves defalutWhiteList as it was, either null or a list from an earlier use. A
  // positive count replaces it with a new list. The limit is read after the strings, matching the
  // write order.
  byte defalutWhiteList_count = oper.ReadByte(); if (defalutWhiteList_count > 0)
  {
    defalutWhiteList = new List<string>();
    for (int i = 0; i < defalutWhiteList_count; i++)
    {
      defalutWhiteList.Add(oper.ReadString());
    }
  }  this.whiteListNumLimit = oper.ReadInt32();
}
}
/// <summary>
/// A reply with no body: Serialize writes only the id and DeSerialize reads nothing.
/// </summary>
public class Prot_Reply_BugCollect : ProtocBase
{
public static int id = ProtId.BugCollect_Reply;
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
/// Fields go out in declaration order: tag, coin, activityIndex as one byte, treeId, treeIndex, and
/// time as a 64-bit value.
/// </summary>
public class Prot_Reply_BuyRealTree : ProtocBase
{
public static int id = ProtId.BuyRealTree_Reply;
public override int GetId
{
  get { return id; }
}
public int tag;//标志码，与client端做同步。
public int coin;//新的瓦奇币数量
public byte activityIndex;//活动序号。与RealTreeSellData数据中的索引对应。
public int treeId;//树木编号
public int treeIndex;//树木序列号id
public long time;//成功种植树时的时间
public override void Reset()
{
  this.tag = 0;
  this.coin = 0;
  this.activityIndex = 0;
  this.treeId = 0;
  this.treeIndex = 0;
  this.time = 0;
}
public override void Serialize(ByteOpWriter oper)
{
  oper.WriteInt32(id);
  oper.WriteInt32(this.tag);
  oper.WriteInt32(this.coin);
  oper.WriteByte(this.activityIndex);
  oper.WriteInt32(this.treeId);
  oper.WriteInt32(this.treeIndex);
  oper.WriteInt64(this.time);
}
public override void DeSerialize(ByteOpReader oper)
{
  // Reads back in the same order Serialize wrote, so activityIndex is the only single-byte read
  // between the 32-bit values.
  this.tag = oper.ReadInt32();  this.coin = oper.ReadInt32();  this.activityIndex = oper.ReadByte();  this.treeId = oper.ReadInt32();  this.treeIndex = oper.ReadInt32();  this.time = oper.ReadInt64();
}
}
/// <summary>
/// The body is a single 32-bit restNum.
/// </summary>
public class Prot_Reply_FansNum : ProtocBase
{
public static int id = ProtId.FansNum_Reply;
public override int GetId
{
  get { return id; }
}
public int restNum;
public override void Reset()
{
  this.restNum = 0;
}
public override void Serialize(ByteOpWriter oper)
{
  oper.WriteInt32(id);
  oper.WriteInt32(this.restNum);
}
public override void DeSerialize(ByteOpReader oper)
{
  this.restNum = oper.ReadInt32();
}
}
/// <summary>
/// The body is buffId, the actContext string, then the goods id and count.
/// </summary>
public class Prot_Reply_ForestBuffActivityInfo : ProtocBase
{
public static int id = ProtId.ForestBuffActivityInfo_Reply;
public override int GetId
{
  get { return id; }
}
public int buffId;
public string actContext;
public int awardGoodsId;
public int awardGoodsNum;
public override void Reset()
{
  this.buffId = 0;
  // Reset uses an empty string rather than null, so a reset instance still has a string to write.
  this.actContext = "";
  this.awardGoodsId = 0;
  this.awardGoodsNum = 0;
}
public override void Serialize(ByteOpWriter oper)
{
  oper.WriteInt32(id);
  oper.WriteInt32(this.buffId);
  oper.WriteString(this.actContext);
  oper.WriteInt32(this.awardGoodsId);
  oper.WriteInt32(this.awardGoodsNum);
}
public override void DeSerialize(ByteOpReader oper)
{
  this.buffId = oper.ReadInt32();  this.actContext = oper.ReadString();  this.awardGoodsId = oper.ReadInt32();  this.awardGoodsNum = oper.ReadInt32();
}
}
/// <summary>
/// The body is three 32-bit values in the order tag, buffCoin, addtionCoin.
/// </summary>
public class Prot_Reply_ForestBuffAddition : ProtocBase
{
public static int id = ProtId.ForestBuffAddition_Reply;
public override int GetId
{
  get { return id; }
}
public int tag; //标志码， 与client端做同步控制
public int buffCoin; //清空buff所需要的瓦奇币
public int addtionCoin; //清除buff之后获得的瓦奇币
public override void Reset()
{
  tag = 0;
  buffCoin = 0;
  addtionCoin = 0;
}
public override void Serialize(ByteOpWriter oper)
{
  oper.WriteInt32(id);
  oper.WriteInt32(tag);
  oper.WriteInt32(buffCoin);
  oper.WriteInt32(addtionCoin);
}
public override void DeSerialize(ByteOpReader oper)
{
  tag = oper.ReadInt32();  buffCoin = oper.ReadInt32();  addtionCoin = oper.ReadInt32();
}
}
public class Prot_Reply_ForestBuffStateData : ProtocBase
{
public static int id = ProtId.ForestBuffStateData_Reply;
public override int GetId
{
  get { return id; }
}
public bool openState;
public long outTime;
public override void Reset()
{
  this.openState = false;
  this.outTime = 0;
}
public override void Serialize(ByteOpWriter oper)
{
  oper.WriteInt32(id);
  // openState is encoded as byte 1 for true and 0 for false, ahead of the 64-bit outTime.
  oper.WriteByte((byte)(this.openState ? 1 : 0));
  oper.WriteInt64(this.outTime);
}
public override void DeSerialize(ByteOpReader oper)
{
  // Any byte other than 1 decodes as false, so a byte of 2 reads back as false.
  this.openState = oper.ReadByte() == 1;  this.outTime = oper.ReadInt64();
}
}
/// <summary>
/// Both fields are single bytes, so rest can only carry values from 0 to 255.
/// </summary>
public class Prot_Reply_ForestMapEditUseInfo : ProtocBase
{
public static int id = ProtId.ForestMapEditUseInfo_Reply;
public override int GetId
{
  get { return id; }
}
public byte editType;//地图编辑的格式 request的echo
public byte rest;//剩余编辑次数
public override void Reset()
{
  this.editType = 0;
  this.rest = 0;
}
public override void Serialize(ByteOpWriter oper)
{
  oper.WriteInt32(id);
  oper.WriteByte(this.editType);
  oper.WriteByte(this.rest);
}
public override void DeSerialize(ByteOpReader oper)
{
  this.editType = oper.ReadByte();  this.rest = oper.ReadByte();
}
}
/// <summary>
/// The body is a 32-bit tag followed by a one-byte op.
/// </summary>
public class Prot_Reply_FriendOp : ProtocBase
{
public static int id = ProtId.FriendOp_Reply;
public override int GetId
{
  get { return id; }
}
public int tag;
public byte op;
public override void Reset()
{
  this.tag = 0;
  this.op = 0;
}
public override void Serialize(ByteOpWriter oper)
{
  oper.WriteInt32(id);
  oper.WriteInt32(this.tag);
  oper.WriteByte(this.op);
}
public override void DeSerialize(ByteOpReader oper)
{
  this.tag = oper.ReadInt32();  this.op = oper.ReadByte();
}
}
public class Prot_Reply_FriendListData : ProtocBase
{
public static int id = ProtId.FriendListData_Reply;
public override int GetId
{
  get { return id; }
}
public List<FriendData> dataList;
public override void Reset()
{
  if (dataList != null)
    dataList.Clear(); 
}
public override void Serialize(ByteOpWriter oper)
{
  oper.WriteInt32(id);
  // Each FriendData is flattened inline as twelve values. The count uses the same unchecked byte
  // cast, so only the entries it covers are written.
  byte dataList_count = (byte)(dataList != null ? dataList.Count : 0); oper.WriteByte(dataList_count); for (int i = 0; i < dataList_count; i++)
  {
    // Order per entry: userid (64-bit), headIconURL, coin, exp, exp_day, exp_day_noWhiteList,
    // userName, then the 16-bit plantTreeNum and plantTreeSuccNum, curBg, curGrund, and the 16-bit
    // rank.
    FriendData sub = dataList[i];oper.WriteInt64(sub.userid);
    oper.WriteString(sub.headIconURL);
    oper.WriteInt32(sub.coin);
    oper.WriteInt32(sub.exp);
    oper.WriteInt32(sub.exp_day);
    oper.WriteInt32(sub.exp_day_noWhiteList);
    oper.WriteString(sub.userName);
    oper.WriteInt16(sub.plantTreeNum);
    oper.WriteInt16(sub.plantTreeSuccNum);
    oper.WriteInt32(sub.curBg);
    oper.WriteInt32(sub.curGrund);
    oper.WriteInt16(sub.rank);
  }}
public override void DeSerialize(ByteOpReader oper)
{
  // A zero count keeps the previous dataList, or null. Otherwise a new list is built.
  byte dataList_count = oper.ReadByte(); if (dataList_count > 0)
  {
    dataList = new List<FriendData>();
    for (int i = 0; i < dataList_count; i++)
    {
      // Object initializer assignments run in textual order, so the reads happen in the same
      // sequence the writer used.
      dataList.Add(new FriendData(){userid = oper.ReadInt64(),  headIconURL = oper.ReadString(),  coin = oper.ReadInt32(),  exp = oper.ReadInt32(),  exp_day = oper.ReadInt32(),  exp_day_noWhiteList = oper.ReadInt32(),  userName = oper.ReadString(),  plantTreeNum = oper.ReadInt16(),  plantTreeSuccNum = oper.ReadInt16(),  curBg = oper.ReadInt32(),  curGrund = oper.ReadInt32(),  rank = oper.ReadInt16()});
    }
  }
}
}
public class Prot_Reply_GetInviteAward : ProtocBase
{
public static int id = ProtId.GetInviteAward_Reply;
public override int GetId
{
  get { return id; }
}
public int tag;
public string targetAccount;
public override void Reset()
{
  this.tag = 0;
  this.targetAccount = "";
}
public override void Serialize(ByteOpWriter oper)
{
  oper.WriteInt32(id);
  // A null targetAccount is replaced with an empty string before writing, and the replacement
  // stays on this instance afterwards.
  oper.WriteInt32(this.tag);  if (this.targetAccount == null)
    this.targetAccount = "";
  oper.WriteString(this.targetAccount);
}
public override void DeSerialize(ByteOpReader oper)
{
  this.tag = oper.ReadInt32();  this.targetAccount = oper.ReadString();
}
}
/// <summary>
/// coinNum is declared first, but tag is written first. The reader follows the write order.
/// </summary>
public class Prot_Reply_GetShareAward : ProtocBase
{
public static int id = ProtId.GetShareAward_Reply;
public override int GetId
{
  get { return id; }
}
public int coinNum;
public int tag; //标志码，与client保持同步
public override void Reset()
{
  this.coinNum = 0;
  tag = 0;
}
public override void Serialize(ByteOpWriter oper)
{
  oper.WriteInt32(id);
  oper.WriteInt32(tag);
  oper.WriteInt32(this.coinNum);
}
public override void DeSerialize(ByteOpReader oper)
{
  tag = oper.ReadInt32();  this.coinNum = oper.ReadInt32();
}
}
/// <summary>
/// The body is five 32-bit values in declaration order.
/// </summary>
public class Prot_Reply_InviteAwardInfo : ProtocBase
{
public static int id = ProtId.InviteAwardInfo_Reply;
public override int GetId
{
  get { return id; }
}
public int coinNum;
public int specialAwardGoodsId;
public int specialAwardGoodsNum;
public int specialAwardTime;
public int curSuccTimes;
public override void Reset()
{
  this.coinNum = 0;
  this.specialAwardGoodsId = 0;
  this.specialAwardGoodsNum = 0;
  this.specialAwardTime = 0;
  this.curSuccTimes = 0;
}
public override void Serialize(ByteOpWriter oper)
{
  oper.WriteInt32(id);
  oper.WriteInt32(this.coinNum);
  oper.WriteInt32(this.specialAwardGoodsId);
  oper.WriteInt32(this.specialAwardGoodsNum);
  oper.WriteInt32(this.specialAwardTime);
  oper.WriteInt32(this.curSuccTimes);
}
public override void DeSerialize(ByteOpReader oper)
{
  this.coinNum = oper.ReadInt32();  this.specialAwardGoodsId = oper.ReadInt32();  this.specialAwardGoodsNum = oper.ReadInt32();  this.specialAwardTime = oper.ReadInt32();  this.curSuccTimes = oper.ReadInt32();
}
}
/// <summary>
/// The body is a single 32-bit tag.
/// </summary>
public class Prot_Reply_InviteRegister : ProtocBase
{
public static int id = ProtId.InviteRegister_Reply;
public override int GetId
{
  get { return id; }
}
public int tag;//标志码，需要与client端做一次同步操作。
public override void Reset()
{
  this.tag = 0;
}
public override void Serialize(ByteOpWriter oper)
{
  oper.WriteInt32(id);
  oper.WriteInt32(this.tag);
}
public override void DeSerialize(ByteOpReader oper)
{
  this.tag = oper.ReadInt32();
}
}
public class Prot_Reply_InviteSuccList : ProtocBase
{
public static int id = ProtId.InviteSuccList_Reply;
public override int GetId
{
  get { return id; }
}
public List<Protoc.Model.UserData> targets;
public override void Reset()
{
  if (targets != null)
    targets.Clear(); 
}
public override void Serialize(ByteOpWriter oper)
{
  oper.WriteInt32(id);
  // Each entry contributes userid as 64 bits, then the account and userName strings.
  byte targets_count = (byte)(targets != null ? targets.Count : 0); oper.WriteByte(targets_count); for (int i = 0; i < targets_count; i++)
  {
    Protoc.Model.UserData sub = targets[i];oper.WriteInt64(sub.userid);
    oper.WriteString(sub.account);
    oper.WriteString(sub.userName);
  }}
public override void DeSerialize(ByteOpReader oper)
{
  // A zero count leaves targets unchanged. A positive count builds a fresh list of new UserData
  // objects.
  byte targets_count = oper.ReadByte(); if (targets_count > 0)
  {
    targets = new List<Protoc.Model.UserData>();
    for (int i = 0; i < targets_count; i++)
    {
      targets.Add(new Protoc.Model.UserData(){userid = oper.ReadInt64(),  account = oper.ReadString(),  userName = oper.ReadString()});
    }
  }
}
}
/// <summary>
/// The body is a single 32-bit tag.
/// </summary>
public class Prot_Reply_Logout : ProtocBase
{
public static int id = ProtId.Logout_Reply;
public override int GetId
{
  get { return id; }
}
public int tag;
public override void Reset()
{
  this.tag = 0;
}
public override void Serialize(ByteOpWriter oper)
{
  oper.WriteInt32(id);
  oper.WriteInt32(this.tag);
}
public override void DeSerialize(ByteOpReader oper)
{
  this.tag = oper.ReadInt32();
}
}
public class Prot_Reply_DayPlantData : ProtocBase
{
public static int id = ProtId.DayPlantData_Reply;
public override int GetId
{
  get { return id; }
}
public long userid;//玩家編號
public List<PlantTreeInfo> plantData;//種樹數據
public override void Reset()
{
  // userid is zeroed and the list is emptied but kept.
  this.userid = 0;  if (plantData != null)
    plantData.Clear(); 
}
public override void Serialize(ByteOpWriter oper)
{
  oper.WriteInt32(id);
  oper.WriteInt64(this.userid);
  // The 64-bit userid precedes the count. Each entry is plantId, pos, and a one-byte state.
  byte plantData_count = (byte)(plantData != null ? plantData.Count : 0); oper.WriteByte(plantData_count); for (int i = 0; i < plantData_count; i++)
  {
    PlantTreeInfo sub = plantData[i];oper.WriteInt32(sub.plantId);
    oper.WriteInt32(sub.pos);
    oper.WriteByte(sub.state);
  }}
public override void DeSerialize(ByteOpReader oper)
{
  // userid is read before the count, mirroring Serialize. A zero count leaves plantData as it was.
  this.userid = oper.ReadInt64();  byte plantData_count = oper.ReadByte(); if (plantData_count > 0)
  {
    plantData = new List<PlantTreeInfo>();
    for (int i = 0; i < plantData_count; i++)
    {
      plantData.Add(new PlantTreeInfo(){plantId = oper.ReadInt32(),  pos = oper.ReadInt32(),  state = oper.ReadByte()});
    }
  }
}
}
/// <summary>
/// The body is three 64-bit values in the order maxAccountNum, maxOnLineNum, maxSales.
/// </summary>
public class Prot_Reply_OPM_CurAllMaxData : ProtocBase
{
public static int id = ProtId.CurAllMaxData_OPM_Reply;
public override int GetId
{
  get { return id; }
}
public long maxAccountNum;
public long maxOnLineNum;
public long maxSales;
public override void Reset()
{
  this.maxAccountNum = 0;
  this.maxOnLineNum = 0;
  this.maxSales = 0;
}
public override void Serialize(ByteOpWriter oper)
{
  oper.WriteInt32(id);
  oper.WriteInt64(maxAccountNum);
  oper.WriteInt64(maxOnLineNum);
  oper.WriteInt64(maxSales);
}
public override void DeSerialize(ByteOpReader oper)
{
  maxAccountNum = oper.ReadInt64();  maxOnLineNum = oper.ReadInt64();  maxSales = oper.ReadInt64();
}
}
public class Prot_Reply_RealTreeSellList : ProtocBase
{
public static int id = ProtId.RealTreeSellList_Reply;
public override int GetId
{
  get { return id; }
}
public int actIndex;//标志码，与client做同步
public List<RealTreeSellData> list;//当前可选的树木数量
public override void Reset()
{
  this.actIndex = 0;  if (list != null)
    list.Clear(); 
}
public override void Serialize(ByteOpWriter oper)
{
  oper.WriteInt32(id);
  oper.WriteInt32(this.actIndex);
  // The 32-bit actIndex comes before the count, and each entry is written as activityIndex then
  // plantId.
  byte list_count = (byte)(list != null ? list.Count : 0); oper.WriteByte(list_count); for (int i = 0; i < list_count; i++)
  {
    oper.WriteInt32(list[i].activityIndex);
    oper.WriteInt32(list[i].plantId);
  }}
public override void DeSerialize(ByteOpReader oper)
{
  // actIndex is read first. A zero count leaves list unchanged, and a positive count builds a new
  // list.
  this.actIndex = oper.ReadInt32();  byte list_count = oper.ReadByte(); if (list_count > 0)
  {
    list = new List<RealTreeSellData>();
    for (int i = 0; i < list_count; i++)
    {
      list.Add(new RealTreeSellData(){activityIndex = oper.ReadInt32(),  plantId = oper.ReadInt32()});
    }
  }
}
}
/// <summary>
/// The body is a 32-bit tag followed by a 64-bit userId.
/// </summary>
public class Prot_Reply_RegisterAccount : ProtocBase
{
public static int id = ProtId.RegisterAccount_Reply;
public override int GetId
{
  get { return id; }
}
public int tag;
public long userId;
public override void Reset()
{
  this.tag = 0;
  this.userId = 0;
}
public override void Serialize(ByteOpWriter oper)
{
  oper.WriteInt32(id);
  oper.WriteInt32(this.tag);
  oper.WriteInt64(this.userId);
}
public override void DeSerialize(ByteOpReader oper)
{
  this.tag = oper.ReadInt32();  this.userId = oper.ReadInt64();
}
}
/// <summary>
/// The body is a single 32-bit tag.
/// </summary>
public class Prot_Reply_ResetPW : ProtocBase
{
public static int id = ProtId.ResetPW_Reply;
public override int GetId
{
  get { return id; }
}
public int tag;
public override void Reset()
{
  this.tag = 0;
}
public override void Serialize(ByteOpWriter oper)
{
  oper.WriteInt32(id);
  oper.WriteInt32(this.tag);
}
public override void DeSerialize(ByteOpReader oper)
{
  this.tag = oper.ReadInt32();
}
}
/// <summary>
/// The body is a 32-bit tag then a 32-bit outTime. This outTime is 32 bits, unlike the 64-bit
/// outTime in Prot_Reply_ForestBuffStateData.
/// </summary>
public class Prot_Reply_ResetPWSMSCode : ProtocBase
{
public static int id = ProtId.ResetPWSMSCode_Reply;
public override int GetId
{
  get { return id; }
}
public int tag;
public int outTime;
public override void Reset()
{
  this.tag = 0;
  this.outTime = 0;
}
public override void Serialize(ByteOpWriter oper)
{
  oper.WriteInt32(id);
  oper.WriteInt32(this.tag);
  oper.WriteInt32(this.outTime);
}
public override void DeSerialize(ByteOpReader oper)
{
  this.tag = oper.ReadInt32();  this.outTime = oper.ReadInt32();
}
}
/// <summary>
/// The body is a single 32-bit tag.
/// </summary>
public class Prot_Reply_ResetPWSMSCodeVerity : ProtocBase
{
public static int id = ProtId.ResetPWSMSCodeVerity_Reply;
public override int GetId
{
  get { return id; }
}
public int tag;
public override void Reset()
{
  this.tag = 0;
}
public override void Serialize(ByteOpWriter oper)
{
  oper.WriteInt32(id);
  oper.WriteInt32(this.tag);
}
public override void DeSerialize(ByteOpReader oper)
{
  this.tag = oper.ReadInt32();
}
}
/// <summary>
/// The body holds a tag, a flattened UserData, then three counted lists of plants, backgrounds and
/// grounds, in that order.
/// </summary>
public class Prot_Reply_DownLoadBaseData : ProtocBase
{
public static int id = ProtId.DownLoadBaseData_Reply;
public override int GetId
{
  get { return id; }
}
public int tag;
public UserData userData;
public List<PlantData> plantList;
public List<BgData> bgList;
public List<GroundData> groundList;
public override void Reset()
{
  // Reset keeps the same UserData object and calls its Reset. DeSerialize, by contrast, always
  // replaces it.
  this.tag = 0;  if (this.userData != null)
    this.userData.Reset();  if (plantList != null)
    plantList.Clear(); 
  if (bgList != null)
    bgList.Clear(); 
  if (groundList != null)
    groundList.Clear(); 
}
public override void Serialize(ByteOpWriter oper)
{
  oper.WriteInt32(id);
  // With no userData, a fresh UserData is created and stored on this instance, so its default
  // values are what get written.
  oper.WriteInt32(this.tag);  if (this.userData == null)
    this.userData = new UserData();
  oper.WriteInt32(this.userData.coin);
  oper.WriteInt32(this.userData.exp);
  oper.WriteInt32(this.userData.exp_day);
  oper.WriteInt32(this.userData.exp_week);
  oper.WriteString(this.userData.userName);
  oper.WriteInt16(this.userData.dieTreeNum);
  oper.WriteInt16(this.userData.plantTreeSuccNum);
  oper.WriteInt32(this.userData.curBg);
  oper.WriteInt32(this.userData.curGround);
  // Unlike the other list counts here, this one uses a checked cast.
  oper.WriteInt16(this.userData.funs);  byte list_count = plantList != null ? checked((byte)plantList.Count) : (byte)0; oper.WriteByte(list_count); for (int i = 0; i < list_count; i++)
  {
    // Each plant is its 32-bit id followed by a 16-bit num.
    PlantData plant = plantList[i];oper.WriteInt32(plant.id);
    oper.WriteInt16(plant.num);
  }
  // The same byte variable is reused for all three counts; a list of more than 255 entries
  // throws, and a null list is sent as zero.
  list_count = bgList != null ? checked((byte)bgList.Count) : (byte)0; oper.WriteByte(list_count); for (int i = 0; i < list_count; i++)
  {
    // Each background is its 32-bit bgId only.
    BgData bg = bgList[i];oper.WriteInt32(bg.bgId);
  }
  list_count = groundList != null ? checked((byte)groundList.Count) : (byte)0; oper.WriteByte(list_count); for (int i = 0; i < list_count; i++)
  {
    // Each ground is its 32-bit groundId only.
    GroundData ground = groundList[i];oper.WriteInt32(ground.groundId);
  }}
public override void DeSerialize(ByteOpReader oper)
{
  // userData is replaced with a new object before its fields are read, so any object held from a
  // previous message is not modified.
  this.tag = oper.ReadInt32();  this.userData = new UserData();

  // The ten user fields are read in the exact order Serialize wrote them. Each list then follows
  // with its own count, and a zero count leaves that list field as it was.
  this.userData.coin = oper.ReadInt32();  this.userData.exp = oper.ReadInt32();  this.userData.exp_day = oper.ReadInt32();  this.userData.exp_week = oper.ReadInt32();  this.userData.userName = oper.ReadString();  this.userData.dieTreeNum = oper.ReadInt16();  this.userData.plantTreeSuccNum = oper.ReadInt16();  this.userData.curBg = oper.ReadInt32();  this.userData.curGround = oper.ReadInt32();  this.userData.funs = oper.ReadInt16();  byte list_count = oper.ReadByte();   if (list_count > 0)
  {
    plantList = new List<PlantData>();
    for (int i = 0; i < list_count; i++)
    {
      PlantData plant = new PlantData();
      plant.id = oper.ReadInt32();
      plant.num = oper.ReadInt16();
      plantList.Add(plant);
    }
  }  list_count = oper.ReadByte();   if (list_count > 0)
  {
    bgList = new List<BgData>();
    for (int i = 0; i < list_count; i++)
    {
      BgData bg = new BgData();
      bg.bgId = oper.ReadInt32();
      bgList.Add(bg);
    }
  }  list_count = oper.ReadByte();   if (list_count > 0)
  {
    groundList = new List<GroundData>();
    for (int i = 0; i < list_count; i++)
    {
      GroundData ground = new GroundData();
      ground.groundId = oper.ReadInt32();
      groundList.Add(ground);
    }
  }
}
}
public class Prot_Reply_StartPay : ProtocBase
{
public static int id = ProtId.StartPay_Reply;
public override int GetId
{
  get { return id; }
}
public int tag;
public string orderId;
public int shopId;
public int sum;
public byte payChannel;
public override void Reset()
{
  // orderId is reset to an empty string rather than null.
  this.tag = 0;  this.orderId = "";
  this.shopId = 0;
  this.sum = 0;
  this.payChannel = 0;
}
public override void Serialize(ByteOpWriter oper)
{
  oper.WriteInt32(id);
  oper.WriteInt32(this.tag);
  // orderId sits between tag and shopId, and the one-byte payChannel comes last.
  oper.WriteString(this.orderId);
  oper.WriteInt32(this.shopId);
  oper.WriteInt32(this.sum);
  oper.WriteByte(this.payChannel);
}
public override void DeSerialize(ByteOpReader oper)
{
  this.tag = oper.ReadInt32();  this.orderId = oper.ReadString();  this.shopId = oper.ReadInt32();  this.sum = oper.ReadInt32();  this.payChannel = oper.ReadByte();
}
}
public class Prot_Reply_TeachTips : ProtocBase
{
public static int id = ProtId.TeachTips_Reply;
public override int GetId
{
  get { return id; }
}
/// <summary>
/// A new instance starts with an empty string here, and Reset restores that.
/// </summary>
public string otherTip = "";
public List<string> tipsList;
public override void Reset()
{
  if (tipsList != null)
    tipsList.Clear(); 
  otherTip = "";
}
public override void Serialize(ByteOpWriter oper)
{
  oper.WriteInt32(id);
  // The tip strings come first and otherTip comes last, the reverse of the declaration order. The
  // reader matches this order.
  byte tipsList_count = (byte)(tipsList != null ? tipsList.Count : 0); oper.WriteByte(tipsList_count); for (int i = 0; i < tipsList_count; i++)
  {
    oper.WriteString(tipsList[i]);
  }  oper.WriteString(this.otherTip);
}
public override void DeSerialize(ByteOpReader oper)
{
  // A zero count leaves tipsList unchanged, but otherTip is still read afterwards.
  byte tipsList_count = oper.ReadByte(); if (tipsList_count > 0)
  {
    tipsList = new List<string>();
    for (int i = 0; i < tipsList_count; i++)
    {
      tipsList.Add(oper.ReadString());
    }
  }  this.otherTip = oper.ReadString();
}
}
/// <summary>
/// The body is a 32-bit tag followed by the one-byte upTypeFlag.
/// </summary>
public class Prot_Reply_UpLoadBaseData : ProtocBase
{
public static int id = ProtId.UpLoadBaseData_Reply;
public override int GetId
{
  get { return id; }
}
public int tag; //标志码，需要与Client端进行一次同步操作
public byte upTypeFlag;//上传数据类型
public override void Reset()
{
  this.tag = 0;
  this.upTypeFlag = 0;
}
public override void Serialize(ByteOpWriter oper)
{
  oper.WriteInt32(id);
  oper.WriteInt32(this.tag);
  oper.WriteByte(this.upTypeFlag);
}
public override void DeSerialize(ByteOpReader oper)
{
  this.tag = oper.ReadInt32();  this.upTypeFlag = oper.ReadByte();
}
}
/// <summary>
/// The body is three 32-bit values: tag, goodsId, plantSkin_award.
/// </summary>
public class Prot_Reply_UpPayRest : ProtocBase
{
public static int id = ProtId.UpPayRest_Reply;
public override int GetId
{
  get { return id; }
}
public int tag;
public int goodsId;
public int plantSkin_award;
public override void Reset()
{
  this.tag = 0;
  this.goodsId = 0;
  this.plantSkin_award = 0;
}
public override void Serialize(ByteOpWriter oper)
{
  oper.WriteInt32(id);
  oper.WriteInt32(this.tag);
  oper.WriteInt32(this.goodsId);
  oper.WriteInt32(this.plantSkin_award);
}
public override void DeSerialize(ByteOpReader oper)
{
  this.tag = oper.ReadInt32();  this.goodsId = oper.ReadInt32();  this.plantSkin_award = oper.ReadInt32();
}
}
/// <summary>
/// The body is tag then buffCoin, both 32-bit.
/// </summary>
public class Prot_Reply_UseBuffCoin : ProtocBase
{
public static int id = ProtId.UseBuffCoin_Reply;
public override int GetId
{
  get { return id; }
}
public int tag; //标志码， 与client端做同步控制
public int buffCoin; //清空buff所需要的瓦奇币
public override void Reset()
{
  this.tag = 0;  this.buffCoin = 0;
}
public override void Serialize(ByteOpWriter oper)
{
  oper.WriteInt32(id);
  oper.WriteInt32(this.tag);
  oper.WriteInt32(this.buffCoin);
}
public override void DeSerialize(ByteOpReader oper)
{
  this.tag = oper.ReadInt32();  this.buffCoin = oper.ReadInt32();
}
}
/// <summary>
/// The body is the 32-bit tag, the one-byte verifyType, then the context string.
/// </summary>
public class Prot_Reply_VersionVerifition : ProtocBase
{
public static int id = ProtId.VersionVerifition_Reply;
public override int GetId
{
  get { return id; }
}
public int tag;
public byte verifyType;
public string context;
public override void Reset()
{
  this.tag = 0;
  this.verifyType = 0;  this.context = "";
}
public override void Serialize(ByteOpWriter oper)
{
  oper.WriteInt32(id);
  oper.WriteInt32(this.tag);
  oper.WriteByte(this.verifyType);
  oper.WriteString(this.context);
}
public override void DeSerialize(ByteOpReader oper)
{
  this.tag = oper.ReadInt32();  this.verifyType = oper.ReadByte();  this.context = oper.ReadString();
}
}
/// <summary>
/// Like Prot_Reply_BugCollect, this reply carries only its id. DeSerialize reads nothing, so the
/// reader stays right after the id.
/// </summary>
public class Prot_Reply_WillPay : ProtocBase
{
public static int id = ProtId.WillPay_Reply;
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
}
