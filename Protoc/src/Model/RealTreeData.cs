/*
 * Plain data record with four numeric fields; Reset sets each of them back to zero for reuse.
 */
namespace Protoc.Model
{
    public class RealTreeData
    {
        public int id;
        public long time;
        public int activityIndex;
        public int treeIndex;

        public void Reset()
        {
            id = 0;
            time = 0;
            activityIndex = 0;
            treeIndex = 0;
        }
    }
}
