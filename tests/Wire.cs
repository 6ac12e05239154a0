using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Protoc;
using tortaVio.ByteOp;
using Xunit;

/// <summary>
/// Test helper: writes messages as a sender does, and reads them back as a receiver does, by
/// reading each code and choosing the class that owns it.
/// </summary>
static class Wire
{
	// Every message class by its code; Prot_SEvent_PayResult has no code and stays out.
	public static readonly Dictionary<int, Type> Classes = typeof(ProtocBase).Assembly.GetTypes()
		.Where(t => t.IsSubclassOf(typeof(ProtocBase)) && t != typeof(Prot_SEvent_PayResult))
		.ToDictionary(t => ((ProtocBase)Activator.CreateInstance(t)).GetId);

	public static byte[] Write(bool bigEndian, params ProtocBase[] messages)
	{
		MemoryStream stream = new MemoryStream();
		ByteOpWriter writer = new ByteOpWriter(new BinaryWriter(stream), bigEndian);
		foreach (ProtocBase message in messages)
			message.Serialize(writer);
		return stream.ToArray();
	}

	public static List<ProtocBase> Read(byte[] data, bool bigEndian)
	{
		BinaryReader br = new BinaryReader(new MemoryStream(data));
		ByteOpReader reader = new ByteOpReader(br, bigEndian);
		List<ProtocBase> messages = new List<ProtocBase>();
		while (br.BaseStream.Position < data.Length)
		{
			ProtocBase message = (ProtocBase)Activator.CreateInstance(Classes[reader.ReadInt32()]);
			message.DeSerialize(reader);
			messages.Add(message);
		}
		return messages;
	}

	/// <summary>
	/// Sends the messages in one stream, in each byte order, and finds every field read back.
	/// </summary>
	public static void RoundTrip(params ProtocBase[] messages)
	{
		foreach (bool bigEndian in new[] { true, false })
		{
			List<ProtocBase> back = Read(Write(bigEndian, messages), bigEndian);
			Assert.Equal(messages.Length, back.Count);
			for (int i = 0; i < messages.Length; i++)
			{
				Assert.IsType(messages[i].GetType(), back[i]);
				Assert.Equivalent(messages[i], back[i], strict: true);
			}
		}
	}
}
