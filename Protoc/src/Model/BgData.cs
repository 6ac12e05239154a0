/*
 * Background bag entry: a single id, written as one Int32 per entry by the sync messages.
 */
namespace Protoc.Model
{
	public class BgData
	{
		public int bgId;
	}
}
