/*
 * Plain data record for one planted tree; Reset zeroes every field so the instance can be reused.
 */
namespace Protoc.Model
{
    #region Model
    public class PlantTreeInfo
    {
		public int plantId;//物种ID
		public int pos;//位置：左边开始的第几棵树(0-5)
		public byte state;//状态：1,生长中；2，已完成，待领取；3，已领取

        public void Reset()
        {
            plantId = 0;
            pos = 0;
            state = 0;
        }
    }
    #endregion
}
