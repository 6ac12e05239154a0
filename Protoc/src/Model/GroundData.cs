/*
 * Ground bag entry: a single id, sent as one Int32 per entry in sync messages.
 */
namespace Protoc.Model
{
	public class GroundData
	{
		public int groundId;
	}
}
