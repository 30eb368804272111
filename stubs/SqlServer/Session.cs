// Stand-in of Microsoft SQL Server (not the real product): one client connection. It logs in (SQL logins only,
// any login is accepted), then runs SQL batches, RPCs (sp_executesql, sp_databases, stored procedures by name) and
// transaction requests on the SQLite file of the current catalog, and answers in TDS tokens.
using System.Globalization;
using System.Net.Sockets;
using System.Text;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn;

sealed class Session(TcpClient client)
{
	readonly TdsChannel channel = new(client.GetStream());
	TdsWriter o = new();
	string loginDatabase;
	public string Database;
	SqliteConnection conn;
	SqliteTransaction tx;
	public int TranCount;
	long tranId;
	bool noCount;
	string lastSql;

	const int DoneMore = 0x1, DoneError = 0x2, DoneCount = 0x10, DoneAttention = 0x20;
	const int TokenDone = 0xFD, TokenDoneProc = 0xFE, TokenDoneInProc = 0xFF;

	/// <summary>Variables of one batch or procedure call (names lower-case, without @).</summary>
	sealed class Scope
	{
		public readonly Dictionary<string, object> Vars = new();
		public bool InProc;
		public string Declared;   // sp_executesql's parameter declaration, for the "not supplied" message
	}

	sealed class ReturnSignal : Exception;

	public void Run()
	{
		try
		{
			var pre = channel.Read(out byte type, out _);
			if (pre == null || type != 0x12) return;
			channel.Send(4, PreloginReply());
			var login = channel.Read(out type, out _);
			// Any SQL login is accepted: the login packet's user name and password are never read
			// or checked, unlike SQL Server, which verifies them and refuses unknown logins with
			// error 18456.
			if (login == null || type != 0x10 || !Login(login)) return;
			while (true)
			{
				var msg = channel.Read(out type, out byte status);
				if (msg == null) return;
				o = new TdsWriter();
				if ((status & 0x18) != 0) Reset();
				try
				{
					switch (type)
					{
						case 0x01: Batch(msg); break;
						case 0x03: Rpc(msg); break;
						case 0x0E: TransactionRequest(msg); break;
						case 0x06: o.Done(TokenDone, DoneAttention, 0, 0); break;
						default: throw new SqlError(50000, $"The stand-in does not handle TDS requests of type {type}.");
					}
				}
				catch (Exception e) when (e is not IOException)
				{
					var err = e as SqlError;
					o.Error(err?.Number ?? 50000, err?.Class ?? 16, e.Message, null);
					o.Done(TokenDone, DoneError, 0, 0);
				}
				channel.Send(4, o.Buffer.ToArray());
			}
		}
		catch (IOException) { }
		catch (Exception e) { Console.Error.WriteLine(e); }
		finally
		{
			tx?.Dispose();
			conn?.Dispose();
			client.Dispose();
		}
	}

	static byte[] PreloginReply()
	{
		// options VERSION, ENCRYPTION (not supported: no TLS), INSTOPT, THREADID, MARS
		byte[][] data = [[11, 0, 0x0C, 0x38, 0, 0], [2], [0], [], [0]];
		var w = new TdsWriter();
		int offset = data.Length * 5 + 1;
		for (int i = 0; i < data.Length; i++)
		{
			w.Byte(i); w.Byte(offset >> 8); w.Byte(offset); w.Byte(0); w.Byte(data[i].Length);
			offset += data[i].Length;
		}
		w.Byte(0xFF);
		foreach (var d in data) w.Bytes(d);
		return w.Buffer.ToArray();
	}

	bool Login(byte[] b)
	{
		var r = new TdsReader(b);
		int packetSize = BitConverter.ToInt32(b, 8);
		bool integrated = (b[25] & 0x80) != 0;
		string Field(int at) { r.Pos = BitConverter.ToUInt16(b, at); return r.Unicode(BitConverter.ToUInt16(b, at + 2)); }
		string db = Field(68);
		loginDatabase = db.Length == 0 ? "master" : db;
		try
		{
			// Integrated (Windows) authentication is refused here, while SQL Server can accept
			// Windows logins.
			if (integrated) throw new SqlError(18456, "Login failed: the SQL Server stand-in takes SQL logins only (User ID and Password), not Windows logins.", 14);
			if (Server.FileOf(loginDatabase) == null)
				throw new SqlError(4060, $"Cannot open database \"{loginDatabase}\" requested by the login. The login failed.", 11);
			Use(loginDatabase, "master");
		}
		catch (SqlError e)
		{
			o.Error(e.Number, e.Class, e.Message, null);
			o.Done(TokenDone, DoneError, 0, 0);
			channel.Send(4, o.Buffer.ToArray());
			return false;
		}
		o.EnvChangeBytes(7, TdsWriter.Collation, []);
		o.EnvChange(2, "us_english", "");
		var ack = new TdsWriter();
		ack.Byte(1); ack.Bytes([0x74, 0, 0, 4]); ack.BVarChar("Microsoft SQL Server"); ack.Bytes([11, 0, 0x0C, 0x38]);
		o.Byte(0xAD); o.UShort((int)ack.Buffer.Length); o.Bytes(ack.Buffer.ToArray());
		packetSize = Math.Clamp(packetSize, 512, 32767);
		o.EnvChange(4, packetSize.ToString(CultureInfo.InvariantCulture), "4096");
		o.Done(TokenDone, 0, 0, 0);
		channel.Send(4, o.Buffer.ToArray());
		channel.PacketSize = packetSize;
		return true;
	}

	/// <summary>A pooled connection handed out again: back to the login's catalog, no open transaction.</summary>
	void Reset()
	{
		// Only the open transaction, the transaction count, NOCOUNT and the catalog are reset
		// here, whereas SQL Server's connection reset also clears temporary tables and the other
		// session SET options.
		if (tx != null) { try { tx.Rollback(); } catch (SqliteException) { } tx.Dispose(); tx = null; }
		TranCount = 0;
		noCount = false;
		if (!Database.Equals(loginDatabase, StringComparison.OrdinalIgnoreCase)) { Use(loginDatabase, Database); o = new TdsWriter(); }
	}

	void Use(string db, string old)
	{
		if (tx != null) throw new SqlError(226, "The SQL Server stand-in cannot change the database inside a transaction.");
		var file = Server.FileOf(db) ?? throw new SqlError(911, $"Database '{db}' does not exist. Make sure that the name is entered correctly.");
		conn?.Dispose();
		conn = Server.Open(file, this);
		Database = Path.GetFileNameWithoutExtension(file);
		o.EnvChange(1, Database, old ?? "");
	}

	#region requests

	void Batch(byte[] msg)
	{
		var r = new TdsReader(msg);
		r.SkipAllHeaders();
		string text = Encoding.Unicode.GetString(msg, r.Pos, msg.Length - r.Pos);
		var scope = new Scope();
		bool failed = false;
		foreach (var part in SplitGo(text))
			if (!RunText(part, scope)) { failed = true; break; }
		o.Done(TokenDone, failed ? DoneError : 0, 0, 0);
	}

	static IEnumerable<string> SplitGo(string text)
	{
		var sb = new StringBuilder();
		foreach (var line in text.Split('\n'))
		{
			if (line.Trim().Equals("GO", StringComparison.OrdinalIgnoreCase)) { yield return sb.ToString(); sb.Clear(); }
			else sb.Append(line).Append('\n');
		}
		yield return sb.ToString();
	}

	/// <summary>Runs a batch text; an error ends it with an ERROR token (false).</summary>
	bool RunText(string text, Scope scope) => Guarded(() =>
	{
		try { foreach (var n in TSql.Parse(TSql.Tokenize(text))) Run(n, scope); }
		catch (ReturnSignal) { }
	}, scope);

	/// <summary>Reports a failed statement to the client, and to the console with the SQL that SQLite got.</summary>
	void Fail(Exception e, Scope scope)
	{
		var err = e as SqlError;
		var message = e is SqliteException se ? SqliteMessage(se) : e.Message;
		Console.Error.WriteLine(e is SqliteException ? $"{message}\n  in: {lastSql}" : message);
		o.Error(err?.Number ?? 50000, err?.Class ?? 16, message, null);
		o.Done(scope.InProc ? TokenDoneInProc : TokenDone, DoneError | DoneMore, 0, 0);
	}

	static string SqliteMessage(SqliteException e)
	{
		var m = e.Message;
		int i = m.IndexOf('\'');
		return i >= 0 && m.EndsWith("'.") ? m[(i + 1)..^2] : m;
	}

	void Rpc(byte[] msg)
	{
		var r = new TdsReader(msg);
		r.SkipAllHeaders();
		int nameLen = r.UShort();
		string proc = nameLen == 0xFFFF ? r.UShort() switch { 10 => "sp_executesql", int id => "#" + id } : r.Unicode(nameLen);
		r.UShort();
		var ps = new List<RpcParam>();
		while (r.More) ps.Add(r.Param());
		var name = ProcName(proc);
		var scope = new Scope { InProc = true };
		bool ok;
		if (name.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
		{
			int first = 1;
			if (ps.Count > 1 && (ps[1].Name.Length == 0 || ps[1].Name.Equals("@params", StringComparison.OrdinalIgnoreCase))) { scope.Declared = ps[1].Value as string; first = 2; }
			foreach (var p in ps.Skip(first).Where(p => !p.Default)) scope.Vars[p.Name.TrimStart('@').ToLowerInvariant()] = p.Value;
			ok = RunText(ps[0].Value as string ?? "", scope);
		}
		else ok = Guarded(() => Call(name, ps.Where(p => !p.Default).Select(p => (p.Name, p.Value)).ToList()), scope);
		o.Byte(0x79); o.Int(ok ? 0 : -6);
		o.Done(TokenDoneProc, ok ? 0 : DoneError, 0, 0);
	}

	bool Guarded(Action a, Scope scope)
	{
		try { a(); return true; }
		catch (Exception e) when (e is not (IOException or ReturnSignal))
		{
			Fail(e, scope);
			return false;
		}
	}

	static string ProcName(string name)
	{
		var toks = TSql.Tokenize(name);
		TSql.StripDbo(toks);
		return toks.Count > 0 ? toks[^1].S : name;
	}

	void TransactionRequest(byte[] msg)
	{
		var r = new TdsReader(msg);
		r.SkipAllHeaders();
		switch (r.UShort())
		{
			case 5: Begin(); break;
			case 7: Commit(); break;
			case 8: Rollback(); break;
			// A save point request is acknowledged without recording anything, so a later partial
			// rollback cannot return to it; SQL Server keeps the save point.
			case 9: break; // save point
			default: throw new SqlError(50000, "The stand-in does not handle this transaction request.");
		}
		o.Done(TokenDone, 0, 0, 0);
	}

	byte[] TranBytes => BitConverter.GetBytes(tranId);

	void Begin()
	{
		if (TranCount++ > 0) return;
		tx = conn.BeginTransaction(deferred: false);
		tranId++;
		o.EnvChangeBytes(8, TranBytes, []);
	}

	void Commit()
	{
		if (TranCount == 0) throw new SqlError(3902, "The COMMIT TRANSACTION request has no corresponding BEGIN TRANSACTION.");
		if (--TranCount > 0) return;
		tx.Commit(); tx.Dispose(); tx = null;
		o.EnvChangeBytes(9, [], TranBytes);
	}

	void Rollback()
	{
		if (TranCount == 0) throw new SqlError(3903, "The ROLLBACK TRANSACTION request has no corresponding BEGIN TRANSACTION.");
		TranCount = 0;
		tx.Rollback(); tx.Dispose(); tx = null;
		o.EnvChangeBytes(10, [], TranBytes);
	}

	#endregion

	#region statements

	void Run(Node node, Scope scope)
	{
		switch (node)
		{
			case Simple s: Statement(s.Toks, scope); break;
			case BlockNode b: foreach (var n in b.Items) Run(n, scope); break;
			case IfNode f:
				if (Truth(f.Cond, scope)) Run(f.Then, scope);
				else if (f.Else != null) Run(f.Else, scope);
				break;
			case WhileNode w:
				while (Truth(w.Cond, scope)) Run(w.Body, scope);
				break;
		}
	}

	bool Truth(List<Tok> cond, Scope scope)
	{
		var t = new List<Tok> { new(TK.Word, "CASE"), new(TK.Word, "WHEN") };
		t.AddRange(cond);
		t.AddRange([new(TK.Word, "THEN"), new(TK.Num, "1"), new(TK.Word, "ELSE"), new(TK.Num, "0"), new(TK.Word, "END")]);
		return Eval(t, scope) is long l && l == 1;
	}

	object Eval(List<Tok> expr, Scope scope)
	{
		using var cmd = Command("SELECT " + TSql.Translate(expr, this, n => IsString(scope, n)), expr, scope);
		return cmd.ExecuteScalar() ?? DBNull.Value;
	}

	static bool IsString(Scope scope, string name) => scope.Vars.TryGetValue(name, out var v) && v is string;

	SqliteCommand Command(string sql, IEnumerable<Tok> toks, Scope scope)
	{
		var cmd = conn.CreateCommand();
		cmd.Transaction = tx;
		cmd.CommandText = lastSql = sql;
		foreach (var given in toks.Where(x => x.K == TK.Param).Select(x => x.S).DistinctBy(n => n.ToLowerInvariant()))
		{
			var name = given.ToLowerInvariant();
			if (!scope.Vars.TryGetValue(name, out var v))
			{
				if (scope.Declared != null && scope.Declared.Contains("@" + name, StringComparison.OrdinalIgnoreCase))
					throw new SqlError(8178, $"The parameterized query '({scope.Declared})' expects the parameter '@{given}', which was not supplied.");
				throw new SqlError(137, $"Must declare the scalar variable \"@{given}\".");
			}
			cmd.Parameters.AddWithValue("@" + name, Server.ToSqlite(v));
		}
		return cmd;
	}

	static string Word(List<Tok> t, int i) => i < t.Count && t[i].K == TK.Word ? t[i].Upper : "";
	static string NameAt(List<Tok> t, int i) => i < t.Count && t[i].K is TK.Word or TK.Name or TK.Str ? t[i].S : throw new SqlError(102, "Incorrect syntax: a name is missing.");

	void Statement(List<Tok> t, Scope scope)
	{
		if (t.Count == 0) return;
		string w0 = Word(t, 0), w1 = Word(t, 1);
		if (w0 is "USE" or "BACKUP" or "RESTORE" || w1 == "DATABASE") // names and files may come as variables here
			t = t.Select(x => x.K == TK.Param && scope.Vars.TryGetValue(x.S.ToLowerInvariant(), out var v) ? new Tok(TK.Str, Convert.ToString(v, CultureInfo.InvariantCulture)) : x).ToList();
		switch (w0)
		{
			case "USE": Use(NameAt(t, 1), Database); Done(scope, false, 0); return;
			case "CREATE" when w1 == "DATABASE":
				lock (Server.Lock)
				{
					var db = NameAt(t, 2);
					if (Server.FileOf(db) != null) throw new SqlError(1801, $"Database '{db}' already exists. Choose a different database name.");
					Server.CreateFile(db);
				}
				Done(scope, false, 0);
				return;
			case "DROP" when w1 == "DATABASE":
				lock (Server.Lock)
				{
					var db = NameAt(t, 2);
					var file = Server.FileOf(db) ?? throw new SqlError(3701, $"Cannot drop the database '{db}', because it does not exist.");
					if (db.Equals(Database, StringComparison.OrdinalIgnoreCase)) throw new SqlError(3702, $"Cannot drop database \"{db}\" because it is currently in use.");
					foreach (var f in new[] { file, file + "-wal", file + "-shm" }) File.Delete(f);
				}
				Done(scope, false, 0);
				return;
			case "CREATE" or "ALTER" when w1 is "PROC" or "PROCEDURE": StoreProc(t, w0 == "ALTER"); Done(scope, false, 0); return;
			case "DROP" when w1 is "PROC" or "PROCEDURE":
				Exec("DELETE FROM __procedures WHERE name = @p COLLATE NOCASE", ("p", ProcName(string.Join("", t.Skip(2).Select(x => x.Render())))));
				Done(scope, false, 0);
				return;
			case "CREATE" when w1 is "TRIGGER" or "FUNCTION":
				// SQL Server creates triggers and functions; here either statement fails with a
				// general error.
				throw new NotSupportedException("The SQL Server stand-in does not run T-SQL triggers or functions.");
			case "EXEC" or "EXECUTE": ExecStatement(t, scope); return;
			// Log backups and log restores do nothing here and report success, whereas SQL Server
			// writes or reads a log backup.
			case "BACKUP" or "RESTORE" when w1 == "LOG": Done(scope, false, 0); return;
			case "BACKUP": Backup(t); Done(scope, false, 0); return;
			case "RESTORE": Restore(t, scope); return;
			case "BEGIN" when w1 is "TRAN" or "TRANSACTION" or "DISTRIBUTED": Begin(); Done(scope, false, 0); return;
			case "COMMIT": Commit(); Done(scope, false, 0); return;
			case "ROLLBACK": Rollback(); Done(scope, false, 0); return;
			// These statements only send DONE here; PRINT in particular sends no informational
			// message, as SQL Server would, and GRANT, DENY and REVOKE change no permissions.
			case "SAVE" or "PRINT" or "KILL" or "GRANT" or "DENY" or "REVOKE" or "CHECKPOINT" or "DBCC": Done(scope, false, 0); return;
			case "RETURN": throw new ReturnSignal();
			case "SET":
				if (t.Count > 2 && t[1].K == TK.Param)
				{
					int eq = t.FindIndex(x => x.K == TK.Op && x.S.EndsWith('='));
					var value = Eval(t.GetRange(eq + 1, t.Count - eq - 1), scope);
					if (t[eq].S.Length == 2) value = Eval([t[1], new Tok(TK.Op, t[eq].S[..1]), new Tok(TK.Param, "__v")], WithVar(scope, "__v", value));
					scope.Vars[t[1].S.ToLowerInvariant()] = value;
				}
				else if (w1 == "NOCOUNT") noCount = Word(t, 2) == "ON";
				// Only NOCOUNT is kept; any other SET option is accepted and ignored, whereas SQL
				// Server applies it to the session.
				return;
			case "DECLARE":
				foreach (var d in TSql.SplitCommas(t, 1, t.Count))
				{
					int eq = d.FindIndex(x => x.IsOp("="));
					scope.Vars[d[0].S.ToLowerInvariant()] = eq < 0 ? DBNull.Value : Eval(d.GetRange(eq + 1, d.Count - eq - 1), scope);
				}
				return;
			case "TRUNCATE":
				Query([new Tok(TK.Word, "DELETE"), new Tok(TK.Word, "FROM"), .. t.Skip(2)], scope, true);
				return;
			case "SELECT" when t.Count > 2 && t[1].K == TK.Param && t[2].IsOp("="):
				SelectIntoVariables(t, scope);
				return;
			case "CREATE" when w1 == "TABLE":
				Query(TSql.CreateTable(new List<Tok>(t)), scope, false, compare: false);
				return;
			case "CREATE" when w1 is "INDEX" or "UNIQUE" or "CLUSTERED" or "NONCLUSTERED":
			{
				var c = new List<Tok>(t);
				TSql.StripDbo(c);
				TSql.StripStorage(c);
				Query(c, scope, false, compare: false);
				return;
			}
			case "ALTER" when w1 == "TABLE": AlterTable(t, scope); return;
			// ALTER DATABASE changes nothing and reports success.
			case "ALTER" when w1 == "DATABASE": Done(scope, false, 0); return;
		}
		Query(t, scope, w0 is "INSERT" or "UPDATE" or "DELETE" or "SELECT");
	}

	static Scope WithVar(Scope scope, string name, object value)
	{
		var s = new Scope { InProc = scope.InProc };
		foreach (var kv in scope.Vars) s.Vars[kv.Key] = kv.Value;
		s.Vars[name] = value;
		return s;
	}

	void Done(Scope scope, bool count, long rows) =>
		o.Done(scope.InProc ? TokenDoneInProc : TokenDone, DoneMore | (count && !noCount ? DoneCount : 0), 0, rows);

	/// <summary>Runs a plain statement on SQLite; a result set goes to the client as COLMETADATA and ROW tokens.</summary>
	void Query(List<Tok> t, Scope scope, bool countable, bool compare = true)
	{
		var sql = TSql.Translate(t, this, n => IsString(scope, n), compare);
		using var cmd = Command(sql, t, scope);
		using var r = cmd.ExecuteReader();
		if (r.FieldCount == 0)
		{
			Done(scope, countable, Math.Max(0, r.RecordsAffected));
			return;
		}
		SendRows(r, scope);
	}

	void SendRows(SqliteDataReader r, Scope scope)
	{
		var rows = new List<object[]>();
		while (r.Read())
		{
			var row = new object[r.FieldCount];
			r.GetValues(row);
			rows.Add(row);
		}
		var cols = Enumerable.Range(0, r.FieldCount).Select(i => Server.ColumnFor(r.GetName(i), Server.DeclaredType(r, i), rows, i)).ToList();
		SendRows(cols, rows.Select(row => row.Select((v, i) => Server.FromSqlite(cols[i], v)).ToArray()).ToList(), scope);
	}

	void SendRows(List<Column> cols, List<object[]> rows, Scope scope)
	{
		o.ColMetadata(cols);
		foreach (var row in rows)
		{
			o.Byte(0xD1);
			for (int i = 0; i < cols.Count; i++) o.Value(cols[i], row[i]);
		}
		o.Done(scope.InProc ? TokenDoneInProc : TokenDone, DoneMore | (noCount ? 0 : DoneCount), 0xC1, rows.Count);
	}

	void SelectIntoVariables(List<Tok> t, Scope scope)
	{
		int from = t.Count, depth = 0;
		for (int k = 1; k < t.Count && from == t.Count; k++)
		{
			if (t[k].K == TK.LP) depth++;
			else if (t[k].K == TK.RP) depth--;
			else if (depth == 0 && t[k].Is("FROM")) from = k;
		}
		var names = new List<string>();
		var select = new List<Tok> { new(TK.Word, "SELECT") };
		foreach (var part in TSql.SplitCommas(t, 1, from))
		{
			if (names.Count > 0) select.Add(new Tok(TK.Comma, ","));
			select.AddRange(part.Skip(2));
			names.Add(part[0].S.ToLowerInvariant());
		}
		select.AddRange(t.Skip(from));
		using var cmd = Command(TSql.Translate(select, this, n => IsString(scope, n)), select, scope);
		using var r = cmd.ExecuteReader();
		while (r.Read())
			for (int i = 0; i < names.Count; i++) scope.Vars[names[i]] = r.GetValue(i);
	}

	void Exec(string sql, params (string name, object value)[] ps)
	{
		using var cmd = conn.CreateCommand();
		cmd.Transaction = tx;
		cmd.CommandText = sql;
		foreach (var (n, v) in ps) cmd.Parameters.AddWithValue("@" + n, v ?? DBNull.Value);
		cmd.ExecuteNonQuery();
	}

	void AlterTable(List<Tok> t, Scope scope)
	{
		t = new List<Tok>(t);
		TSql.StripDbo(t);
		int k = 3;
		while (k < t.Count && t[k].IsAny("WITH", "CHECK", "NOCHECK")) k++;
		if (Word(t, k) == "ADD" && !(k + 1 < t.Count && t[k + 1].IsAny("CONSTRAINT", "PRIMARY", "FOREIGN", "UNIQUE", "CHECK", "DEFAULT")))
		{
			foreach (var def in TSql.SplitCommas(t, k + 1, t.Count))
			{
				var add = t.GetRange(0, 3);
				add.Add(new Tok(TK.Word, "ADD"));
				add.Add(new Tok(TK.Word, "COLUMN"));
				add.AddRange(TSql.ColumnDef(def, out _));
				Query(add, scope, false, compare: false);
			}
			return;
		}
		// Any ALTER TABLE form other than adding or dropping columns (added constraints, ALTER
		// COLUMN) reports success without changing the table, while SQL Server applies it.
		if (Word(t, k) == "DROP" && Word(t, k + 1) == "COLUMN") { Query(t, scope, false, compare: false); return; }
		// constraints added later, ALTER COLUMN: SQLite cannot change a table this way; declare them in CREATE TABLE
		Done(scope, false, 0);
	}

	#endregion

	#region procedures, backup and restore

	void StoreProc(List<Tok> t, bool replace)
	{
		int k = 2;
		var name = t[k].S;
		while (k + 2 < t.Count && t[k + 1].K == TK.Dot) { k += 2; name = t[k].S; }
		if (name.Equals("dbo", StringComparison.OrdinalIgnoreCase)) name = t[k].S;
		Exec("CREATE TABLE IF NOT EXISTS __procedures (name TEXT PRIMARY KEY COLLATE NOCASE, text TEXT)");
		if (!replace)
		{
			using var c = conn.CreateCommand();
			c.Transaction = tx;
			c.CommandText = "SELECT COUNT(*) FROM __procedures WHERE name = @n";
			c.Parameters.AddWithValue("@n", name);
			if ((long)c.ExecuteScalar() > 0) throw new SqlError(2714, $"There is already an object named '{name}' in the database.");
		}
		Exec("INSERT OR REPLACE INTO __procedures (name, text) VALUES (@n, @t)", ("n", name), ("t", string.Join(" ", t.Skip(k + 1).Select(x => x.Render()))));
	}

	/// <summary>Runs a procedure with (name, value) arguments; unnamed arguments go by position.</summary>
	void Call(string name, List<(string name, object value)> args)
	{
		if (name.Equals("sp_databases", StringComparison.OrdinalIgnoreCase)) { Databases(); return; }
		string text = null;
		using (var c = conn.CreateCommand())
		{
			c.Transaction = tx;
			c.CommandText = "SELECT text FROM __procedures WHERE name = @n";
			c.Parameters.AddWithValue("@n", name);
			try { text = c.ExecuteScalar() as string; }
			catch (SqliteException) { }
		}
		if (text == null)
		{
			// An unknown procedure whose name starts with sp_ returns success with no output,
			// where SQL Server raises error 2812 as it does for other names.
			if (name.StartsWith("sp_", StringComparison.OrdinalIgnoreCase)) return; // other system procedures: nothing to do here
			throw new SqlError(2812, $"Could not find stored procedure '{name}'.");
		}
		var t = TSql.Tokenize(text);
		int asAt = -1, depth = 0;
		for (int i = 0; i < t.Count && asAt < 0; i++)
		{
			if (t[i].K == TK.LP) depth++;
			else if (t[i].K == TK.RP) depth--;
			else if (depth == 0 && t[i].Is("AS") && !(i > 0 && t[i - 1].K == TK.Param)) asAt = i;
		}
		if (asAt < 0) throw new SqlError(156, $"Procedure '{name}' has no AS.");
		var head = t.GetRange(0, asAt);
		if (head.Count > 0 && head[0].K == TK.LP && head[^1].K == TK.RP) head = head.GetRange(1, head.Count - 2);
		var scope = new Scope { InProc = true };
		var given = args.Where(a => a.name.Length > 0).ToDictionary(a => a.name.TrimStart('@').ToLowerInvariant(), a => a.value);
		var positional = args.Where(a => a.name.Length == 0).Select(a => a.value).ToList();
		int position = 0;
		foreach (var p in TSql.SplitCommas(head, 0, head.Count).Where(p => p.Count > 0 && p[0].K == TK.Param))
		{
			var pn = p[0].S.ToLowerInvariant();
			int eq = p.FindIndex(x => x.IsOp("="));
			if (given.TryGetValue(pn, out var v)) scope.Vars[pn] = v;
			else if (position < positional.Count) scope.Vars[pn] = positional[position++];
			else if (eq >= 0) scope.Vars[pn] = Eval(p.GetRange(eq + 1, p.Count - eq - 1).Where(x => !x.IsAny("OUT", "OUTPUT", "READONLY")).ToList(), scope);
			else throw new SqlError(201, $"Procedure or function '{name}' expects parameter '@{p[0].S}', which was not supplied.");
		}
		try { foreach (var n in TSql.Parse(t.GetRange(asAt + 1, t.Count - asAt - 1))) Run(n, scope); }
		catch (ReturnSignal) { }
	}

	void ExecStatement(List<Tok> t, Scope scope)
	{
		int k = 1;
		if (k + 1 < t.Count && t[k].K == TK.Param && t[k + 1].IsOp("=")) k += 2; // EXEC @rc = proc
		if (k < t.Count && t[k].K == TK.LP)
		{
			var text = Eval(t.GetRange(k, t.Count - k), scope) as string ?? "";
			foreach (var n in TSql.Parse(TSql.Tokenize(text))) Run(n, scope);
			return;
		}
		int end = k + 1;
		while (end + 1 < t.Count && t[end].K == TK.Dot) end += 2;
		var name = ProcName(string.Join("", t.GetRange(k, end - k).Select(x => x.Render())));
		var args = new List<(string, object)>();
		foreach (var a in TSql.SplitCommas(t, end, t.Count))
		{
			// OUT and OUTPUT markers are dropped, so values set by the procedure never flow back
			// into the caller's variables as they do in SQL Server.
			var arg = a.Where(x => !x.IsAny("OUT", "OUTPUT")).ToList();
			if (arg.Count > 2 && arg[0].K == TK.Param && arg[1].IsOp("=")) args.Add((arg[0].S, Eval(arg.GetRange(2, arg.Count - 2), scope)));
			else args.Add(("", Eval(arg, scope)));
		}
		Call(name, args);
		// The return status is always 0 here, even if the procedure ran RETURN with a value, which
		// SQL Server would pass back as the status.
		o.Byte(0x79); o.Int(0);
		o.Done(TokenDoneProc, DoneMore, 0, 0);
	}

	void Databases()
	{
		var cols = new List<Column>
		{
			new() { Name = "DATABASE_NAME", Kind = Kind.NVarChar, Size = 128 },
			new() { Name = "DATABASE_SIZE", Kind = Kind.Int, Size = 4 },
			new() { Name = "REMARKS", Kind = Kind.VarChar, Size = 254 },
		};
		var rows = Server.Databases().Select(f => new object[] { Path.GetFileNameWithoutExtension(f), (new FileInfo(f).Length / 1024), DBNull.Value }).ToList();
		SendRows(cols, rows, new Scope { InProc = true });
	}

	/// <summary>The file after "DISK =" (relative paths land in the data folder).</summary>
	static string DiskPath(List<Tok> t)
	{
		int k = t.FindIndex(x => x.Is("DISK"));
		if (k < 0 || k + 2 >= t.Count || t[k + 2].K != TK.Str) throw new SqlError(3201, "The SQL Server stand-in backs up and restores to DISK = 'file' only.");
		return Path.Combine(Server.DataDir, t[k + 2].S);
	}

	void Backup(List<Tok> t)
	{
		var db = NameAt(t, 2);
		var file = Server.FileOf(db) ?? throw new SqlError(911, $"Database '{db}' does not exist.");
		var target = DiskPath(t);
		if (!Directory.Exists(Path.GetDirectoryName(target))) throw new SqlError(3201, $"Cannot open backup device '{target}'. Operating system error 3(The system cannot find the path specified.).");
		using var source = Server.Open(file, null);
		File.Delete(target);
		using (var dest = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = target, Pooling = false }.ToString()))
		{
			dest.Open();
			source.BackupDatabase(dest);
		}
	}

	void Restore(List<Tok> t, Scope scope)
	{
		var source = DiskPath(t);
		if (!File.Exists(source)) throw new SqlError(3201, $"Cannot open backup device '{source}'. Operating system error 2(The system cannot find the file specified.).");
		if (Word(t, 1) is "FILELISTONLY" or "HEADERONLY" or "VERIFYONLY")
		{
			// VERIFYONLY does not read the backup beyond checking that the file exists.
			if (Word(t, 1) == "VERIFYONLY") { Done(scope, false, 0); return; }
			var name = Path.GetFileNameWithoutExtension(source);
			var cols = new List<Column>
			{
				new() { Name = "LogicalName", Kind = Kind.NVarChar, Size = 128 },
				new() { Name = "PhysicalName", Kind = Kind.NVarChar, Size = 260 },
				new() { Name = "Type", Kind = Kind.Char, Size = 1 },
				new() { Name = "DatabaseName", Kind = Kind.NVarChar, Size = 128 },
			};
			var file = Path.Combine(Server.DataDir, name + ".db");
			// The file list has only four columns and always the same two rows, derived from the
			// backup's file name; SQL Server returns many more columns. HEADERONLY gets these same
			// rows, unlike SQL Server's backup header.
			SendRows(cols, [[name, file, "D", name], [name + "_log", file + "-wal", "L", name]], scope);
			return;
		}
		var db = NameAt(t, 2);
		if (db.Equals(Database, StringComparison.OrdinalIgnoreCase) && tx != null) throw new SqlError(3101, $"Exclusive access could not be obtained because the database '{db}' is in use.");
		lock (Server.Lock)
		{
			if (Server.FileOf(db) == null) Server.CreateFile(db);
			using var from = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = source, Pooling = false, Mode = SqliteOpenMode.ReadOnly }.ToString());
			from.Open();
			using var to = Server.Open(Server.FileOf(db), null);
			// The backup is copied over the target database without a WITH REPLACE check.
			from.BackupDatabase(to);
		}
		Done(scope, false, 0);
	}

	#endregion
}
