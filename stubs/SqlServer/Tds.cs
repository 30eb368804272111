// Stand-in of Microsoft SQL Server (not the real product): the TDS wire format, as much of it as
// System.Data.SqlClient needs to log in, send batches, RPCs and transaction requests, and read result sets.
using System.Buffers.Binary;
using System.Numerics;
using System.Text;

namespace SqlServerStandIn;

/// <summary>Reads and writes TDS messages (a message is one or more packets of at most PacketSize bytes).</summary>
sealed class TdsChannel(Stream stream)
{
	public int PacketSize = 4096;
	byte packetId;

	/// <summary>Reads one whole message; null at the end of the stream. Status carries the first packet's status bits.</summary>
	public byte[] Read(out byte type, out byte status)
	{
		type = 0; status = 0;
		var body = new MemoryStream();
		bool first = true;
		while (true)
		{
			var head = ReadExact(8);
			if (head == null) return null;
			if (first) { type = head[0]; status = head[1]; first = false; }
			int length = (head[2] << 8) | head[3];
			var part = ReadExact(length - 8);
			if (part == null) return null;
			body.Write(part);
			if ((head[1] & 1) != 0) return body.ToArray();
		}
	}

	byte[] ReadExact(int n)
	{
		var b = new byte[n];
		int got = 0;
		while (got < n)
		{
			int r = stream.Read(b, got, n - got);
			if (r <= 0) return null;
			got += r;
		}
		return b;
	}

	public void Send(byte type, byte[] data)
	{
		int max = PacketSize - 8, pos = 0;
		do
		{
			int n = Math.Min(max, data.Length - pos);
			var head = new byte[8];
			head[0] = type;
			head[1] = (byte)(pos + n >= data.Length ? 1 : 0);
			head[2] = (byte)((n + 8) >> 8); head[3] = (byte)(n + 8);
			// Header bytes 4 and 5, the SPID field of TDS, stay zero here, while SQL Server puts
			// the session id there.
			head[6] = ++packetId;
			stream.Write(head);
			stream.Write(data, pos, n);
			pos += n;
		} while (pos < data.Length);
		stream.Flush();
	}
}

/// <summary>Little-endian writer of TDS tokens.</summary>
sealed class TdsWriter
{
	public readonly MemoryStream Buffer = new();
	// SQL_Latin1_General_CP1_CI_AS: code page 1252, case-insensitive.
	public static readonly byte[] Collation = [0x09, 0x04, 0xD0, 0x00, 0x34];
	public static readonly Encoding Ansi;

	static TdsWriter()
	{
		Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
		Ansi = Encoding.GetEncoding(1252);
	}

	public void Byte(int b) => Buffer.WriteByte((byte)b);
	public void Bytes(byte[] b) => Buffer.Write(b);
	public void UShort(int v) { Byte(v); Byte(v >> 8); }
	public void Int(int v) { Span<byte> s = stackalloc byte[4]; BinaryPrimitives.WriteInt32LittleEndian(s, v); Buffer.Write(s); }
	public void Long(long v) { Span<byte> s = stackalloc byte[8]; BinaryPrimitives.WriteInt64LittleEndian(s, v); Buffer.Write(s); }
	public void BVarChar(string s) { s ??= ""; Byte(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }
	public void UsVarChar(string s) { s ??= ""; UShort(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }

	public void EnvChange(int type, string newValue, string oldValue)
	{
		var body = new TdsWriter();
		body.Byte(type); body.BVarChar(newValue); body.BVarChar(oldValue);
		Byte(0xE3); UShort((int)body.Buffer.Length); Bytes(body.Buffer.ToArray());
	}

	public void EnvChangeBytes(int type, byte[] newValue, byte[] oldValue)
	{
		Byte(0xE3); UShort(3 + newValue.Length + oldValue.Length);
		Byte(type); Byte(newValue.Length); Bytes(newValue); Byte(oldValue.Length); Bytes(oldValue);
	}

	public void Done(int token, int status, int curCmd, long count)
	{
		Byte(token); UShort(status); UShort(curCmd); Long(count);
	}

	public void Error(int number, int cls, string message, string proc)
	{
		var body = new TdsWriter();
		body.Int(number); body.Byte(1); body.Byte(cls);
		// State and line number are always 1 and the server name is fixed, where SQL Server
		// reports the real state, line and server name.
		body.UsVarChar(message); body.BVarChar("STANDIN"); body.BVarChar(proc ?? ""); body.Int(1);
		Byte(0xAA); UShort((int)body.Buffer.Length); Bytes(body.Buffer.ToArray());
	}

	public void ColMetadata(IList<Column> columns)
	{
		Byte(0x81); UShort(columns.Count);
		foreach (var c in columns)
		{
			Int(0); UShort(0x0001 | 0x0008);
			Byte(c.Tds);
			switch (c.Kind)
			{
				case Kind.Decimal: Byte(17); Byte(c.Precision); Byte(c.Scale); break;
				// Every string column reports this one collation, whatever the column was declared
				// with.
				case Kind.VarChar: case Kind.Char: UShort(c.Size); Bytes(Collation); break;
				case Kind.NVarChar: case Kind.NChar: UShort(c.Size * 2); Bytes(Collation); break;
				case Kind.VarBinary: UShort(c.Size); break;
				case Kind.Text: case Kind.NText: case Kind.Image:
					Int(int.MaxValue);
					if (c.Kind != Kind.Image) Bytes(Collation);
					Byte(1); UsVarChar(c.Table ?? "t");
					break;
				default: Byte(c.Size); break;
			}
			BVarChar(c.Name);
		}
	}

	/// <summary>Writes one value of a ROW token; value is already of the column's CLR type or DBNull.</summary>
	public void Value(Column c, object v)
	{
		bool isNull = v == null || v is DBNull;
		switch (c.Kind)
		{
			case Kind.Text: case Kind.NText: case Kind.Image:
				if (isNull) { Byte(0); return; }
				var data = c.Kind == Kind.Image ? (byte[])v : c.Kind == Kind.Text ? Ansi.GetBytes((string)v) : Encoding.Unicode.GetBytes((string)v);
				// Text pointer and timestamp are sent as zeros, not as the values SQL Server gives
				// for the stored text.
				Byte(16); Bytes(new byte[16]); Bytes(new byte[8]); Int(data.Length); Bytes(data);
				return;
			case Kind.VarChar: case Kind.Char: case Kind.NVarChar: case Kind.NChar: case Kind.VarBinary:
				if (isNull) { UShort(0xFFFF); return; }
				var b = c.Kind == Kind.VarBinary ? (byte[])v : c.Kind is Kind.VarChar or Kind.Char ? Ansi.GetBytes((string)v) : Encoding.Unicode.GetBytes((string)v);
				UShort(b.Length); Bytes(b);
				return;
		}
		if (isNull) { Byte(0); return; }
		switch (c.Kind)
		{
			case Kind.Guid: Byte(16); Bytes(((Guid)v).ToByteArray()); break;
			case Kind.Int:
				Byte(c.Size);
				long l = (long)v;
				for (int i = 0; i < c.Size; i++) Byte((int)(l >> (8 * i)));
				break;
			case Kind.Bit: Byte(1); Byte((bool)v ? 1 : 0); break;
			case Kind.Float: Byte(8); Long(BitConverter.DoubleToInt64Bits((double)v)); break;
			case Kind.Money:
				long m = (long)decimal.Round((decimal)v * 10000m);
				Byte(8); Int((int)(m >> 32)); Int((int)m);
				break;
			case Kind.DateTime:
				var (days, ticks) = ToTdsDateTime((DateTime)v);
				Byte(8); Int(days); Int(ticks);
				break;
			case Kind.Decimal:
				var d = (decimal)v;
				var unscaled = new BigInteger(decimal.Round(Math.Abs(d) * Pow10(c.Scale)));
				var mag = new byte[16];
				unscaled.TryWriteBytes(mag, out _, isUnsigned: true);
				Byte(17); Byte(d < 0 ? 0 : 1); Bytes(mag);
				break;
			default: throw new InvalidOperationException("type " + c.Kind);
		}
	}

	static decimal Pow10(int n) { decimal r = 1; while (n-- > 0) r *= 10; return r; }

	public static readonly DateTime Base1900 = new(1900, 1, 1);

	public static (int, int) ToTdsDateTime(DateTime dt)
	{
		int days = (dt.Date - Base1900).Days;
		int ticks = (int)Math.Round(dt.TimeOfDay.TotalMilliseconds * 0.3);
		if (ticks >= 25920000) { days++; ticks = 0; }
		return (days, ticks);
	}
}

/// <summary>A parameter of an RPC request.</summary>
sealed class RpcParam
{
	public string Name;
	public object Value;   // DBNull for NULL
	public bool Output, Default;   // Default: sent without a value (SqlParameter.Value null)
}

/// <summary>Reads the parts of requests: LOGIN7, RPC parameters with their TYPE_INFO.</summary>
sealed class TdsReader(byte[] b, int pos = 0)
{
	public int Pos = pos;
	public bool More => Pos < b.Length;
	public byte Byte() => b[Pos++];
	public int UShort() { int v = b[Pos] | (b[Pos + 1] << 8); Pos += 2; return v; }
	public int Int() { int v = BinaryPrimitives.ReadInt32LittleEndian(b.AsSpan(Pos)); Pos += 4; return v; }
	public long Long() { long v = BinaryPrimitives.ReadInt64LittleEndian(b.AsSpan(Pos)); Pos += 8; return v; }
	public byte[] Bytes(int n) { var r = b.AsSpan(Pos, n).ToArray(); Pos += n; return r; }
	public string Unicode(int chars) { var s = Encoding.Unicode.GetString(b, Pos, chars * 2); Pos += chars * 2; return s; }

	public void SkipAllHeaders() { if (Pos + 4 > b.Length) return; int start = Pos, total = Int(); Pos = start + total; }

	/// <summary>Reads one RPC parameter: name, status, TYPE_INFO and value.</summary>
	public RpcParam Param()
	{
		var p = new RpcParam { Name = Unicode(Byte()) };
		int status = Byte();
		p.Output = (status & 1) != 0;
		p.Default = (status & 2) != 0;
		int type = Byte();
		switch (type)
		{
			// fixed-length types
			case 0x1F: p.Value = DBNull.Value; return p;
			case 0x30: p.Value = (long)Byte(); return p;
			case 0x32: p.Value = Byte() != 0; return p;
			case 0x34: p.Value = (long)(short)UShort(); return p;
			case 0x38: p.Value = (long)Int(); return p;
			case 0x7F: p.Value = Long(); return p;
			case 0x3B: p.Value = (double)BitConverter.Int32BitsToSingle(Int()); return p;
			case 0x3E: p.Value = BitConverter.Int64BitsToDouble(Long()); return p;
			case 0x3C: p.Value = MoneyValue(8); return p;
			case 0x7A: p.Value = MoneyValue(4); return p;
			case 0x3D: p.Value = DateTimeValue(8); return p;
			case 0x3A: p.Value = DateTimeValue(4); return p;
			// one-byte length types
			case 0x24: case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: case 0x25: case 0x2D: case 0x27: case 0x2F:
			{
				Byte();
				int len = Byte();
				if (len == 0 || (len == 0xFF && type is 0x25 or 0x2D or 0x27 or 0x2F)) { p.Value = DBNull.Value; return p; }
				p.Value = type switch
				{
					0x24 => new Guid(Bytes(16)),
					0x26 => len switch { 1 => Byte(), 2 => (short)UShort(), 4 => Int(), _ => Long() },
					0x68 => Byte() != 0,
					0x6D => len == 4 ? (double)BitConverter.Int32BitsToSingle(Int()) : BitConverter.Int64BitsToDouble(Long()),
					0x6E => MoneyValue(len),
					0x6F => DateTimeValue(len),
					0x25 or 0x2D => Bytes(len),
					_ => TdsWriter.Ansi.GetString(Bytes(len)),
				};
				return p;
			}
			case 0x6A: case 0x6C: case 0x37: case 0x3F:
			{
				Byte(); Byte(); int scale = Byte();
				int len = Byte();
				if (len == 0) { p.Value = DBNull.Value; return p; }
				bool positive = Byte() == 1;
				var mag = new BigInteger(Bytes(len - 1), isUnsigned: true);
				var d = (decimal)mag;
				for (int i = 0; i < scale; i++) d /= 10;
				p.Value = positive ? d : -d;
				return p;
			}
			case 0x28: // date
			{
				int len = Byte();
				p.Value = len == 0 ? DBNull.Value : DateFromDays(Bytes(3));
				return p;
			}
			case 0x29: case 0x2A: case 0x2B: // time, datetime2, datetimeoffset
			{
				int scale = Byte();
				int len = Byte();
				if (len == 0) { p.Value = DBNull.Value; return p; }
				int timeLen = type == 0x29 ? len : type == 0x2A ? len - 3 : len - 5;
				var t = Bytes(timeLen);
				long units = 0;
				for (int i = timeLen - 1; i >= 0; i--) units = (units << 8) | t[i];
				long ticks = units * (long)Math.Pow(10, 7 - scale);
				if (type == 0x29) { p.Value = new DateTime(ticks); return p; }
				p.Value = DateFromDays(Bytes(3)).AddTicks(ticks);
				// The time-zone offset is read and dropped, so a datetimeoffset becomes a DateTime
				// without its offset, which SQL Server keeps.
				if (type == 0x2B) UShort();
				return p;
			}
			// two-byte length types, or PLP when the maximum is 0xFFFF
			case 0xA5: case 0xA7: case 0xAD: case 0xAF: case 0xE7: case 0xEF:
			{
				int max = UShort();
				// The five collation bytes are skipped, and char types are always decoded as code
				// page 1252, whereas SQL Server uses the collation that was sent.
				if (type is 0xA7 or 0xAF or 0xE7 or 0xEF) Bytes(5);
				byte[] data;
				if (max == 0xFFFF) data = Plp();
				else { int len = UShort(); data = len == 0xFFFF ? null : Bytes(len); }
				p.Value = data == null ? DBNull.Value : type switch
				{
					0xA5 or 0xAD => data,
					0xE7 or 0xEF => Encoding.Unicode.GetString(data),
					_ => TdsWriter.Ansi.GetString(data),
				};
				return p;
			}
			// legacy long types
			case 0x22: case 0x23: case 0x63:
			{
				Int();
				if (type != 0x22) Bytes(5);
				int len = Int();
				if (len == -1) { p.Value = DBNull.Value; return p; }
				var data = Bytes(len);
				p.Value = type == 0x22 ? data : type == 0x63 ? Encoding.Unicode.GetString(data) : TdsWriter.Ansi.GetString(data);
				return p;
			}
			default: throw new NotSupportedException($"The stand-in does not read parameters of TDS type 0x{type:X2}.");
		}
	}

	byte[] Plp()
	{
		long total = Long();
		if (total == -1) return null;
		var ms = new MemoryStream();
		while (true)
		{
			int chunk = Int();
			if (chunk == 0) break;
			ms.Write(Bytes(chunk));
		}
		return ms.ToArray();
	}

	decimal MoneyValue(int len)
	{
		if (len == 4) return Int() / 10000m;
		long hi = Int(), lo = (uint)Int();
		return ((hi << 32) | lo) / 10000m;
	}

	DateTime DateTimeValue(int len)
	{
		if (len == 4) { int d = UShort(), m = UShort(); return TdsWriter.Base1900.AddDays(d).AddMinutes(m); }
		int days = Int(); uint ticks = (uint)Int();
		return TdsWriter.Base1900.AddDays(days).AddMilliseconds(Math.Round(ticks * 10.0 / 3.0));
	}

	static DateTime DateFromDays(byte[] d) => DateTime.MinValue.AddDays(d[0] | (d[1] << 8) | (d[2] << 16));
}

enum Kind { Guid, Int, Bit, Decimal, Money, Float, DateTime, VarChar, Char, NVarChar, NChar, Text, NText, Image, VarBinary }

/// <summary>A result column with the SQL type the client is told.</summary>
sealed class Column
{
	public string Name, Table;
	public Kind Kind;
	public int Size;          // bytes for Int, characters for strings
	public byte Precision, Scale;

	public byte Tds => Kind switch
	{
		Kind.Guid => 0x24, Kind.Int => 0x26, Kind.Bit => 0x68, Kind.Decimal => 0x6A, Kind.Money => 0x6E,
		Kind.Float => 0x6D, Kind.DateTime => 0x6F, Kind.VarChar => 0xA7, Kind.Char => 0xAF, Kind.NVarChar => 0xE7,
		Kind.NChar => 0xEF, Kind.Text => 0x23, Kind.NText => 0x63, Kind.Image => 0x22, _ => 0xA5,
	};
}
