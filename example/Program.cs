/*
 * Writes three messages into one in-memory stream with a big-endian writer, then rewinds and
 * decodes them in order. Each Serialize puts the message's Int32 code before its fields, so the
 * read loop takes the code itself, matches it against ProtId and lets that class's DeSerialize
 * consume the rest. Both sides must use the same byte order and field order, or the next code is
 * read from the wrong bytes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Protoc;
using Protoc.Define;
using Protoc.Model;
using tortaVio.ByteOp;

// A caller of the two libraries: three messages go into one big-endian stream, then each is read
// back by its code.
MemoryStream stream = new MemoryStream();
ByteOpWriter writer = new ByteOpWriter(new BinaryWriter(stream), true);
new Prot_Req_Login { account = "player@example", passWord = "secret", userName = "小明", channel = 1, deviceNumber = "device-01" }.Serialize(writer);
new Prot_Reply_DayPlantData { userid = 42, plantData = new List<PlantTreeInfo> { new PlantTreeInfo { plantId = 3, pos = 0, state = 1 }, new PlantTreeInfo { plantId = 5, pos = 1, state = 2 } } }.Serialize(writer);
new Prot_SEvent_ServerTime { ticks = new DateTime(2026, 12, 14, 8, 0, 0, DateTimeKind.Utc).Ticks }.Serialize(writer);
Console.WriteLine($"wrote {stream.Length} bytes");

// Rewind so the reader starts at the first code; writing left the position at the end.
stream.Position = 0;
BinaryReader br = new BinaryReader(stream);
ByteOpReader reader = new ByteOpReader(br, true);
while (stream.Position < stream.Length)
{
	int code = reader.ReadInt32();
	switch (code)
	{
	case ProtId.Login_Req:
		Prot_Req_Login login = new Prot_Req_Login();
		login.DeSerialize(reader);
		Console.WriteLine($"{code} login: account={login.account} userName={login.userName} channel={login.channel} device={login.deviceNumber}");
		break;
	case ProtId.DayPlantData_Reply:
		Prot_Reply_DayPlantData day = new Prot_Reply_DayPlantData();
		day.DeSerialize(reader);
		Console.WriteLine($"{code} day planting of user {day.userid}:");
		foreach (PlantTreeInfo tree in day.plantData)
			Console.WriteLine($"  plant {tree.plantId} at {tree.pos}, state {tree.state}");
		break;
	case ProtId.ServerTime_SEvent:
		Prot_SEvent_ServerTime time = new Prot_SEvent_ServerTime();
		time.DeSerialize(reader);
		Console.WriteLine($"{code} server time: {new DateTime(time.ticks, DateTimeKind.Utc):u}");
		break;
	default:
		Console.WriteLine($"unknown code {code}");
		// A body's length is not on the wire, so after an unknown code there is no way to find the
		// next message, and the loop stops.
		return;
	}
}
