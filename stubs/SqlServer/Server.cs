// Stand-in of Microsoft SQL Server (not the real product): the catalogs as SQLite files in the data folder,
// the SQLite connection with SQL Server's case-insensitive comparison and the T-SQL functions SQLite lacks,
// and the mapping between declared column types and the SQL types the client is told.
using System.Collections.Concurrent;
using System.Globalization;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn;

static class Server
{
	public static string DataDir;
	public const string Version = "Microsoft SQL Server 2012 - 11.0 (stand-in on SQLite)";
	public static readonly object Lock = new();
	static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

	public static void EnsureMaster()
	{
		if (FileOf("master") == null) CreateFile("master");
	}

	/// <summary>The file of a catalog (names compare case-insensitively), or null.</summary>
	public static string FileOf(string db)
	{
		foreach (var f in Directory.GetFiles(DataDir, "*.db"))
			if (Path.GetFileNameWithoutExtension(f).Equals(db, StringComparison.OrdinalIgnoreCase)) return f;
		return null;
	}

	public static IEnumerable<string> Databases() => Directory.GetFiles(DataDir, "*.db").Order();

	public static void CreateFile(string db)
	{
		if (db.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0 || db.Length == 0) throw new SqlError(15100, $"Invalid database name '{db}'.");
		using var c = Open(Path.Combine(DataDir, db + ".db"), null);
		using var cmd = c.CreateCommand();
		cmd.CommandText = "PRAGMA journal_mode=WAL";
		cmd.ExecuteNonQuery();
	}

	public static SqliteConnection Open(string file, Session session)
	{
		var c = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = file, Pooling = false, DefaultTimeout = 10 }.ToString());
		c.Open();
		c.CreateCollation("CI", (a, b) => string.Compare(a.TrimEnd(' '), b.TrimEnd(' '), Inv, CompareOptions.IgnoreCase));
		c.CreateFunction("len", (object s) => s is null or DBNull ? null : (object)(long)Text(s).TrimEnd(' ').Length, true);
		// A negative length gives an empty string here, and tsql_right below likewise clamps a
		// negative length to nothing, while SQL Server's LEFT and RIGHT raise an invalid length
		// error.
		c.CreateFunction("tsql_left", (object s, long n) => s is null or DBNull ? null : Text(s)[..(int)Math.Min(Math.Max(n, 0), Text(s).Length)], true);
		c.CreateFunction("tsql_right", (object s, long n) => s is null or DBNull ? null : Text(s)[(int)Math.Max(0, Text(s).Length - Math.Max(n, 0))..], true);
		// An empty search string is found at position 1 here, because IndexOf matches it at 0,
		// while SQL Server's CHARINDEX returns 0. Matching is ordinal and case-insensitive rather
		// than by collation.
		c.CreateFunction("charindex", (object f, object s) => f is null or DBNull || s is null or DBNull ? null : (object)(long)(Text(s).IndexOf(Text(f), StringComparison.OrdinalIgnoreCase) + 1), true);
		c.CreateFunction("getdate", () => DateTime.Now.ToString(DateFormat, Inv), false);
		c.CreateFunction("getutcdate", () => DateTime.UtcNow.ToString(DateFormat, Inv), false);
		c.CreateFunction("newid", () => Guid.NewGuid().ToString("D").ToUpperInvariant(), false);
		c.CreateFunction("db_name", () => session?.Database ?? Path.GetFileNameWithoutExtension(file), false);
		c.CreateFunction("year", (object d) => Date(d)?.Year, true);
		c.CreateFunction("month", (object d) => Date(d)?.Month, true);
		c.CreateFunction("day", (object d) => Date(d)?.Day, true);
		c.CreateFunction("datepart", (string p, object d) => Date(d) is DateTime x ? Part(p, x) : null, true);
		c.CreateFunction("dateadd", (string p, long n, object d) => Date(d) is DateTime x ? Add(p, n, x).ToString(DateFormat, Inv) : null, true);
		c.CreateFunction("datediff", (string p, object a, object b) => Date(a) is DateTime x && Date(b) is DateTime y ? Diff(p, x, y) : null, true);
		c.CreateFunction("like", (string pattern, object value) => Like(pattern, value, null), true);
		c.CreateFunction("like", (string pattern, object value, string escape) => Like(pattern, value, escape), true);
		c.CreateFunction("object_id", (string name) => ObjectId(c, name), false);
		// Catalogs are numbered from 1 in the sorted order of their file names. Master gets 1 only
		// when no other file name sorts before it, while in SQL Server master is always 1.
		c.CreateFunction("db_id", (string name) => name == null ? null : Databases().Select((f, i) => (f, i)).Where(x => Path.GetFileNameWithoutExtension(x.f).Equals(name, StringComparison.OrdinalIgnoreCase)).Select(x => (object)(long)(x.i + 1)).FirstOrDefault(), false);
		using var cmd = c.CreateCommand();
		cmd.CommandText = "PRAGMA foreign_keys=ON";
		cmd.ExecuteNonQuery();
		return c;
	}

	public const string DateFormat = "yyyy-MM-dd HH:mm:ss.fff";

	static string Text(object o) => o switch
	{
		string s => s,
		byte[] b => Encoding.UTF8.GetString(b),
		IFormattable f => f.ToString(null, Inv),
		_ => o.ToString(),
	};

	static DateTime? Date(object d) => d switch
	{
		string s when DateTime.TryParse(s, Inv, DateTimeStyles.None, out var x) => x,
		_ => null,
	};

	/// <summary>
	/// Weekday is fixed with Sunday as 1, whatever SET DATEFIRST says. Week, millisecond and
	/// unknown parts give NULL, where SQL Server returns a value or raises an error.
	/// </summary>
	static long? Part(string p, DateTime d) => p.ToLowerInvariant() switch
	{
		"year" or "yy" or "yyyy" => d.Year,
		"quarter" or "qq" or "q" => (d.Month + 2) / 3,
		"month" or "mm" or "m" => d.Month,
		"dayofyear" or "dy" or "y" => d.DayOfYear,
		"day" or "dd" or "d" => d.Day,
		"weekday" or "dw" => (int)d.DayOfWeek + 1,
		"hour" or "hh" => d.Hour,
		"minute" or "mi" or "n" => d.Minute,
		"second" or "ss" or "s" => d.Second,
		_ => null,
	};

	/// <summary>
	/// Any part not listed, including millisecond or a misspelled name, adds days, while SQL Server
	/// adds milliseconds or rejects the name. For example, DATEADD(ms, 500, d) moves d by 500 days
	/// here.
	/// </summary>
	static DateTime Add(string p, long n, DateTime d) => p.ToLowerInvariant() switch
	{
		"year" or "yy" or "yyyy" => d.AddYears((int)n),
		"quarter" or "qq" or "q" => d.AddMonths(3 * (int)n),
		"month" or "mm" or "m" => d.AddMonths((int)n),
		"week" or "wk" or "ww" => d.AddDays(7 * n),
		"hour" or "hh" => d.AddHours(n),
		"minute" or "mi" or "n" => d.AddMinutes(n),
		"second" or "ss" or "s" => d.AddSeconds(n),
		_ => d.AddDays(n),
	};

	/// <summary>
	/// Hour, minute and second count whole elapsed units rather than boundaries crossed. From 10:59
	/// to 11:01 this gives 0 hours where SQL Server gives 1, and quarter or week fall back to days.
	/// </summary>
	static long? Diff(string p, DateTime a, DateTime b) => p.ToLowerInvariant() switch
	{
		"year" or "yy" or "yyyy" => b.Year - a.Year,
		"month" or "mm" or "m" => (b.Year - a.Year) * 12 + b.Month - a.Month,
		"hour" or "hh" => (long)(b - a).TotalHours,
		"minute" or "mi" or "n" => (long)(b - a).TotalMinutes,
		"second" or "ss" or "s" => (long)(b - a).TotalSeconds,
		_ => (b.Date - a.Date).Days,
	};

	static readonly ConcurrentDictionary<string, Regex> Patterns = new();

	/// <summary>T-SQL LIKE: % _ [set], case-insensitive for all letters (SQLite's own LIKE only knows ASCII).</summary>
	static object Like(string pattern, object value, string escape)
	{
		if (pattern == null || value is null or DBNull) return null;
		var re = Patterns.GetOrAdd(pattern + "\u0001" + escape, _ =>
		{
			var sb = new StringBuilder("^");
			for (int i = 0; i < pattern.Length; i++)
			{
				char ch = pattern[i];
				if (escape != null && escape.Length > 0 && ch == escape[0] && i + 1 < pattern.Length) { sb.Append(Regex.Escape(pattern[++i].ToString())); continue; }
				if (ch == '%') sb.Append(".*");
				else if (ch == '_') sb.Append('.');
				else if (ch == '[' && pattern.IndexOf(']', i) > i)
				{
					int end = pattern.IndexOf(']', i);
					var set = pattern[(i + 1)..end];
					sb.Append('[').Append(set.StartsWith('^') ? "^" + Regex.Escape(set[1..]) : Regex.Escape(set)).Append(']');
					i = end;
				}
				else sb.Append(Regex.Escape(ch.ToString()));
			}
			return new Regex(sb.Append(" *$").ToString(), RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.CultureInvariant);
		});
		return re.IsMatch(Text(value)) ? 1L : 0L;
	}

	static object ObjectId(SqliteConnection c, string name)
	{
		if (name == null) return null;
		var toks = TSql.Tokenize(name.Contains('[') || name.Contains('"') ? name : string.Join(".", name.Split('.').Select(p => "[" + p + "]")));
		TSql.StripDbo(toks);
		using var cmd = c.CreateCommand();
		cmd.CommandText = "SELECT rowid FROM sqlite_master WHERE name = $n COLLATE NOCASE";
		cmd.Parameters.AddWithValue("$n", toks.Count > 0 ? toks[^1].S : name);
		return cmd.ExecuteScalar();
	}

	/// <summary>A .NET value as SQLite stores it: GUIDs as upper-case text, datetimes as sortable text, decimals as REAL.</summary>
	public static object ToSqlite(object v) => v switch
	{
		null or DBNull => DBNull.Value,
		Guid g => g.ToString("D").ToUpperInvariant(),
		DateTime d => d.ToString(DateFormat, Inv),
		decimal m => (double)m,
		bool b => b ? 1L : 0L,
		int or long or short or byte => Convert.ToInt64(v),
		float f => (double)f,
		_ => v,
	};

	// The declared type of a result column: Microsoft.Data.Sqlite cuts "(p,s)" off GetDataTypeName, so ask SQLite itself.
	static readonly FieldInfo RecordField = typeof(SqliteDataReader).GetField("_record", BindingFlags.NonPublic | BindingFlags.Instance);

	public static string DeclaredType(SqliteDataReader r, int i)
	{
		var record = RecordField?.GetValue(r);
		if (record?.GetType().GetProperty("Handle", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(record) is SQLitePCL.sqlite3_stmt stmt)
			return SQLitePCL.raw.sqlite3_column_decltype(stmt, i).utf8_to_string();
		return r.GetDataTypeName(i);
	}

	static readonly Regex DateText = new(@"^\d{4}-\d{2}-\d{2}([ T]\d{2}:\d{2}(:\d{2}(\.\d+)?)?)?$");

	/// <summary>The SQL type of a result column: from the declared column type, else from the values.</summary>
	public static Column ColumnFor(string name, string decl, List<object[]> rows, int i)
	{
		var c = new Column { Name = name };
		string b = null;
		int[] args = [];
		if (!string.IsNullOrEmpty(decl))
		{
			var m = Regex.Match(decl.Trim(), @"^\[?([A-Za-z_ ]+?)\]?\s*(\((.*)\))?$");
			b = m.Success ? m.Groups[1].Value.Trim().ToLowerInvariant() : decl.ToLowerInvariant();
			if (m.Success && m.Groups[3].Success)
				args = m.Groups[3].Value.Split(',').Select(a => int.TryParse(a.Trim(), out var n) ? n : -1).ToArray();
		}
		int size = args.Length > 0 ? args[0] : 0;
		switch (b)
		{
			case "uniqueidentifier": c.Kind = Kind.Guid; c.Size = 16; return c;
			case "int": case "integer": c.Kind = Kind.Int; c.Size = 4; return c;
			case "smallint": c.Kind = Kind.Int; c.Size = 2; return c;
			case "tinyint": c.Kind = Kind.Int; c.Size = 1; return c;
			case "bigint": c.Kind = Kind.Int; c.Size = 8; return c;
			case "bit": c.Kind = Kind.Bit; c.Size = 1; return c;
			case "decimal": case "numeric": case "dec":
				c.Kind = Kind.Decimal; c.Precision = (byte)(args.Length > 0 ? args[0] : 18); c.Scale = (byte)(args.Length > 1 ? args[1] : 0); return c;
			// smallmoney is reported as 8-byte money here, though SQL Server stores it in 4 bytes.
			case "money": case "smallmoney": c.Kind = Kind.Money; c.Size = 8; return c;
			// real, and float(n) with n up to 24, are 4-byte types in SQL Server, but here every
			// floating type is reported as an 8-byte float.
			case "float": case "real": case "double": case "double precision": c.Kind = Kind.Float; c.Size = 8; return c;
			// date, smalldatetime and datetime2 are all reported as datetime, instead of as SQL
			// Server's own date, smalldatetime and datetime2 types.
			case "datetime": case "smalldatetime": case "date": case "datetime2": c.Kind = Kind.DateTime; c.Size = 8; return c;
			case "varchar": c.Kind = size < 0 || size > 8000 ? Kind.Text : Kind.VarChar; c.Size = size == 0 ? 1 : size; return c;
			case "char": c.Kind = Kind.Char; c.Size = size == 0 ? 1 : size; return c;
			case "nvarchar": c.Kind = size < 0 || size > 4000 ? Kind.NText : Kind.NVarChar; c.Size = size == 0 ? 1 : size; return c;
			case "nchar": c.Kind = Kind.NChar; c.Size = size == 0 ? 1 : size; return c;
			case "sysname": c.Kind = Kind.NVarChar; c.Size = 128; return c;
			case "text": c.Kind = Kind.Text; return c;
			case "ntext": c.Kind = Kind.NText; return c;
			case "image": case "blob": c.Kind = Kind.Image; return c;
			// A varbinary or binary declared without a length gets 8000 here, where SQL Server
			// gives it a length of 1. Fixed-length binary is also reported as varbinary.
			case "varbinary": case "binary": c.Kind = size < 0 || size > 8000 ? Kind.Image : Kind.VarBinary; c.Size = size <= 0 ? 8000 : size; return c;
		}
		// an expression: judge by the values (COUNT(*) and other integers are int, as SQL Server gives them)
		var values = rows.Select(r => r[i]).Where(v => v is not DBNull).ToList();
		if (values.Count == 0) { c.Kind = Kind.Int; c.Size = 4; }
		else if (values.All(v => v is long)) { c.Kind = Kind.Int; c.Size = values.All(v => (long)v is >= int.MinValue and <= int.MaxValue) ? 4 : 8; }
		else if (values.All(v => v is long or double)) { c.Kind = Kind.Decimal; c.Precision = 38; c.Scale = 10; }
		else if (values.All(v => v is byte[])) c.Kind = Kind.Image;
		else if (values.All(v => v is string s && DateText.IsMatch(s))) { c.Kind = Kind.DateTime; c.Size = 8; }
		else
		{
			int max = values.Max(v => Text(v).Length);
			c.Kind = max > 4000 ? Kind.NText : Kind.NVarChar;
			c.Size = 4000;
		}
		return c;
	}

	/// <summary>A stored value as the CLR type the column's TDS type is written from.</summary>
	public static object FromSqlite(Column c, object v)
	{
		if (v is null or DBNull) return DBNull.Value;
		try
		{
			switch (c.Kind)
			{
				case Kind.Guid: return v is byte[] g && g.Length == 16 ? new Guid(g) : Guid.Parse(Text(v).Trim());
				case Kind.Int: return v is string si ? long.Parse(si.Trim(), Inv) : Convert.ToInt64(v, Inv);
				case Kind.Bit: return v is string sb ? sb.Trim() == "1" || sb.Trim().Equals("true", StringComparison.OrdinalIgnoreCase) : Convert.ToInt64(v, Inv) != 0;
				case Kind.Decimal: return decimal.Round(Dec(v), c.Scale);
				case Kind.Money: return decimal.Round(Dec(v), 4);
				case Kind.Float: return v is string sf ? double.Parse(sf, Inv) : Convert.ToDouble(v, Inv);
				case Kind.DateTime: return DateTime.Parse(Text(v), Inv);
				case Kind.Image: case Kind.VarBinary: return v is byte[] bb ? bb : Encoding.UTF8.GetBytes(Text(v));
				case Kind.Char: case Kind.NChar: return Text(v).PadRight(c.Size);
				default: return Text(v);
			}
		}
		catch (Exception e) when (e is FormatException or OverflowException or InvalidCastException)
		{
			throw new SqlError(245, $"Conversion failed when converting the value '{Text(v)}' of column '{c.Name}' to {c.Kind}.");
		}
	}

	static decimal Dec(object v) => v switch
	{
		long l => l,
		double d => (decimal)d,
		string s => decimal.Parse(s.Trim(), NumberStyles.Float, Inv),
		_ => Convert.ToDecimal(v, Inv),
	};
}
