namespace Protoc.Define
{
    public class EnumDefine
    {
        /// <summary>
        /// 同步数据的id
        /// </summary>
        public enum SynceDataType
        {
            /// <summary>
            /// Zero marks an invalid or unset kind rather than real data.
            /// </summary>
            Default = 0, //错误
            UserData,//1.用户数据中的基本信息
            SuccPlantDelatil,//2.成功种树详细记录
            BgData,//3.背景数据
            GroundData,//4.地块数据
            PlantData,//5.物种的数据
            FriendData,//6.好友数据
            WorldRankData,//7.世界排行数据
            RegisterInviteData,//8.上层提供数据，用来提示
            DayPlantData,//9.上层提供数据，用来告诉当下的活动种树是否完成
            ForestBuffData,//10.上层提供数据，告诉当下buff计算行情
            RealTreeData    //11.实物树数据

        }
    }
}
