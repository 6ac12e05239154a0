/*
 * Id and count pair used by plant lists, sent as an Int32 then an Int16. Reset zeroes both.
 */
namespace Protoc.Model
{
	public class PlantData
	{
		public int id;
		public short num;

		public void Reset()
		{
			id = 0;
			num = 0;
		}
	}
}
