/*
 * Checks the byte-order layer three ways: the static ByteOpBase helpers on small arrays, the
 * writer against expected hex, and the reader on that same hex. Big and Little hold one fixed
 * sequence of values in each order, so the writer and reader tests share one expectation per
 * order.
 */
using System;
using System.IO;
using tortaVio.ByteOp;
using Xunit;

public class ByteOpTests
{
	// 0x41, then 258 as Int16, Int32 and Int64, 1.5 as float and double, "中" and "".
	const string Big = "41" + "0102" + "00000102" + "0000000000000102" + "3FC00000" + "3FF8000000000000" + "00000003E4B8AD" + "00000000";
	/// <summary>
	/// Same values lowest byte first; the multi-byte numbers and the Int32 length before each
	/// string flip, while the string's UTF-8 bytes and the single byte keep their order.
	/// </summary>
	const string Little = "41" + "0201" + "02010000" + "0201000000000000" + "0000C03F" + "000000000000F83F" + "03000000E4B8AD" + "00000000";

	[Fact]
	public void ByteOrderHelpersDecodeEitherOrder()
	{
		// With false GetLattleEndian reverses the array and with true keeps it; GetBigEndian
		// reverses only with true.
		Assert.Equal(new byte[] { 2, 1 }, ByteOpBase.GetLattleEndian(new byte[] { 1, 2 }, false));
		Assert.Equal(new byte[] { 1, 2 }, ByteOpBase.GetLattleEndian(new byte[] { 1, 2 }, true));
		Assert.Equal(new byte[] { 2, 1 }, ByteOpBase.GetBigEndian(new byte[] { 1, 2 }, true));
		Assert.Equal(new byte[] { 1, 2 }, ByteOpBase.GetBigEndian(new byte[] { 1, 2 }, false));
		// Value helpers read the array most significant byte first when the flag is false and
		// lowest first when true: {1,2} with false and {2,1} with true both give 258.
		Assert.Equal(258, ByteOpBase.GetUInt16(new byte[] { 1, 2 }, false));
		Assert.Equal(258, ByteOpBase.GetUInt16(new byte[] { 2, 1 }, true));
		Assert.Equal(-2, ByteOpBase.GetInt16(new byte[] { 0xFF, 0xFE }, false));
		Assert.Equal(0x01020304u, ByteOpBase.GetUInt32(new byte[] { 4, 3, 2, 1 }, true));
		Assert.Equal(-2, ByteOpBase.GetInt32(new byte[] { 0xFF, 0xFF, 0xFF, 0xFE }, false));
		Assert.Equal(0x0102030405060708ul, ByteOpBase.GetUInt64(new byte[] { 1, 2, 3, 4, 5, 6, 7, 8 }, false));
		Assert.Equal(-2L, ByteOpBase.GetInt64(new byte[] { 0xFE, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF }, true));
		Assert.Equal(1.5f, ByteOpBase.GetFloat(new byte[] { 0x3F, 0xC0, 0, 0 }, false));
		Assert.Equal(1.5, ByteOpBase.GetDouble(new byte[] { 0, 0, 0, 0, 0, 0, 0xF8, 0x3F }, true));
	}

	[Theory]
	[InlineData(true, Big)]
	[InlineData(false, Little)]
	public void WriterPutsEachValueInItsOrder(bool bigEndian, string expected)
	{
		MemoryStream stream = new MemoryStream();
		ByteOpWriter writer = new ByteOpWriter(new BinaryWriter(stream), bigEndian);
		writer.WriteByte(0x41);
		writer.WriteInt16(258);
		writer.WriteInt32(258);
		writer.WriteInt64(258);
		writer.WriteFloat(1.5f);
		writer.WriteDouble(1.5);
		writer.WriteString("中");
		writer.WriteString("");
		Assert.Equal(expected, Convert.ToHexString(stream.ToArray()));
	}

	[Theory]
	[InlineData(true, Big)]
	[InlineData(false, Little)]
	public void ReaderTakesEachValueInItsOrder(bool bigEndian, string data)
	{
		ByteOpReader reader = new ByteOpReader(new BinaryReader(new MemoryStream(Convert.FromHexString(data))), bigEndian);
		Assert.Equal(0x41, reader.ReadByte());
		Assert.Equal(258, reader.ReadInt16());
		Assert.Equal(258, reader.ReadInt32());
		Assert.Equal(258L, reader.ReadInt64());
		Assert.Equal(1.5f, reader.ReadFloat());
		Assert.Equal(1.5, reader.ReadDouble());
		Assert.Equal("中", reader.ReadString());
		// An empty string is only its length, four zero bytes.
		Assert.Equal("", reader.ReadString());
	}
}
