DECLARE @spid int
SELECT @spid = MIN([spid]) FROM [master].[dbo].[sysprocesses] WHERE [dbid] = DB_ID(N'{0}') AND [spid] <> @@SPID
WHILE @spid IS NOT NULL
BEGIN
	EXEC('KILL ' + @spid)
	SELECT @spid = MIN([spid]) FROM [master].[dbo].[sysprocesses] WHERE [dbid] = DB_ID(N'{0}') AND [spid] > @spid
END
