/*
 * Friend record that the friend-list-changed event writes and reads field by field. Reset puts
 * every field back to the value a new instance starts with.
 */
namespace Protoc.Model
{
	public class FriendData
	{
		public long userid;		//用户id
		public string headIconURL = "";
		public int coin;		//金币数量
		public int exp;			//经验值
		public int exp_day;   //天经验值
		public int exp_day_noWhiteList; //天经验值非白名单
		public string userName = ""; //用户名
		public short plantTreeNum;//种植树数量
		public short plantTreeSuccNum; //种植成功树数量
		public int curBg; //当前背景
		public int curGrund;//当前地面
		public short rank;
		
		public void Reset()
		{
			userid = 0;
			headIconURL = "";
			coin = 0;
			exp = 0;
			exp_day = 0;
			exp_day_noWhiteList = 0;
			userName = "";
			plantTreeNum = 0;
			plantTreeSuccNum = 0;
			curBg = 0;
			curGrund = 0;
			rank = 0;
		}
	}
}
