// Stand-in of Microsoft SQL Server (not the real product): splits the T-SQL the project sends into statements
// and rewrites each into SQLite's dialect. It covers only what the project's SQL uses (bracket names, [dbo].,
// LEFT/LEN/RTRIM/LOWER/SUBSTRING, + on strings, IF ... ELSE, BEGIN ... END, TOP n, CAST/CONVERT, GETDATE, NEWID).
using System.Globalization;
using System.Text;

namespace SqlServerStandIn;

enum TK { Word, Name, Str, Num, Param, Global, Op, LP, RP, Comma, Dot, Semi, Blob }

sealed class Tok(TK k, string s)
{
	public TK K = k;
	public string S = s;

	public bool Is(string word) => K == TK.Word && S.Equals(word, StringComparison.OrdinalIgnoreCase);
	public bool IsAny(params string[] words) => K == TK.Word && words.Any(w => S.Equals(w, StringComparison.OrdinalIgnoreCase));
	public bool IsOp(string op) => K == TK.Op && S == op;
	public bool IsIdent => K is TK.Word or TK.Name;
	public string Upper => S.ToUpperInvariant();
	public override string ToString() => Render();

	public string Render() => K switch
	{
		TK.Name => "\"" + S.Replace("\"", "\"\"") + "\"",
		TK.Str => "'" + S.Replace("'", "''") + "'",
		TK.Param => "@" + S.ToLowerInvariant(),
		TK.Blob => "X'" + S + "'",
		_ => S,
	};
}

abstract class Node;
sealed class Simple(List<Tok> toks) : Node { public readonly List<Tok> Toks = toks; }
sealed class BlockNode(List<Node> items) : Node { public readonly List<Node> Items = items; }
sealed class IfNode(List<Tok> cond, Node then, Node otherwise) : Node
{
	public readonly List<Tok> Cond = cond;
	public readonly Node Then = then, Else = otherwise;
}
sealed class WhileNode(List<Tok> cond, Node body) : Node
{
	public readonly List<Tok> Cond = cond;
	public readonly Node Body = body;
}

static class TSql
{
	public static List<Tok> Tokenize(string sql)
	{
		var list = new List<Tok>();
		int i = 0, n = sql.Length;
		while (i < n)
		{
			char c = sql[i];
			if (char.IsWhiteSpace(c)) { i++; continue; }
			if (c == '-' && i + 1 < n && sql[i + 1] == '-') { while (i < n && sql[i] != '\n') i++; continue; }
			if (c == '/' && i + 1 < n && sql[i + 1] == '*')
			{
				int depth = 0;
				do
				{
					if (sql[i] == '/' && i + 1 < n && sql[i + 1] == '*') { depth++; i += 2; }
					else if (sql[i] == '*' && i + 1 < n && sql[i + 1] == '/') { depth--; i += 2; }
					else i++;
				} while (i < n && depth > 0);
				continue;
			}
			// The N prefix is dropped, so N'abc' and 'abc' give the same literal here, whereas SQL
			// Server types the first as nvarchar and the second as varchar.
			if ((c == 'N' || c == 'n') && i + 1 < n && sql[i + 1] == '\'') { i++; c = '\''; }
			if (c == '\'' || c == '[' || c == '"')
			{
				char close = c == '[' ? ']' : c;
				var sb = new StringBuilder();
				i++;
				while (i < n)
				{
					if (sql[i] == close)
					{
						if (i + 1 < n && sql[i + 1] == close) { sb.Append(close); i += 2; continue; }
						break;
					}
					sb.Append(sql[i++]);
				}
				if (i >= n) throw new SqlError(105, "Unclosed quotation mark after the character string '" + sb + "'.");
				i++;
				list.Add(new Tok(c == '\'' ? TK.Str : TK.Name, sb.ToString()));
				continue;
			}
			if (c == '0' && i + 1 < n && (sql[i + 1] == 'x' || sql[i + 1] == 'X'))
			{
				int s = i += 2;
				while (i < n && Uri.IsHexDigit(sql[i])) i++;
				var hex = sql[s..i];
				list.Add(new Tok(TK.Blob, hex.Length % 2 == 1 ? "0" + hex : hex));
				continue;
			}
			if (char.IsDigit(c) || (c == '.' && i + 1 < n && char.IsDigit(sql[i + 1])))
			{
				int s = i;
				while (i < n && (char.IsDigit(sql[i]) || sql[i] == '.')) i++;
				if (i < n && (sql[i] == 'e' || sql[i] == 'E') && i + 1 < n && (char.IsDigit(sql[i + 1]) || sql[i + 1] == '-' || sql[i + 1] == '+'))
				{
					i += 2;
					while (i < n && char.IsDigit(sql[i])) i++;
				}
				list.Add(new Tok(TK.Num, sql[s..i]));
				continue;
			}
			if (c == '@' || char.IsLetter(c) || c == '_' || c == '#')
			{
				int s = i;
				bool global = c == '@' && i + 1 < n && sql[i + 1] == '@';
				i += global ? 2 : 1;
				while (i < n && (char.IsLetterOrDigit(sql[i]) || sql[i] is '_' or '@' or '#' or '$')) i++;
				var text = sql[s..i];
				list.Add(global ? new Tok(TK.Global, text.ToUpperInvariant()) : c == '@' ? new Tok(TK.Param, text[1..]) : new Tok(TK.Word, text));
				continue;
			}
			i++;
			switch (c)
			{
				case '(': list.Add(new Tok(TK.LP, "(")); break;
				case ')': list.Add(new Tok(TK.RP, ")")); break;
				case ',': list.Add(new Tok(TK.Comma, ",")); break;
				case '.': list.Add(new Tok(TK.Dot, ".")); break;
				case ';': list.Add(new Tok(TK.Semi, ";")); break;
				default:
					string op = c.ToString();
					if (i < n && ((c is '<' or '>' or '!') && sql[i] is '=' or '>' or '<' || (c is '+' or '-' or '*' or '/') && sql[i] == '='))
						op += sql[i++];
					list.Add(new Tok(TK.Op, op == "!=" ? "<>" : op));
					break;
			}
		}
		return list;
	}

	/// <summary>Splits a batch (or a procedure body) into statements, IF/ELSE, WHILE and BEGIN/END blocks.</summary>
	public static List<Node> Parse(List<Tok> t)
	{
		int i = 0;
		var all = new List<Node>();
		while (i < t.Count)
		{
			var node = ParseOne(t, ref i);
			if (node != null) all.Add(node);
			else if (i < t.Count) throw new SqlError(156, "Incorrect syntax near the keyword '" + t[i].S + "'.");
		}
		return all;
	}

	static Node ParseOne(List<Tok> t, ref int i)
	{
		while (i < t.Count && t[i].K == TK.Semi) i++;
		if (i >= t.Count) return null;
		var x = t[i];
		Tok next = i + 1 < t.Count ? t[i + 1] : null;
		if (x.Is("BEGIN") && !(next != null && next.IsAny("TRAN", "TRANSACTION", "DISTRIBUTED")))
		{
			i++;
			var items = new List<Node>();
			while (i < t.Count && !t[i].Is("END"))
			{
				var n = ParseOne(t, ref i);
				if (n == null) break;
				items.Add(n);
			}
			if (i >= t.Count || !t[i].Is("END")) throw new SqlError(102, "Incorrect syntax: BEGIN without END.");
			i++;
			return new BlockNode(items);
		}
		if (x.Is("IF") || x.Is("WHILE"))
		{
			i++;
			var cond = Collect(t, ref i, true);
			var then = ParseOne(t, ref i) ?? throw new SqlError(102, "Incorrect syntax near '" + x.S + "'.");
			if (x.Is("WHILE")) return new WhileNode(cond, then);
			int j = i;
			while (j < t.Count && t[j].K == TK.Semi) j++;
			Node otherwise = null;
			if (j < t.Count && t[j].Is("ELSE"))
			{
				i = j + 1;
				otherwise = ParseOne(t, ref i);
			}
			return new IfNode(cond, then, otherwise);
		}
		if (x.IsAny("CREATE", "ALTER") && next != null && next.IsAny("PROC", "PROCEDURE", "VIEW", "TRIGGER", "FUNCTION"))
		{
			var rest = t.GetRange(i, t.Count - i);
			i = t.Count;
			return new Simple(rest);
		}
		if (x.IsAny("ELSE", "END")) return null;
		return new Simple(Collect(t, ref i, false));
	}

	static List<Tok> Collect(List<Tok> t, ref int i, bool condition)
	{
		var list = new List<Tok>();
		int depth = 0, caseDepth = 0;
		while (i < t.Count)
		{
			var x = t[i];
			if (depth == 0 && caseDepth == 0)
			{
				if (x.K == TK.Semi) { if (!condition) i++; break; }
				if (x.IsAny("ELSE", "END")) break;
				if (list.Count > 0 && StartsStatement(list, x, i + 1 < t.Count ? t[i + 1] : null)) break;
			}
			if (x.K == TK.LP) depth++;
			else if (x.K == TK.RP) depth--;
			else if (x.Is("CASE")) caseDepth++;
			else if (x.Is("END") && caseDepth > 0) caseDepth--;
			list.Add(x);
			i++;
		}
		return list;
	}

	static bool StartsStatement(List<Tok> list, Tok x, Tok next)
	{
		if (x.K != TK.Word) return false;
		var first = list[0].Upper;
		var prev = list[^1];
		switch (x.Upper)
		{
			case "SELECT":
				if (prev.IsAny("UNION", "ALL", "EXCEPT", "INTERSECT")) return false;
				if (first == "INSERT" && !list.Any(t => t.IsAny("VALUES", "SELECT"))) return false;
				return !prev.Is("FOR");
			case "SET":
				if (first == "UPDATE" && !list.Any(t => t.Is("SET"))) return false;
				return first != "ALTER" && !prev.IsAny("DELETE", "UPDATE");
			case "INSERT": case "UPDATE": case "DELETE":
				return !prev.Is("ON") && first is not ("GRANT" or "DENY" or "REVOKE");
			case "IF":
				return !prev.IsAny("TABLE", "VIEW", "PROCEDURE", "PROC", "INDEX", "DATABASE");
			case "DROP": case "ALTER":
				return !(first == "ALTER" && next != null && next.IsAny("COLUMN", "CONSTRAINT"));
			case "CREATE": case "USE": case "BACKUP": case "RESTORE": case "DECLARE": case "EXEC": case "EXECUTE":
			case "PRINT": case "BEGIN": case "COMMIT": case "ROLLBACK": case "TRUNCATE": case "RETURN": case "KILL":
			case "WHILE": case "SAVE": case "GRANT":
				return true;
		}
		return false;
	}

	public static int Match(List<Tok> t, int open)
	{
		int depth = 0;
		for (int k = open; k < t.Count; k++)
		{
			if (t[k].K == TK.LP) depth++;
			else if (t[k].K == TK.RP && --depth == 0) return k;
		}
		throw new SqlError(102, "Incorrect syntax: missing ')'.");
	}

	/// <summary>Removes the dbo schema (and a database name before it).</summary>
	public static void StripDbo(List<Tok> t)
	{
		for (int k = 0; k + 1 < t.Count; k++)
		{
			if (k + 3 < t.Count && t[k].IsIdent && t[k + 1].K == TK.Dot && (IsDbo(t[k + 2]) || t[k + 2].K == TK.Dot))
			{
				int end = t[k + 2].K == TK.Dot ? k + 2 : k + 3;
				if (end < t.Count && t[end].K == TK.Dot) { t.RemoveRange(k, end - k + 1); continue; }
			}
			if (IsDbo(t[k]) && t[k + 1].K == TK.Dot) t.RemoveRange(k, 2);
		}
	}

	static bool IsDbo(Tok x) => x.IsIdent && x.S.Equals("dbo", StringComparison.OrdinalIgnoreCase);

	static readonly HashSet<string> Keywords = new(StringComparer.OrdinalIgnoreCase)
	{
		"AND", "OR", "NOT", "AS", "FROM", "WHERE", "THEN", "ELSE", "WHEN", "CASE", "END", "SELECT", "SET", "VALUES", "ON",
		"BY", "LIKE", "IS", "IN", "BETWEEN", "ORDER", "GROUP", "HAVING", "INTO", "UNION", "NULL", "EXISTS", "ANY", "ALL",
		"SOME", "DISTINCT", "TOP", "ASC", "DESC", "JOIN", "INNER", "LEFT", "RIGHT", "OUTER", "CROSS", "WITH", "ESCAPE",
	};

	static readonly HashSet<string> StringFunctions = new(StringComparer.OrdinalIgnoreCase)
	{
		"tsql_left", "tsql_right", "substr", "rtrim", "ltrim", "lower", "upper", "replace", "trim", "newid", "db_name",
	};

	static readonly Dictionary<string, string> Renamed = new(StringComparer.OrdinalIgnoreCase)
	{
		["LEFT"] = "tsql_left", ["RIGHT"] = "tsql_right", ["SUBSTRING"] = "substr", ["ISNULL"] = "ifnull",
		["COUNT_BIG"] = "count", ["SYSDATETIME"] = "getdate", ["GETUTCDATE"] = "getutcdate", ["DATALENGTH"] = "length",
		["CEILING"] = "ceil",
	};

	/// <summary>Maps a T-SQL type name to the SQLite type that CAST understands.</summary>
	static string CastType(string name) => name.ToLowerInvariant() switch
	{
		"int" or "integer" or "bigint" or "smallint" or "tinyint" or "bit" => "INTEGER",
		"decimal" or "numeric" or "money" or "smallmoney" or "float" or "real" => "REAL",
		"varbinary" or "binary" or "image" => "BLOB",
		_ => "TEXT",
	};

	/// <summary>Rewrites one statement into SQLite's dialect. isString tells whether a parameter holds a string.</summary>
	public static string Translate(List<Tok> source, Session s, Func<string, bool> isString, bool compare = true)
	{
		var t = new List<Tok>(source);
		StripDbo(t);
		for (int k = 0; k < t.Count; k++)
		{
			var x = t[k];
			bool call = k + 1 < t.Count && t[k + 1].K == TK.LP;
			if (x.K == TK.Global)
			{
				// @@SERVERNAME, @@SPID and @@ERROR give fixed values here, and any other global
				// gives NULL; SQL Server reports the real server name, the session id and the
				// error number of the last statement.
				t[k] = x.S switch
				{
					"@@VERSION" => new Tok(TK.Str, Server.Version),
					"@@IDENTITY" => new Tok(TK.Word, "CAST(last_insert_rowid() AS REAL)"),
					"@@ROWCOUNT" => new Tok(TK.Word, "changes()"),
					"@@TRANCOUNT" => new Tok(TK.Num, s.TranCount.ToString(CultureInfo.InvariantCulture)),
					"@@SERVERNAME" => new Tok(TK.Str, "STANDIN"),
					"@@SPID" => new Tok(TK.Num, "51"),
					"@@ERROR" => new Tok(TK.Num, "0"),
					_ => new Tok(TK.Word, "NULL"),
				};
				continue;
			}
			if (x.K != TK.Word) continue;
			if (x.Is("CURRENT_TIMESTAMP")) { t[k] = new Tok(TK.Word, "getdate()"); continue; }
			// table hints: WITH (NOLOCK), (NOLOCK)
			if (x.K == TK.Word && x.IsAny("NOLOCK", "ROWLOCK", "UPDLOCK", "HOLDLOCK", "READPAST", "TABLOCK", "TABLOCKX", "READUNCOMMITTED", "XLOCK", "PAGLOCK")
				&& k > 0 && t[k - 1].K == TK.LP)
			{
				// Locking hints are removed, so none of the locking that SQL Server would apply
				// for them takes place.
				int open = k - 1, close = Match(t, open);
				int from = open > 0 && t[open - 1].Is("WITH") ? open - 1 : open;
				t.RemoveRange(from, close - from + 1);
				k = from - 1;
				continue;
			}
			if (!call) continue;
			// SCOPE_IDENTITY() and @@IDENTITY both become SQLite's last inserted rowid; SQL Server
			// keeps them apart, and only @@IDENTITY sees inserts made by triggers.
			if (x.Is("SCOPE_IDENTITY")) { t[k] = new Tok(TK.Word, "CAST(last_insert_rowid() AS REAL)"); t.RemoveRange(k + 1, 2); continue; }
			if (Renamed.TryGetValue(x.S, out var renamed) && !(k > 0 && t[k - 1].K == TK.Dot)) { t[k] = new Tok(TK.Word, renamed); continue; }
			if (x.IsAny("DATEADD", "DATEDIFF", "DATEPART", "DATENAME") && k + 2 < t.Count && t[k + 2].K == TK.Word)
				t[k + 2] = new Tok(TK.Str, t[k + 2].S);
			else if (x.Is("CAST"))
			{
				// Only the base type survives CAST, so a length such as varchar(3) truncates
				// nothing here, while SQL Server cuts the value to that length.
				int close = Match(t, k + 1), depth = 0;
				for (int a = k + 2; a < close; a++)
				{
					if (t[a].K == TK.LP) depth++;
					else if (t[a].K == TK.RP) depth--;
					else if (depth == 0 && t[a].Is("AS"))
					{
						var type = new Tok(TK.Word, CastType(t[a + 1].S));
						t.RemoveRange(a + 1, close - a - 1);
						t.Insert(a + 1, type);
						break;
					}
				}
			}
			else if (x.Is("CONVERT"))
			{
				// A CONVERT style argument is stepped over and ignored; in SQL Server it chooses
				// the format of dates and numbers.
				int close = Match(t, k + 1), depth = 0, comma1 = -1, comma2 = -1;
				for (int a = k + 2; a < close; a++)
				{
					if (t[a].K == TK.LP) depth++;
					else if (t[a].K == TK.RP) depth--;
					else if (depth == 0 && t[a].K == TK.Comma) { if (comma1 < 0) comma1 = a; else if (comma2 < 0) comma2 = a; }
				}
				var expr = t.GetRange(comma1 + 1, (comma2 < 0 ? close : comma2) - comma1 - 1);
				var repl = new List<Tok> { new(TK.Word, "CAST"), new(TK.LP, "(") };
				repl.AddRange(expr);
				repl.Add(new Tok(TK.Word, "AS"));
				repl.Add(new Tok(TK.Word, CastType(t[k + 2].S)));
				repl.Add(new Tok(TK.RP, ")"));
				t.RemoveRange(k, close - k + 1);
				t.InsertRange(k, repl);
			}
		}
		Catalog(t);
		Top(t);
		Concat(t, 0, t.Count, isString);
		if (compare) Collate(t);
		return string.Join(" ", t.Select(x => x.Render()));
	}

	/// <summary>The catalog views that scripts test before they create something, as subqueries over SQLite's own catalog.</summary>
	static readonly Dictionary<string, string> CatalogViews = new(StringComparer.OrdinalIgnoreCase)
	{
		["sysobjects"] = "SELECT name, rowid AS id, CASE type WHEN 'table' THEN 'U' WHEN 'view' THEN 'V' ELSE 'K' END AS xtype FROM sqlite_master",
		["sys.objects"] = "SELECT name, rowid AS object_id, CASE type WHEN 'table' THEN 'U' WHEN 'view' THEN 'V' ELSE 'K' END AS type FROM sqlite_master",
		["sysprocesses"] = "SELECT 0 AS spid, 0 AS dbid WHERE 0",
		["sys.tables"] = "SELECT name, rowid AS object_id FROM sqlite_master WHERE type = 'table'",
		["INFORMATION_SCHEMA.TABLES"] = "SELECT 'dbo' AS TABLE_SCHEMA, name AS TABLE_NAME, 'BASE TABLE' AS TABLE_TYPE FROM sqlite_master WHERE type = 'table'",
		["INFORMATION_SCHEMA.COLUMNS"] = "SELECT 'dbo' AS TABLE_SCHEMA, m.name AS TABLE_NAME, p.name AS COLUMN_NAME, p.type AS DATA_TYPE FROM sqlite_master m, pragma_table_info(m.name) p WHERE m.type = 'table'",
	};

	static void Catalog(List<Tok> t)
	{
		for (int k = 0; k < t.Count; k++)
		{
			if (!t[k].IsIdent) continue;
			int len = k + 2 < t.Count && t[k + 1].K == TK.Dot && t[k + 2].IsIdent ? 3 : 1;
			var name = len == 3 ? t[k].S + "." + t[k + 2].S : t[k].S;
			string sql;
			if (name.Equals("sys.databases", StringComparison.OrdinalIgnoreCase) || name.Equals("sysdatabases", StringComparison.OrdinalIgnoreCase))
				sql = string.Join(" UNION ALL ", Server.Databases().Select((f, i) => $"SELECT '{Path.GetFileNameWithoutExtension(f).Replace("'", "''")}' AS name, {i + 1} AS database_id, {i + 1} AS dbid"));
			else if (!CatalogViews.TryGetValue(name, out sql)) continue;
			t.RemoveRange(k, len);
			t.InsertRange(k, [new Tok(TK.LP, "("), .. Tokenize(sql), new Tok(TK.RP, ")")]);
		}
	}

	/// <summary>SELECT [DISTINCT] TOP n ... becomes SELECT [DISTINCT] ... LIMIT n.</summary>
	static void Top(List<Tok> t)
	{
		for (int k = 0; k < t.Count; k++)
		{
			if (!t[k].Is("SELECT")) continue;
			int j = k + 1;
			if (j < t.Count && t[j].IsAny("DISTINCT", "ALL")) j++;
			if (j >= t.Count || !t[j].Is("TOP")) continue;
			int end = j + 2;
			var count = new List<Tok>();
			if (t[j + 1].K == TK.LP) { end = Match(t, j + 1) + 1; count.AddRange(t.GetRange(j + 1, end - j - 1)); }
			else count.Add(t[j + 1]);
			// PERCENT and WITH TIES are dropped, so TOP 10 PERCENT returns 10 rows rather than a
			// tenth of them, and tied rows past the limit are left out.
			if (end < t.Count && t[end].Is("PERCENT")) end++;
			if (end + 1 < t.Count && t[end].Is("WITH") && t[end + 1].Is("TIES")) end += 2;
			t.RemoveRange(j, end - j);
			int depth = 0, stop = t.Count;
			for (int a = j; a < t.Count; a++)
			{
				if (t[a].K == TK.LP) depth++;
				else if (t[a].K == TK.RP && --depth < 0) { stop = a; break; }
				else if (depth == 0 && (t[a].K == TK.Semi || t[a].Is("UNION"))) { stop = a; break; }
			}
			count.Insert(0, new Tok(TK.Word, "LIMIT"));
			t.InsertRange(stop, count);
		}
	}

	/// <summary>Turns + into || where an operand of the same expression is a string.</summary>
	static bool Concat(List<Tok> t, int start, int end, Func<string, bool> isString)
	{
		// + becomes || only when a string literal, a string parameter or a listed string function
		// is in the same expression; two string columns joined by + stay an addition in SQLite,
		// whereas SQL Server concatenates them.
		var plus = new List<int>();
		bool stringy = false, last = false;
		int segments = 0;
		for (int k = start; k <= end; k++)
		{
			if (k == end || t[k].K == TK.Comma || (t[k].K == TK.Op && t[k].S is "=" or "<" or ">" or "<=" or ">=" or "<>")
				|| (t[k].K == TK.Word && Keywords.Contains(t[k].S)))
			{
				if (stringy) foreach (var p in plus) t[p] = new Tok(TK.Op, "||");
				segments++;
				last = stringy;
				stringy = false;
				plus.Clear();
				continue;
			}
			var x = t[k];
			if (x.K == TK.LP)
			{
				int close = Match(t, k);
				bool inner = Concat(t, k + 1, close, isString);
				bool isCall = k > start && t[k - 1].K == TK.Word && !Keywords.Contains(t[k - 1].S);
				if (isCall ? StringFunctions.Contains(t[k - 1].S) : inner) stringy = true;
				k = close;
				continue;
			}
			if (x.K == TK.Str || (x.K == TK.Param && isString(x.S.ToLowerInvariant()))) stringy = true;
			else if (x.IsOp("+")) plus.Add(k);
		}
		return segments == 1 && last;
	}

	/// <summary>Makes comparisons case-insensitive (and blind to trailing blanks) as SQL Server's default collation is.</summary>
	static void Collate(List<Tok> t)
	{
		for (int k = 0; k + 1 < t.Count; k++)
		{
			var x = t[k];
			if (!((x.K == TK.Op && x.S is "=" or "<" or ">" or "<=" or ">=" or "<>") || x.Is("LIKE"))) continue;
			var r = t[k + 1];
			// Only a comparison whose right side is a parameter, a literal or a plain name gets
			// COLLATE CI; SQL Server's default collation applies to every string comparison.
			if (!(r.K is TK.Param or TK.Str or TK.Name || (r.K == TK.Word && !Keywords.Contains(r.S)))) continue;
			int e = k + 1;
			while (e + 2 < t.Count && t[e + 1].K == TK.Dot && t[e + 2].IsIdent) e += 2;
			if (e + 1 < t.Count && t[e + 1].K == TK.LP) continue;
			t.Insert(e + 1, new Tok(TK.Word, "COLLATE"));
			t.Insert(e + 2, new Tok(TK.Word, "CI"));
		}
	}

	/// <summary>Removes storage clauses SQLite has no use for: ON [PRIMARY], TEXTIMAGE_ON, (NON)CLUSTERED, WITH (...), COLLATE x.</summary>
	public static void StripStorage(List<Tok> t)
	{
		for (int k = 0; k < t.Count; k++)
		{
			var x = t[k];
			if (x.IsAny("CLUSTERED", "NONCLUSTERED", "ROWGUIDCOL", "SPARSE")) { t.RemoveAt(k--); continue; }
			if (x.Is("NOT") && k + 2 < t.Count && t[k + 1].Is("FOR") && t[k + 2].Is("REPLICATION")) { t.RemoveRange(k--, 3); continue; }
			if (x.IsAny("TEXTIMAGE_ON", "FILESTREAM_ON") && k + 1 < t.Count) { t.RemoveRange(k--, 2); continue; }
			if (x.Is("ON") && k + 1 < t.Count && t[k + 1].IsIdent && (t[k + 1].S.Equals("PRIMARY", StringComparison.OrdinalIgnoreCase) || t[k + 1].K == TK.Name)
				&& (k + 2 >= t.Count || !(t[k + 2].Is("KEY") || t[k + 2].K is TK.LP or TK.Dot)))
			{
				t.RemoveRange(k--, 2);
				continue;
			}
			if ((x.Is("WITH") || x.Is("INCLUDE")) && k + 1 < t.Count && t[k + 1].K == TK.LP) { t.RemoveRange(k, Match(t, k + 1) - k + 1); k--; continue; }
			if (x.Is("COLLATE") && k + 1 < t.Count) { t.RemoveRange(k--, 2); continue; }
		}
	}

	/// <summary>Splits tokens at the commas of the given depth range.</summary>
	public static List<List<Tok>> SplitCommas(List<Tok> t, int start, int end)
	{
		var parts = new List<List<Tok>>();
		var cur = new List<Tok>();
		int depth = 0;
		for (int k = start; k < end; k++)
		{
			if (t[k].K == TK.LP) depth++;
			else if (t[k].K == TK.RP) depth--;
			if (depth == 0 && t[k].K == TK.Comma) { parts.Add(cur); cur = []; continue; }
			cur.Add(t[k]);
		}
		if (cur.Count > 0) parts.Add(cur);
		return parts;
	}

	static readonly string[] TableConstraints = ["CONSTRAINT", "PRIMARY", "UNIQUE", "FOREIGN", "CHECK", "INDEX"];

	/// <summary>Rewrites a column definition: type in one word (so SQLite keeps it as declared), COLLATE CI on texts and GUIDs, IDENTITY.</summary>
	public static List<Tok> ColumnDef(List<Tok> def, out bool identity)
	{
		identity = false;
		var r = new List<Tok> { def[0] };
		if (def.Count < 2 || def[1].Is("AS")) { r.AddRange(def.Skip(1)); return r; }
		string type = def[1].S;
		int k = 2;
		if (k < def.Count && def[k].K == TK.LP)
		{
			int close = Match(def, k);
			var args = def.GetRange(k + 1, close - k - 1).Where(a => a.K != TK.Comma).Select(a => a.Is("max") ? "-1" : a.S);
			type += "(" + string.Join(",", args) + ")";
			k = close + 1;
		}
		var rest = def.Skip(k).ToList();
		for (int a = 0; a < rest.Count; a++)
		{
			if (rest[a].Is("IDENTITY"))
			{
				identity = true;
				// IDENTITY seed and increment are discarded and numbers come from SQLite's rowid,
				// so IDENTITY(100,5) starts at 1 and steps by 1 here, not at 100 by 5 as in SQL
				// Server.
				int len = a + 1 < rest.Count && rest[a + 1].K == TK.LP ? Match(rest, a + 1) - a + 1 : 1;
				rest.RemoveRange(a--, len);
			}
		}
		StripStorage(rest);
		// SQLite numbers rows by itself only in a column declared INTEGER: an IDENTITY column comes back as int
		if (identity) type = "INTEGER";
		r.Add(new Tok(TK.Word, type));
		string b = type.Split('(')[0].ToLowerInvariant();
		if (b is "char" or "varchar" or "nchar" or "nvarchar" or "text" or "ntext" or "uniqueidentifier" or "sysname")
		{
			r.Add(new Tok(TK.Word, "COLLATE"));
			r.Add(new Tok(TK.Word, "CI"));
		}
		r.AddRange(rest);
		return r;
	}

	/// <summary>CREATE TABLE in SQLite's form; table constraints (PRIMARY KEY, FOREIGN KEY ... ON DELETE CASCADE) stay.</summary>
	public static List<Tok> CreateTable(List<Tok> t)
	{
		StripDbo(t);
		int open = t.FindIndex(x => x.K == TK.LP);
		int close = Match(t, open);
		var defs = SplitCommas(t, open + 1, close);
		var result = t.GetRange(0, open + 1);
		bool hasKey = defs.Any(d => d.Any(x => x.Is("PRIMARY")));
		for (int d = 0; d < defs.Count; d++)
		{
			List<Tok> def;
			if (defs[d][0].IsAny(TableConstraints)) { def = defs[d]; StripStorage(def); }
			else
			{
				def = ColumnDef(defs[d], out bool identity);
				// A table with an IDENTITY column and no key gets that column as its PRIMARY KEY,
				// which SQL Server would not add.
				if (identity && !hasKey) { def.Add(new Tok(TK.Word, "PRIMARY")); def.Add(new Tok(TK.Word, "KEY")); hasKey = true; }
			}
			if (d > 0) result.Add(new Tok(TK.Comma, ","));
			result.AddRange(def);
		}
		result.Add(new Tok(TK.RP, ")"));
		return result;
	}
}

/// <summary>An error the stand-in reports to the client as an ERROR token.</summary>
sealed class SqlError(int number, string message, int cls = 16) : Exception(message)
{
	public readonly int Number = number, Class = cls;
}
