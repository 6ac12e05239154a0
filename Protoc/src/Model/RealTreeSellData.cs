/*
 * Plain data record pairing an activity index with a card tree id.
 */
namespace Protoc.Model
{
    #region Model
    public class RealTreeSellData
    {
		public int activityIndex;//活动索引，买树用的
		public int plantId;//树的id，卡片上显示的树id，非物种ID
    }
    #endregion
}
