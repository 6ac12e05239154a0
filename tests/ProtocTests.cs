/*
 * Round-trips every message class through Wire in both byte orders and pins down wire details that
 * round trips alone don't show: each class writes its ProtId code first, counts and bools are
 * single bytes, a zero count keeps the old collection, a sync packet carries only its selected
 * section, null blocks still send, and repeated dictionary keys fail on read. Body strips the code
 * from written output and ReadBody decodes a bare body into a given instance, so those tests can
 * compare exact hex and object identity.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Protoc;
using Protoc.Define;
using Protoc.Model;
using Protoc.Prot_Req;
using tortaVio.ByteOp;
using Xunit;
using SynceDataType = Protoc.Define.EnumDefine.SynceDataType;

public class ProtocTests
{
	/// <summary>
	/// Each helper builds new objects per call, so no two messages in a round trip share a list;
	/// num covers a negative value and one above a byte.
	/// </summary>
	static List<PlantData> Plants() { return new List<PlantData> { new PlantData { id = 7, num = -3 }, new PlantData { id = 8, num = 300 } }; }
	static List<BgData> Bgs() { return new List<BgData> { new BgData { bgId = 4 } }; }
	static List<GroundData> Grounds() { return new List<GroundData> { new GroundData { groundId = 5 } }; }
	/// <summary>
	/// Every field gets a distinct non-default value, so a field lost or swapped on the wire fails
	/// the strict comparison.
	/// </summary>
	static FriendData Friend() { return new FriendData { userid = 9, headIconURL = "h.png", coin = 1, exp = 2, exp_day = 3, exp_day_noWhiteList = 4, userName = "小明", plantTreeNum = 5, plantTreeSuccNum = 6, curBg = 7, curGrund = 8, rank = 9 }; }

	[Fact]
	public void AccountAndLogin()
	{
		// All messages share one stream, so each DeSerialize must stop exactly at its own end for
		// the next code to line up. The SMS account literal is beyond Int32 range and userId is 1L
		// << 40, so those fields are checked above 32 bits.
		Wire.RoundTrip(
			new Prot_Req_AccountValidity { account = "a@b", channel = 2 },
			new Prot_Reply_AccountValidity { tag = -1, channel = 2 },
			new Prot_Req_RegisterAccount { account = "a@b", passWord = "pw", channel = 3 },
			new Prot_Reply_RegisterAccount { tag = 1, userId = 1L << 40 },
			new Prot_Req_ResetPWSMSCode { account = 13800000000 },
			new Prot_Reply_ResetPWSMSCode { tag = 1, outTime = 60 },
			new Prot_Req_ResetPWSMSCodeVerity { account = 13800000000, smsCode = 1234 },
			new Prot_Reply_ResetPWSMSCodeVerity { tag = 2 },
			new Prot_Req_ResetPW { account = "a@b", passWord = "新" },
			new Prot_Reply_ResetPW { tag = 3 },
			new Prot_Req_Login { account = "a@b", passWord = "pw", userName = "n", headIconURL = "u", channel = 1, deviceNumber = "dev" },
			new Prot_Reply_Login { tag = 1, userid = 42, loginFlag = 1 },
			new Prot_Req_Logout { account = "a@b", channel = 1, userData = new UserData { coin = 10, exp = 20, userName = "n", dieTreeNum = 1, plantTreeSuccNum = 2 }, plantList = Plants() },
			new Prot_Reply_Logout { tag = 4 });
	}

	[Fact]
	public void BaseData()
	{
		// Each message nests a UserData and three lists, so nested and list encodings are checked
		// inside a larger body.
		Wire.RoundTrip(
			new Prot_Req_DownLoadBaseData { account = "a@b", channel = 1 },
			new Prot_Reply_DownLoadBaseData { tag = 1, userData = new UserData { coin = 1, exp = 2, exp_day = 3, exp_week = 4, userName = "n", dieTreeNum = 5, plantTreeSuccNum = 6, curBg = 7, curGround = 8, funs = 9 }, plantList = Plants(), bgList = Bgs(), groundList = Grounds() },
			new Prot_Req_UpLoadBaseData { account = "a@b", channel = 1, upTypeFlag = 2, userData = new UserData { coin = 1, exp = 2, exp_day = 3, exp_week = 4, userName = "n", dieTreeNum = 5, plantTreeSuccNum = 6, curBg = 7, curGround = 8 }, plantList = Plants(), bgList = Bgs(), groundList = Grounds() },
			new Prot_Reply_UpLoadBaseData { tag = 1, upTypeFlag = 2 });
	}

	[Fact]
	public void Friends()
	{
		// Strict comparison checks every field, so the two fields below must already hold what a
		// receiver ends up with for them: an empty string and zero.
		FriendData changed = Friend();
		changed.headIconURL = "";
		changed.rank = 0;   // the event does not carry these two
		// The list mixes a full FriendData with a fresh one, so default values also pass through
		// the list encoding.
		Wire.RoundTrip(
			new Prot_Req_FriendListData { userid = 1 },
			new Prot_Reply_FriendListData { dataList = new List<FriendData> { Friend(), new FriendData() } },
			new Prot_Req_FriendOp { userId = 1, targetId = 2, op = 1 },
			new Prot_Reply_FriendOp { tag = 1, op = 1 },
			new Prot_Req_FansNum { userId = 1 },
			new Prot_Reply_FansNum { restNum = 12 },
			new Prot_SEvent_FriendListChanged { op = 1, data = changed },
			new Prot_CEvent_ChangeHeadIconURL { userid = 1, url = "http://x/y.png" });
	}

	[Fact]
	public void RankingAndDailyPlanting()
	{
		Wire.RoundTrip(
			new Prot_Req_WorldRankData { userid = 1 },
			new Prot_Reply_WorldRankData { end = 1, dataList = new List<FriendData> { Friend() }, selfRank = 300 },
			new Prot_Req_DayPlantData { targetId = 2, isFriend = 1 },
			new Prot_Reply_DayPlantData { userid = 2, plantData = new List<PlantTreeInfo> { new PlantTreeInfo { plantId = 3, pos = 5, state = 2 } } });
	}

	[Fact]
	public void InvitesAndShareAwards()
	{
		Wire.RoundTrip(
			new Prot_Req_InviteRegister { uid = 1, targetAccount = "t", channel = 2 },
			new Prot_Reply_InviteRegister { tag = 1 },
			new Prot_Req_InviteSuccList { uid = 1 },
			new Prot_Reply_InviteSuccList { targets = new List<UserData> { new UserData { userid = 5, account = "t", userName = "n" } } },
			new Prot_Req_GetInviteAward { uid = 1, targetAccount = "t" },
			new Prot_Reply_GetInviteAward { tag = 1, targetAccount = "t" },
			new Prot_Req_InviteAwardInfo { userid = 1 },
			new Prot_Reply_InviteAwardInfo { coinNum = 1, specialAwardGoodsId = 2, specialAwardGoodsNum = 3, specialAwardTime = 4, curSuccTimes = 5 },
			new Prot_Req_GetShareAward { userId = 1 },
			new Prot_Reply_GetShareAward { coinNum = 10, tag = 1 });
	}

	[Fact]
	public void ForestBuffAndMapEditing()
	{
		Wire.RoundTrip(
			new Prot_Req_ForestBuffAddition { userId = 1, deviceId = "d", plantId = 2, cd = 3 },
			new Prot_Reply_ForestBuffAddition { tag = 1, buffCoin = 2, addtionCoin = 3 },
			new Prot_Req_UseBuffCoin { userId = 1, deviceId = "d" },
			new Prot_Reply_UseBuffCoin { tag = 1, buffCoin = 2 },
			new Prot_Req_ForestBuffStateData { userid = 1 },
			new Prot_Reply_ForestBuffStateData { openState = true, outTime = 99 },
			new Prot_Req_ForestBuffActivityInfo { buffId = 1 },
			new Prot_Reply_ForestBuffActivityInfo { buffId = 1, actContext = "活动", awardGoodsId = 2, awardGoodsNum = 3 },
			new Prot_Req_ForestMapEditUseInfo { userid = 1, editType = 2 },
			new Prot_Reply_ForestMapEditUseInfo { editType = 2, rest = 3 },
			new Prot_SEvent_BuffOpened { buffId = 4 },
			new Prot_CEvent_UpdateForestMapEditUseTime { userid = 1, editType = 2 });
	}

	[Fact]
	public void Payment()
	{
		// Prot_Reply_WillPay has nothing set; its big-endian output, read as Int32 with the false
		// flag (most significant byte first), must equal its own code, so an empty reply still
		// writes the code.
		Assert.Equal(ProtId.WillPay_Reply, ByteOpBase.GetInt32(Wire.Write(true, new Prot_Reply_WillPay()), false));
		Wire.RoundTrip(
			new Prot_Req_StartPay { userid = 1, shopId = 2, payChannel = 3 },
			new Prot_Reply_StartPay { tag = 1, orderId = "o-1", shopId = 2, sum = 600, payChannel = 3 },
			new Prot_Req_WillPay { userId = 1, orderId = "o-1", ticketId = "t-1" },
			new Prot_Reply_WillPay(),
			new Prot_Req_UpPayRest { userId = 1, orderId = "o-1", ticketId = "t-1", rest = true },
			new Prot_Reply_UpPayRest { tag = 1, goodsId = 2, plantSkin_award = 3 });
	}

	[Fact]
	public void RealTrees()
	{
		Wire.RoundTrip(
			new Prot_Req_RealTreeSellList(),
			new Prot_Reply_RealTreeSellList { actIndex = 1, list = new List<RealTreeSellData> { new RealTreeSellData { activityIndex = 1, plantId = 2 } } },
			new Prot_Req_BuyRealTree { userid = 1, activityIndex = 1, treeId = 2, deviceId = "d" },
			new Prot_Reply_BuyRealTree { tag = 1, coin = 2, activityIndex = 3, treeId = 4, treeIndex = 5, time = 6 });
	}

	[Fact]
	public void ClientService()
	{
		Wire.RoundTrip(
			new Prot_Req_VersonVerification { version = "1.2.3", verifyType = 1 },
			new Prot_Reply_VersionVerifition { tag = 1, verifyType = 1, context = "ok" },
			new Prot_Req_BugCollect { userid = 1, bug = "crash" },
			new Prot_Reply_BugCollect(),
			new Prot_Req_DefaultWhiteList { platform = 2 },
			new Prot_Reply_DefaultWhiteList { defalutWhiteList = new List<string> { "a", "b" }, whiteListNumLimit = 5 },
			new Prot_Req_TeachTips(),
			new Prot_Reply_TeachTips { tipsList = new List<string> { "tip" }, otherTip = "more" },
			new Prot_Req_OPM_CurAllMaxData(),
			new Prot_Reply_OPM_CurAllMaxData { maxAccountNum = 1, maxOnLineNum = 2, maxSales = 3 });
	}

	[Fact]
	public void DataSync()
	{
		List<PlantGrowData> grows = new List<PlantGrowData> { new PlantGrowData { plantId = 1, plantTime = 2, repeningTime = 3, state = 4, dayPos = 5, weekPos = 6 } };
		// Strict comparison fails if a set field is not carried by its direction, so the client
		// and server objects each set only the fields their message sends.
		UserData client = new UserData { coin = 1, sleepTimes = 2, exp = 3, exp_day = 4, exp_day_time = 5, exp_week = 6, exp_week_time = 7, userName = "n", dieTreeNum = 8, plantTreeSuccNum = 9, curBg = 10, curGround = 11, upType = 1 };
		UserData server = new UserData { userid = 1, headIconURL = "h", openBuff = 1, coin = 1, sleepTimes = 2, exp = 3, exp_day = 4, exp_day_time = 5, exp_week = 6, exp_week_time = 7, userName = "n", dieTreeNum = 8, plantTreeSuccNum = 9, curBg = 10, curGround = 11, funs = 12 };
		// The local builders fill the shared header and leave the section to With, so the messages
		// differ only in dataType and the one section each carries.
		Prot_CEvent_SynceData Up(SynceDataType type) { return new Prot_CEvent_SynceData { version = "1.0", uid = 1, endFlag = 1, synceType = 2, deviceNumber = "dev", dataType = type }; }
		Prot_SEvent_SynceData Down(SynceDataType type) { return new Prot_SEvent_SynceData { dataType = type, endFlag = 1 }; }
		Wire.RoundTrip(
			Up(SynceDataType.UserData).With(m => m.userData = client),
			Up(SynceDataType.SuccPlantDelatil).With(m => m.succPlantDelatilList = Plants()),
			Up(SynceDataType.BgData).With(m => m.bgBag = Bgs()),
			Up(SynceDataType.GroundData).With(m => m.groundBag = Grounds()),
			Up(SynceDataType.PlantData).With(m => m.plantBag = Plants()),
			Up(SynceDataType.DayPlantData).With(m => m.dayPlantBag = grows),
			Down(SynceDataType.UserData).With(m => m.userData = server),
			Down(SynceDataType.SuccPlantDelatil).With(m => m.succPlantDelatilList = Plants()),
			Down(SynceDataType.BgData).With(m => m.bgBag = Bgs()),
			Down(SynceDataType.GroundData).With(m => m.groundBag = Grounds()),
			Down(SynceDataType.PlantData).With(m => m.plantBag = Plants()),
			Down(SynceDataType.DayPlantData).With(m => m.dayPlantBag = grows),
			Down(SynceDataType.RealTreeData).With(m => m.realTreeBag = new List<RealTreeData> { new RealTreeData { id = 1, time = 2, activityIndex = 3, treeIndex = 4 } }),
			new Prot_SEvent_SynceDataOver(),
			new Prot_SEvent_SynceDataDeviceError(),
			new Prot_SEvent_SynceDataException { tag = 3 });
	}

	[Fact]
	public void ConnectionEvents()
	{
		// Empty heartbeat and disconnect events must still take a code each; ServerTime uses the
		// current tick count, so an arbitrary Int64 must survive.
		Wire.RoundTrip(
			new Prot_CEvent_Heartbeat(),
			new Prot_SEvent_HeartBeat(),
			new Prot_CEvent_Disconnect(),
			new Prot_SEvent_Disconnect(),
			new Prot_SEvent_ServerTime { ticks = DateTime.UtcNow.Ticks },
			new Prot_SEvent_Exception { tag = 7 },
			new Prot_SEvent_AddGoods { goods = new Dictionary<int, int> { { 1, 10 }, { 2, 20 } } });
	}

	[Fact]
	public void EveryClassWritesItsProtIdCodeFirst()
	{
		// ProtId may hold only int public fields; each value must be a key of Wire.Classes, and
		// Classes may hold no code missing from ProtId.
		IEnumerable<int> codes = typeof(ProtId).GetFields().Select(f => (int)f.GetValue(null));
		// Wire.Classes is built with ToDictionary, which throws if two classes share a code.
		Assert.Equal(codes.OrderBy(c => c), Wire.Classes.Keys.OrderBy(c => c));
		foreach (KeyValuePair<int, Type> entry in Wire.Classes)
		{
			ProtocBase message = (ProtocBase)Activator.CreateInstance(entry.Value);
			// Reset first, so each class is written from the state Reset gives it rather than
			// whatever its constructor leaves.
			message.Reset();
			// Exactly one message of the same class coming back shows that the code written first
			// maps to that class and that its body was fully consumed.
			Assert.IsType(entry.Value, Assert.Single(Wire.Read(Wire.Write(true, message), true)));
		}
	}

	[Fact]
	public void ResetClearsEveryField()
	{
		Prot_Reply_ResetPWSMSCode sms = new Prot_Reply_ResetPWSMSCode { tag = 1, outTime = 60 };
		Prot_SEvent_Exception exception = new Prot_SEvent_Exception { tag = 2 };
		Prot_SEvent_ServerTime time = new Prot_SEvent_ServerTime { ticks = 3 };
		sms.Reset();
		exception.Reset();
		time.Reset();
		Assert.Equal(0, sms.tag);
		Assert.Equal(0, sms.outTime);
		Assert.Equal(0, exception.tag);
		Assert.Equal(0, time.ticks);
	}

	/// <summary>
	/// The first eight hex digits are the four-byte code, dropped so asserts start at the first
	/// field.
	/// </summary>
	static string Body(ProtocBase message) { return Convert.ToHexString(Wire.Write(true, message)).Substring(8); }

	/// <summary>
	/// Decodes a bare body, with no code before it, into the caller's instance and returns that
	/// same instance, so a test can check which fields reading replaced.
	/// </summary>
	static T ReadBody<T>(string hex, T message) where T : ProtocBase
	{
		message.DeSerialize(new ByteOpReader(new BinaryReader(new MemoryStream(Convert.FromHexString(hex))), true));
		return message;
	}

	[Fact]
	public void CountsAreOneByteAndZeroKeepsTheList()
	{
		// An empty TeachTips body is a zero count byte for tipsList, then otherTip as an empty
		// string, a four-byte zero length.
		Assert.Equal("00" + "00000000", Body(new Prot_Reply_TeachTips()));
		// Two tips: count byte 02, then each string as a four-byte length and its bytes.
		Assert.Equal("02" + "0000000161" + "0000000162" + "00000000", Body(new Prot_Reply_TeachTips { tipsList = new List<string> { "a", "b" } }));
		// A dictionary is its count byte, then key and value each as Int32: key 1, value 10.
		Assert.Equal("01" + "00000001" + "0000000A", Body(new Prot_SEvent_AddGoods { goods = new Dictionary<int, int> { { 1, 10 } } }));
		List<string> old = new List<string> { "old" };
		// Reading a zero count leaves the collection already in the field: the same object stays,
		// entries and all, rather than a new empty one.
		Assert.Same(old, ReadBody("00" + "00000000", new Prot_Reply_TeachTips { tipsList = old }).tipsList);
		Dictionary<int, int> goods = new Dictionary<int, int> { { 1, 1 } };
		Assert.Same(goods, ReadBody("00", new Prot_SEvent_AddGoods { goods = goods }).goods);
	}

	[Fact]
	public void BoolIsOneByteAndOnlyOneReadsTrue()
	{
		// openState is one byte, 01, before the eight bytes of outTime.
		Assert.Equal("01" + "0000000000000000", Body(new Prot_Reply_ForestBuffStateData { openState = true }));
		Assert.EndsWith("00", Body(new Prot_Req_UpPayRest { orderId = "", ticketId = "", rest = false }));
		Assert.True(ReadBody("01" + "0000000000000000", new Prot_Reply_ForestBuffStateData()).openState);
		Assert.False(ReadBody("02" + "0000000000000000", new Prot_Reply_ForestBuffStateData()).openState);
		// userId as eight bytes holding 1, then two empty strings, then the rest byte.
		string payBody = "0000000000000001" + "00000000" + "00000000";
		Assert.True(ReadBody(payBody + "01", new Prot_Req_UpPayRest()).rest);
		// 02 reads false, so only the byte value 1 decodes as true, not any non-zero byte.
		Assert.False(ReadBody(payBody + "02", new Prot_Req_UpPayRest()).rest);
	}

	[Fact]
	public void SyncPacketCarriesOnlyItsSection()
	{
		// Both messages fill more blocks than their dataType selects; only the selected section is
		// written.
		Prot_CEvent_SynceData up = new Prot_CEvent_SynceData { version = "", deviceNumber = "", dataType = SynceDataType.BgData, userData = new UserData(), plantBag = Plants(), bgBag = Bgs() };
		Prot_SEvent_SynceData down = new Prot_SEvent_SynceData { dataType = SynceDataType.GroundData, userData = new UserData(), plantBag = Plants(), groundBag = Grounds() };
		Assert.EndsWith("03" + "01" + "00000004", Body(up));
		// Two single-byte header fields, then the ground section's count and groundId 5; plantBag
		// and userData add nothing.
		Assert.Equal("04" + "00" + "01" + "00000005", Body(down));
		Prot_CEvent_SynceData upBack = (Prot_CEvent_SynceData)Assert.Single(Wire.Read(Wire.Write(true, up), true));
		Prot_SEvent_SynceData downBack = (Prot_SEvent_SynceData)Assert.Single(Wire.Read(Wire.Write(true, down), true));
		// Sections not written come back null on a fresh instance, though the sender set them.
		Assert.Null(upBack.userData);
		Assert.Null(upBack.plantBag);
		Assert.Equal(4, Assert.Single(upBack.bgBag).bgId);
		Assert.Null(downBack.userData);
		Assert.Null(downBack.plantBag);
		Assert.Equal(5, Assert.Single(downBack.groundBag).groundId);
		// A default message writes only its two header bytes and no section.
		Assert.Equal("00" + "00", Body(new Prot_SEvent_SynceData()));
	}

	[Fact]
	public void NullBlocksSendTheirDefaults()
	{
		// Each message leaves its blocks null; the round trips must still succeed in both byte
		// orders.
		Wire.RoundTrip(
			new Prot_Reply_DownLoadBaseData(),
			new Prot_Req_UpLoadBaseData { account = "" },
			new Prot_Req_Logout { account = "" },
			new Prot_CEvent_SynceData { version = "", deviceNumber = "", dataType = SynceDataType.UserData },
			new Prot_SEvent_SynceData { dataType = SynceDataType.UserData },
			new Prot_SEvent_FriendListChanged());
		Prot_SEvent_FriendListChanged friend = (Prot_SEvent_FriendListChanged)Assert.Single(Wire.Read(Wire.Write(true, new Prot_SEvent_FriendListChanged()), true));
		// A FriendListChanged sent with null data reads back a FriendData equal to a fresh one, so
		// a missing block goes out as default fields.
		Assert.Equivalent(new FriendData(), friend.data, strict: true);
	}

	[Fact]
	public void AddGoodsWithARepeatedKeyFailsToRead()
	{
		// Two entries both keyed 1: decoding throws ArgumentException instead of letting the later
		// value win.
		Assert.Throws<ArgumentException>(() => ReadBody("02" + "00000001" + "0000000A" + "00000001" + "00000014", new Prot_SEvent_AddGoods()));
	}
}

static class Build
{
	/// <summary>
	/// Runs the setter on the message and returns the same instance, so a configured message fits
	/// inline in a params list.
	/// </summary>
	public static T With<T>(this T message, Action<T> set) { set(message); return message; }
}
