/*
 * Plain data record for one server entry; its string fields start empty, not null.
 */
namespace Protoc.Model
{
    #region Model
    public class ServerInfo
    {
        public string ip = "";
        public int port;
        public short id;
        public string name = "";
    }
    #endregion
}
