/*
 * Holds the protocol's integer message ids as public constants, grouped by numeric range. Most
 * requests pair with a reply one above them, so Login_Req 10011 pairs with Login_Reply 10012. The
 * class holds only values, so the numbers themselves are the contract. Each one shown is distinct,
 * and a new id must not reuse any of them.
 */
namespace Protoc.Define
{
    public class ProtId
    {
        /// <summary>
        /// The 9999xx block holds _CEvent ids that have no matching reply. HeartBeat_CEvent and
        /// Disconnect_CEvent sit one apart, counting down from 999999.
        /// </summary>
        public const int HeartBeat_CEvent = 999999;
        public const int Disconnect_CEvent = 999998; //主动断开连接

        /// <summary>
        /// The 8999xx block counts down from 899999 and holds _SEvent ids plus SynceData_CEvent.
        /// Values such as 899991 and 899981 to 899989 are unused, so a new id here must be checked
        /// against the listed ones rather than taken as the next number.
        /// </summary>
        public const int HeartBeat_SEvent = 899999;
        public const int ServerTime_SEvent = 899998;
        public const int Exception_SEvent = 899997;
        public const int Disconnect_SEvent = 899996;
        public const int SynceData_SEvent = 899995;
        public const int SynceData_CEvent = 899994;
        public const int SynceDataDeviceError_SEvent = 899993;
        public const int SynceDataOver_SEvent = 899992;
        public const int SynceDataException_SEvent = 899990;
        public const int AddGoods_SEvent = 899980;        //通知客户端个人增加树木的信息

        //账户相关的
        public const int AccountValidity_Req = 10001;
        public const int AccountValidity_Reply = 10002;

        public const int RegisterAccount_Req = 10003;
        public const int RegisterAccount_Reply = 10004;

        public const int ResetPWSMSCode_Req = 10005;
        public const int ResetPWSMSCode_Reply = 10006;

        public const int ResetPWSMSCodeVerity_Req = 10007;
        public const int ResetPWSMSCodeVerity_Reply  = 10008;

        public const int ResetPW_Req = 10009;
        public const int ResetPW_Reply = 10010;

        public const int Login_Req = 10011;
        public const int Login_Reply = 10012;

        public const int Logout_Req = 10013;
        public const int Logout_Reply = 10014;


        public const int DownLoadBaseData_Req = 10015;
        public const int DownLoadBaseData_Reply = 10016;

        public const int UpLoadBaseData_Req = 10017;
        public const int UpLoadBaseData_Reply = 10018;

        public const int FriendListData_Req = 10019;
        public const int FriendListData_Reply = 10020;

        public const int FriendOp_Req = 10021;
        public const int FriendOp_Reply = 10022;

        /// <summary>
        /// FriendListChanged_SEvent takes the odd slot 10023 that a request would use, and 10024 is
        /// left unassigned, so this id has no reply partner.
        /// </summary>
        public const int FriendListChanged_SEvent = 10023;

        public const int WorldRankData_Req = 10025;
        public const int WorldRankData_Reply = 10026;

        public const int DayPlantData_Req = 10027;
        public const int DayPlantData_Reply = 10028;

        public const int InviteRegister_Req = 10029;
        public const int InviteRegister_Reply = 10030;

        public const int InviteSuccList_Req = 10031;
        public const int InviteSuccList_Reply = 10032;

        public const int GetInviteAward_Req = 10033;
        public const int GetInviteAward_Reply = 10034;

        public const int ForestBuffAddition_Req = 10035;
        public const int ForestBuffAddition_Reply = 10036;

        public const int UseBuffCoin_Req = 10037;
        public const int UseBuffCoin_Reply = 10038;

        public const int GetShareAward_Req = 10039;
        public const int GetShareAward_Reply = 10040;

        public const int FansNum_Req = 10041;
        public const int FansNum_Reply = 10042;

        public const int StartPay_Req = 10043;
        public const int StartPay_Reply = 10044;

        public const int WillPay_Req = 10045;
        public const int WillPay_Reply = 10046;

        public const int UpPayRest_Req = 10047;
        public const int UpPayRest_Reply = 10048;


        /// <summary>
        /// BuffOpened_SEvent uses the even value 10050, a reply-style slot, with no request at
        /// 10049.
        /// </summary>
        public const int BuffOpened_SEvent = 10050;//告诉大家buff打开了，模拟buff功能

        /// <summary>
        /// From 10061 the groups start on rounder bases (10061, 10071, 10081, 10101 and on), which
        /// leaves unused ids between groups.
        /// </summary>
        public const int RealTreeSellList_Req = 10061;
        public const int RealTreeSellList_Reply = 10062;

        public const int BuyRealTree_Req = 10063;
        public const int BuyRealTree_Reply = 10064;

        public const int VersionVerifition_Req = 10071;
        public const int VersionVerifition_Reply = 10072;

        public const int BugCollect_Req = 10081;
        public const int BugCollect_Reply = 10082;

        /// <summary>
        /// ChangeHeadIconURL_CEvent is a one-way id, with no reply at 10092.
        /// </summary>
        public const int ChangeHeadIconURL_CEvent = 10091;//玩家改变了头像url

        public const int ForestMapEditUseInfo_Req = 10101;
        public const int ForestMapEditUseInfo_Reply = 10102;
        /// <summary>
        /// UpdateForestMapEditUseTime_CEvent follows the 10101/10102 pair directly, but as a
        /// _CEvent it has no reply.
        /// </summary>
        public const int UpdateForestMapEditUseTime_CEvent = 10103; // 上传长时间编辑

        public const int ForestBuffStateData_Req = 10111;
        public const int ForestBuffStateData_Reply = 10112;

        public const int InviteAwardInfo_Req = 10201;
        public const int InviteAwardInfo_Reply = 10202;

        public const int DefaultWhiteList_Req = 10251;
        public const int DefaultWhiteList_Reply = 10252;

        public const int ForestBuffActivityInfo_Req = 10301;
        public const int ForestBuffActivityInfo_Reply = 10302;

        public const int TeachTips_Req = 10401;
        public const int TeachTips_Reply = 10402;

        /// <summary>
        /// The _OPM pair lives in its own 700001 block, outside both the 10xxx range and the event
        /// blocks.
        /// </summary>
        public const int CurAllMaxData_OPM_Req = 700001;
        public const int CurAllMaxData_OPM_Reply = 700002;
    }
}
