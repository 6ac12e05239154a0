/*
 * Per-plant growth record in the day plant list, sent with its six fields in declaration order.
 */
namespace Protoc.Model
{
	public class PlantGrowData
	{
		public int plantId;
		public long plantTime;
		public long repeningTime;
		public byte state;
		public int dayPos;
		public int weekPos;
	}
}
