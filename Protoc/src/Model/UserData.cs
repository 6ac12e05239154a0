/*
 * Plain data record for one user's profile and progress counters, with no logic beyond Reset.
 * Reset restores each field to the value a fresh instance holds: strings go back to empty rather
 * than null, and numbers go back to zero. A reset object therefore matches a newly constructed
 * one.
 */
namespace Protoc.Model
{
    #region Model
    public class UserData
    {
		public long userid;//用户ID，自增长
		public string account = "";//账户
		public string headIconURL = "";//头像url
		public byte openBuff;    //基金期内为1，否则为0
		public int coin;//用户的金币
		public short sleepTimes;//每日宠物沉睡次数(0-14)
		public int exp;//当前经验
		public int exp_day;//当日经验
		public long exp_day_time;//当日经验时间
		public int exp_week;//本周经验
		public long exp_week_time;//本周经验时间
		public string userName = "";//用户昵称
		public short dieTreeNum;//用户枯死的树数量
		public short plantTreeSuccNum;//用户种树成功树数量
		public int curBg;//当前背景id
		public int curGround;//当前地块id
		public short funs;//当前粉丝数量
        public byte upType;//防作弊的，客户端算出来发过来，默认0,不验证

        /// <summary>
        /// Any field added to the class needs a matching line here, or a reused instance will keep
        /// its old value.
        /// </summary>
        public void Reset()
        {
            userid = 0;
            account = "";
            headIconURL = "";
            openBuff = 0;
            coin = 0;
            sleepTimes = 0;
            exp = 0;
            exp_day = 0;
            exp_day_time = 0;
            exp_week = 0;
            exp_week_time = 0;
            userName = "";
            dieTreeNum = 0;
            plantTreeSuccNum = 0;
            curBg = 0;
            curGround = 0;
            funs = 0;
            upType = 0;
        }
    }
    #endregion
}
