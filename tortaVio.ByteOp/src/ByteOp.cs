/*
 * Converts primitive values to and from raw bytes in a chosen byte order, so that data passed
 * through a BinaryReader or BinaryWriter has the same layout on little- and big-endian hosts.
 * ByteOpBase holds the static helpers: GetLattleEndian and GetBigEndian reverse an array in place
 * when its current order differs from the wanted one, and the Get* decoders reorder input into
 * host order before calling BitConverter. ByteOpReader and ByteOpWriter each wrap a stream object
 * and keep the bigEndian flag set at construction, so a reader and writer built with the same flag
 * agree on layout. Strings travel as an Int32 UTF-8 byte count followed by the bytes.
 */
using System;
using System.IO;
using System.Text;

namespace tortaVio.ByteOp
{
    /// <summary>
    /// Abstract, so only the reader and writer are created; both use the inherited flag and static
    /// helpers.
    /// </summary>
    public abstract class ByteOpBase
    {
        /// <summary>
        /// True means multi-byte values on the stream are most significant byte first; the derived
        /// constructors overwrite the default false with their argument.
        /// </summary>
        protected bool bigEndian = false;

        protected ByteOpBase()   // 默认小端序 //
        {
            bigEndian = false;
        }

        #region 公共方法 //
        /// <summary>
        /// The flag describes the order data is in now, not the host. Array.Reverse works in place,
        /// so when a reversal happens the caller's own array is changed and the same reference
        /// comes back; a caller that still needs the original order must pass a copy.
        /// </summary>
        public static byte[] GetLattleEndian(byte[] data, bool littleEndian)   // 获取小端数据 //
        {
            if (littleEndian)   // 当前为小端数据 //
                return data;
            else   // 当前为大端数据 //
            {
                Array.Reverse(data);
                return data;
            }
        }
        /// <summary>
        /// Reverses in place only when data is currently little-endian, e.g. bytes 04 03 02 01 of
        /// 0x01020304 become 01 02 03 04.
        /// </summary>
        public static byte[] GetBigEndian(byte[] data, bool littleEndian)   // 获取大端数据 //
        {
            if (!littleEndian) // 当前是大端数据 // 
            {
                return data;
            }
            else  // 当前是小端? 反转成大端 //
            {
                Array.Reverse(data);
                return data;
            }
        }

        /// <summary>
        /// BitConverter decodes in host order, so input is first brought into host order: on a
        /// little-endian host big-endian input is reversed, on a big-endian host little-endian
        /// input is reversed, and matching input passes untouched. The other Get* decoders below
        /// follow the same steps with their own widths, and an array shorter than the width makes
        /// the conversion throw.
        /// </summary>
        public static ushort GetUInt16(byte[] data, bool littleEndian)   // 将字节数组转成无符号整型 //
        {
            if (BitConverter.IsLittleEndian)   // x86 //
            {
                if (!littleEndian)
                {
                    data = GetLattleEndian(data, false);   // data 改成 小端
                }
                return BitConverter.ToUInt16(data, 0);
            }
            else   // 其它平台，比如 powerPC //
            {
                // Example on a big-endian host: bytes 34 12 with littleEndian true become 12 34
                // and decode as 0x1234.
                if (littleEndian)
                    data = GetBigEndian(data, true);   // data 改成 大端
                return BitConverter.ToUInt16(data, 0);
            }
        }
        public static short GetInt16(byte[] data, bool littleEndian)   // 将字节数组转成带符号整型 //
        {
            if (BitConverter.IsLittleEndian)   // x86 //
            {
                if (!littleEndian)
                {
                    data = GetLattleEndian(data, false);   // data 改成 小端
                }
                return BitConverter.ToInt16(data, 0);
            }
            else   // 其它平台，比如 powerPC //
            {
                if (littleEndian)
                    data = GetBigEndian(data, true);   // data 改成 大端
                return BitConverter.ToInt16(data, 0);
            }
        }
        public static uint GetUInt32(byte[] data, bool littleEndian)   // 将字节数组转成无符号Int32 //
        {
            if (BitConverter.IsLittleEndian)   // x86 //
            {
                if (!littleEndian)
                {
                    data = GetLattleEndian(data, false);   // data 改成 小端
                }
                return BitConverter.ToUInt32(data, 0);
            }
            else   // 其它平台，比如 powerPC //
            {
                if (littleEndian)
                    data = GetBigEndian(data, true);   // data 改成 大端
                return BitConverter.ToUInt32(data, 0);
            }
        }
        /// <summary>
        /// Float bits are reordered as a block of four bytes, exactly like an Int32, before
        /// ToSingle reads them.
        /// </summary>
        public static Single GetFloat(byte[] data, bool littleEndian)   // 字节转浮点 //
        {
            if (BitConverter.IsLittleEndian)   // x86 //
            {
                if (!littleEndian)
                {
                    data = GetLattleEndian(data, false);   // data 改成 小端
                }
                return BitConverter.ToSingle(data, 0);
            }
            else   // 其它平台，比如 powerPC //
            {
                if (littleEndian)
                    data = GetBigEndian(data, true);   // data 改成 大端
                return BitConverter.ToSingle(data, 0);
            }
            
        }
        public static Double GetDouble(byte[] data, bool littleEndian)   // 字节转双精度浮点 //
        {
            if (BitConverter.IsLittleEndian)   // x86 //
            {
                if (!littleEndian)
                {
                    data = GetLattleEndian(data, false);   // data 改成 小端
                }
                return BitConverter.ToDouble(data, 0);
            }
            else   // 其它平台，比如 powerPC //
            {
                if (littleEndian)
                    data = GetBigEndian(data, true);   // data 改成 大端
                return BitConverter.ToDouble(data, 0);
            }
        }
        public static Int32 GetInt32(byte[] data, bool littleEndian)   // 字节转有符号Int32 //
        {
            if (BitConverter.IsLittleEndian)   // x86 //
            {
                if (!littleEndian)
                {
                    data = GetLattleEndian(data, false);   // data 改成 小端
                }
                return BitConverter.ToInt32(data, 0);
            }
            else   // 其它平台，比如 powerPC //
            {
                if (littleEndian)
                    data = GetBigEndian(data, true);   // data 改成 大端
                return BitConverter.ToInt32(data, 0);
            }
        }
        public static ulong GetUInt64(byte[] data, bool littleEndian)   // 将字节数组转成无符号64位 //
        {
            if (BitConverter.IsLittleEndian)   // x86 //
            {
                if (!littleEndian)
                {
                    data = GetLattleEndian(data, false);   // data 改成 小端
                }
                return BitConverter.ToUInt64(data, 0);
            }
            else   // 其它平台，比如 powerPC //
            {
                if (littleEndian)
                    data = GetBigEndian(data, true);   // data 改成 大端
                return BitConverter.ToUInt64(data, 0);
            }
        }
        public static long GetInt64(byte[] data, bool littleEndian)   // 将字节数组转成带符号64位 //
        {
            if (BitConverter.IsLittleEndian)   // x86 //
            {
                if (!littleEndian)
                {
                    data = GetLattleEndian(data, false);   // data 改成 小端
                }
                return BitConverter.ToInt64(data, 0);
            }
            else   // 其它平台，比如 powerPC //
            {
                if (littleEndian)
                    data = GetBigEndian(data, true);   // data 改成 大端
                return BitConverter.ToInt64(data, 0);
            }
        }
        #endregion
    }

    /// <summary>
    /// Each multi-byte read fetches a fresh array from the wrapped reader, so the in-place reversal
    /// by the base decoders touches only that array.
    /// </summary>
    public class ByteOpReader : ByteOpBase
    {
        private BinaryReader br = null;

        /// <summary>
        /// The reader is stored, not disposed here; true for bigEndian means the stream holds
        /// values most significant byte first.
        /// </summary>
        public ByteOpReader(BinaryReader br, bool bigEndian)
        {
            this.br = br;
            this.bigEndian = bigEndian;
        }

        #region 公共函数 //
        public byte ReadByte()   // 单字节不存在大小端的问题
        {
            return br.ReadByte();
        }

        /// <summary>
        /// Reads decode in the byte order given to the constructor, the same order the writer uses.
        /// </summary>
        public Int16 ReadInt16()   // 16位整型按大端排列
        {
            // Negating the flag turns "stream is big-endian" into the decoder's littleEndian
            // argument. Example with bigEndian true on a little-endian host: bytes 01 02 are
            // reversed to 02 01 and decode to 0x0102, which is 258. If the stream ends early,
            // ReadBytes returns fewer than two bytes and the conversion throws.
            return GetInt16(br.ReadBytes(2), !bigEndian);
        }

        public Int32 ReadInt32()   // 32位整型按大端排列
        {
            // Four bytes on the same path; WriteInt32 with the same flag produces this layout.
            return GetInt32(br.ReadBytes(4), !bigEndian);
        }


        public Int64 ReadInt64()   // 64位整型按大端排列
        {
            // Eight bytes on the same path, matching WriteInt64.
            return GetInt64(br.ReadBytes(8), !bigEndian);
        }


        public Single ReadFloat()  // 单浮点 //
        {
            // Four bytes reordered as a block, then read as an IEEE single, matching WriteFloat.
            return GetFloat(br.ReadBytes(4), !bigEndian);
        }

        public Double ReadDouble()  // 双浮点 //
        {
            // Eight bytes reordered as a block, then read as an IEEE double, matching WriteDouble.
            return GetDouble(br.ReadBytes(8), !bigEndian);
        }

        /// <summary>
        /// Layout matches WriteString: a four-byte length in the configured order, then that many
        /// UTF-8 bytes. The length counts bytes, not characters; zero yields an empty string, and a
        /// negative length makes ReadBytes throw.
        /// </summary>
        public string ReadString()
        {
            // 先读取长度 4 字节
            Int32 len = GetInt32(br.ReadBytes(4), !bigEndian);
            // 读取字符串数据
            byte[] strData = br.ReadBytes(len);
            // 转换字符串返回
            return UTF8Encoding.UTF8.GetString(strData, 0, strData.Length);
        }
        #endregion
    }

    /// <summary>
    /// ByteOpWriter 写byte操作类 //
    /// </summary>
    public class ByteOpWriter : ByteOpBase
    {
        private BinaryWriter bw = null;

        /// <summary>
        /// The writer is stored, not disposed or flushed here.
        /// </summary>
        public ByteOpWriter(BinaryWriter bw, bool bigEndian)
        {
            this.bw = bw;
            this.bigEndian = bigEndian;
        }

        #region 公共方法 //
        public void WriteByte(byte data)   // byte没有大小端的问题，不用改
        {
            // The byte itself is written, so 0x41 writes 0x41 on any host.
            bw.Write(data);
        }

        /// <summary>
        /// BitConverter.GetBytes yields host-order bytes, so passing BitConverter.IsLittleEndian as
        /// the current order makes the helper reverse only when host and target order differ.
        /// Example: 0x0102 on a little-endian host gives 02 01; with bigEndian true it is reversed
        /// to 01 02 before two bytes are written. The other numeric Write* methods follow the same
        /// pattern with their own widths.
        /// </summary>
        public void WriteInt16(Int16 data)   // 将Int16 写入 Stream
        {
            if (bigEndian)
            {
                bw.Write(GetBigEndian(BitConverter.GetBytes(data), BitConverter.IsLittleEndian), 0, 2);
            }
            else
            {
                // Little-endian target: a little-endian host writes the array unchanged, a
                // big-endian host reverses it first.
                bw.Write(GetLattleEndian(BitConverter.GetBytes(data), BitConverter.IsLittleEndian), 0, 2);
            }
        }

        /// <summary>
        /// Four bytes, read back by ReadInt32 with the same flag.
        /// </summary>
        public void WriteInt32(Int32 data)
        {
            if (bigEndian)
            {
                bw.Write(GetBigEndian(BitConverter.GetBytes(data), BitConverter.IsLittleEndian), 0, 4);
            }
            else
            {
                bw.Write(GetLattleEndian(BitConverter.GetBytes(data), BitConverter.IsLittleEndian), 0, 4);
            }
        }

        /// <summary>
        /// Eight bytes, read back by ReadInt64 with the same flag.
        /// </summary>
        public void WriteInt64(Int64 data)
        {
            if (bigEndian)
            {
                bw.Write(GetBigEndian(BitConverter.GetBytes(data), BitConverter.IsLittleEndian), 0, 8);
            }
            else
            {
                bw.Write(GetLattleEndian(BitConverter.GetBytes(data), BitConverter.IsLittleEndian), 0, 8);
            }
        }

        /// <summary>
        /// The float's raw four bytes are reordered like an Int32, so ReadFloat restores the same
        /// bits.
        /// </summary>
        public void WriteFloat(Single data)
        {
            if (bigEndian)
            {
                bw.Write(GetBigEndian(BitConverter.GetBytes(data), BitConverter.IsLittleEndian), 0, 4);
            }
            else
            {
                bw.Write(GetLattleEndian(BitConverter.GetBytes(data), BitConverter.IsLittleEndian), 0, 4);
            }

        }

        /// <summary>
        /// Eight raw bytes reordered like an Int64, restored by ReadDouble.
        /// </summary>
        public void WriteDouble(Double data)
        {
            if (bigEndian)
            {
                bw.Write(GetBigEndian(BitConverter.GetBytes(data), BitConverter.IsLittleEndian), 0, 8);
            }
            else
            {
                bw.Write(GetLattleEndian(BitConverter.GetBytes(data), BitConverter.IsLittleEndian), 0, 8);
            }
        }

        /// <summary>
        /// The prefix is the UTF-8 byte count, so "中" writes length 3, not 1; ReadString relies on
        /// this to know how many bytes follow. A null string makes GetBytes throw before anything
        /// is written.
        /// </summary>
        public void WriteString(string data)
        {
            // 先写长度
            byte[] str = UTF8Encoding.UTF8.GetBytes(data);
            // Going through WriteInt32 keeps the prefix in the same byte order as other values,
            // and it must precede the bytes because the reader needs it first.
            WriteInt32(str.Length);
            bw.Write(str, 0, str.Length);
        }
        #endregion
    }
}
