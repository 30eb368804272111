# Writes src/DataLayer/Update.Script.xml: the tables, lookups, seed rows and stored procedures of the
# Dallelio database, one <script> per batch (CREATE PROCEDURE must stand alone in its batch).
# The stored procedures repeat long CASE lists over the currencies, so they are generated here.
import os
CCY = [('CHF','sfr','chf'),('JPY','jpy','jpy'),('USD','usd','usd'),('CZK','czk','czk'),('GBP','gbp','gbp'),('CAD','cad','cad'),('SEK','sek','sek')]
ZCCY = ['chf','jpy','usd','eur','czk','gbp','cad','sek']
PER = [1,3,6,9,12]
EMPTY = "'00000000-0000-0000-0000-000000000000'"
scripts = []
def S(sql): scripts.append(sql.strip())

def po(name, cols, itempos=False):
    c = ["[PK] uniqueidentifier NOT NULL PRIMARY KEY", "[ClassName] nvarchar(100) NULL", "[Version] int NULL"]
    if itempos: c.append("[ItemPos] int NULL")
    c += cols
    S("CREATE TABLE [%s] (\n\t%s\n)" % (name, ",\n\t".join(c)))

V = "nvarchar(255) NULL"; D = "decimal(18,6) NULL"; I = "int NULL"; G = "uniqueidentifier NULL"; T = "datetime NULL"
po("tdKunde", ["[KundenNr] nvarchar(50) NULL"] + ["[%s] %s" % (n, V) for n in ["Anrede","BAnrede","Vorname","Nachname","Strasse","PLZ","Ort","Firma1","Firma2","Telefon1","Telefon2","Telefon3","Fax","Email"]] + ["[FK_Nation] nvarchar(3) NULL", "[Notiz] ntext NULL"])
po("tdKonto", ["[History] "+G,"[FK_Kunde] "+G,"[FK_Betreuer] "+G,"[FK_Ansprech] "+G,"[FK_Waehrung] char(3) NULL","[FK_Rundung] "+I,"[FK_ERundung] "+I,"[FK_ZinsArt] "+I,"[FK_EZinsArt] "+I,"[FixzinsE] char(1) NULL","[RundungArtID] char(1) NULL","[ERundungArtID] char(1) NULL","[KtoNr] nvarchar(50) NULL","[Datum] "+T,"[Status] char(1) NULL"]
   + ["[%s] %s" % (n, D) for n in ["FWBetrag","ETilgungRO","FWSaldo","GewKurs","ESaldo","EKurs","KSpanne"]] + ["[Laufzeit] "+I]
   + ["[%s] %s" % (n, D) for n in ["EZins","EuroZins","EZinsMarge","Zinsagio","KGebuehr","KGebuehrV","DKomm","ASpesen","ASpesenV","KWarnO","KWarnU","ZWarnO","DKommRO"]] + ["[DatumRO] "+T, "[KSpanneRO] "+D, "[ZinsagioRO] "+D], True)
po("tdRollover", ["[FK_Konto] "+G,"[EuroZins] "+D,"[EZinsMarge] "+D,"[ERundungArtID] char(1) NULL","[Datum] "+T,"[DatumRO] "+T,"[RundungArtID] char(1) NULL"]
   + ["[%s] %s" % (n, D) for n in ["FWBetrag","DKomm","KSpanne","Kurs","Zins","Zinsagio"]] + ["[%s] %s" % (n, I) for n in ["FK_ZinsArt","FK_EZinsArt","FK_Rundung","FK_ERundung"]] + ["[ASpesen] "+D, "[ASpesenV] "+D], True)
po("tdTTraeger", ["[FK_Kunde] "+G,"[FK_TTraeger] "+I,"[Bezeichnung] "+V,"[Stichtag] "+T,"[Betrag] "+D,"[Berechnung] char(1) NULL","[EDatum] "+T,"[Erlag] "+D,"[ARate] "+D,"[Rendite] "+D,"[Beschreibung] ntext NULL"], True)
po("tdKontakt", ["[FK_KontaktArt] "+G,"[FK_KontaktTyp] "+G,"[FK_Kunde] "+G,"[FK_Konto] "+G,"[FK_Betreuer] "+G,"[Datum] "+T,"[Beschreibung] ntext NULL"], True)
po("tdBank", ["[BLZ] nvarchar(20) NULL"] + ["[%s] %s" % (n, V) for n in ["Firma1","Firma2","Strasse","Plz","Ort"]] + ["[FK_Nation] nvarchar(3) NULL", "[Telefon1] "+V])
po("tdAnsprechpartner", ["[FK_Bank] "+G] + ["[%s] %s" % (n, V) for n in ["Anrede","BAnrede","Vorname","Nachname","Telefon","Fax","Email"]])
po("tdBetreuer", ["[%s] %s" % (n, V) for n in ["Anrede","Vorname","Nachname","Telefon1","Telefon2","Email"]])
po("tkKontaktArt", ["[Bezeichnung] "+V])
po("tkKontaktTyp", ["[Bezeichnung] "+V])
for t in ["DokumentKunde","DokumentKonto"]:
    S("CREATE TABLE [%s] (\n\t[Id] uniqueidentifier NOT NULL PRIMARY KEY,\n\t[IdContext] uniqueidentifier NULL,\n\t[Bezeichnung] varchar(30) NULL,\n\t[Kurzbeschreibung] varchar(255) NULL,\n\t[Content] image NULL,\n\t[Typ] int NULL\n)" % t)
S("CREATE TABLE [tkWaehrung] ([PK] char(3) NOT NULL PRIMARY KEY, [KSpanne] decimal(18,6) NULL, [Ordinal] int NULL)")
S("CREATE TABLE [tkNation] ([PK] nvarchar(3) NOT NULL PRIMARY KEY, [NATION] nvarchar(100) NULL)")
S("CREATE TABLE [tkRundung] ([PK] int NOT NULL PRIMARY KEY, [Rundung] nvarchar(50) NULL, [ItemPos] int NULL)")
S("CREATE TABLE [tkZinsArt] ([PK] int NOT NULL PRIMARY KEY, [ZinsArt] nvarchar(50) NULL)")
S("CREATE TABLE [tkZahlung] ([PK] varchar(10) NOT NULL PRIMARY KEY, [Bezeichnung] nvarchar(100) NULL)")
S("CREATE TABLE [tkTTraeger] ([PK] int NOT NULL PRIMARY KEY, [TTraeger] nvarchar(100) NULL, [ItemPos] int NULL)")
S("CREATE TABLE [tkZinsRechnung] ([PK] int NOT NULL PRIMARY KEY, [Bezeichnung] nvarchar(100) NULL)")
S("CREATE TABLE [VersionInfo] ([LiveUpdateVersion] int NULL)")
S("CREATE TABLE [tdKurs] ([datum] datetime NOT NULL PRIMARY KEY, %s)" % ", ".join("[%s] decimal(18,6) NULL" % c[1] for c in CCY))
S("CREATE TABLE [tdZins] ([datum] datetime NOT NULL PRIMARY KEY, %s)" % ", ".join("[%s_%d] decimal(18,6) NULL" % (z, p) for z in ZCCY for p in PER))

# seed rows
def ins(t, cols, rows):
    S("\n".join("INSERT INTO [%s] (%s) VALUES (%s)" % (t, ", ".join("[%s]" % c for c in cols), ", ".join(r)) for r in rows))
ins("tkWaehrung", ["PK","KSpanne","Ordinal"], [["'EUR'","0","0"],["'CHF'","0.004","1"],["'JPY'","0.5","2"],["'USD'","0.004","3"],["'CZK'","0.1","4"],["'GBP'","0.002","5"],["'CAD'","0.004","6"],["'SEK'","0.03","7"]])
ins("tkNation", ["PK","NATION"], [["'AUT'","N'Österreich'"],["'DEU'","N'Deutschland'"],["'CHE'","N'Schweiz'"],["'ITA'","N'Italien'"],["'LIE'","N'Liechtenstein'"],["'CZE'","N'Tschechien'"],["'HUN'","N'Ungarn'"],["'SVN'","N'Slowenien'"]])
ins("tkRundung", ["PK","Rundung","ItemPos"], [["1","N'keine'","1"],["2","N'1/8'","2"],["3","N'1/4'","3"],["4","N'1/2'","4"],["5","N'1/10'","5"]])
ins("tkZinsArt", ["PK","ZinsArt"], [["1","N'1 Monat'"],["3","N'3 Monate'"],["6","N'6 Monate'"],["9","N'9 Monate'"],["12","N'12 Monate'"]])
ins("tkZahlung", ["PK","Bezeichnung"], [["'M'","N'monatlich'"],["'Q'","N'vierteljährlich'"],["'H'","N'halbjährlich'"],["'J'","N'jährlich'"]])
ins("tkTTraeger", ["PK","TTraeger","ItemPos"], [["1","N'Lebensversicherung'","1"],["2","N'Fonds'","2"],["3","N'Bausparvertrag'","3"],["4","N'Sonstiges'","4"]])
ins("tkZinsRechnung", ["PK","Bezeichnung"], [["1","N'30/360'"],["2","N'act/360'"]])
ins("tkKontaktArt", ["PK","ClassName","Version","Bezeichnung"], [["'9161E1DB-58E3-470C-B4F1-E3A4539009BB'","'KontaktArt'","1","N'Brief'"],["'3C6B1A52-7F0E-4D61-9A57-2E1D4C8B6F01'","'KontaktArt'","1","N'Telefon'"],["'5A0E7D63-2B1F-4E9C-8D42-7F3A6C1B9E02'","'KontaktArt'","1","N'Besprechung'"],["'7E2C9F14-6D3A-4B8E-A15C-9B4D2E7F0A03'","'KontaktArt'","1","N'E-Mail'"]])
ins("tkKontaktTyp", ["PK","ClassName","Version","Bezeichnung"], [["'BD8E8A80-E948-4FC9-8AA8-14CA904EE305'","'KontaktTyp'","1","N'Rollover'"],["'08E3EE3E-DFF5-4315-9227-28B3DC451009'","'KontaktTyp'","1","N'Kurswarnung'"],["'4707FB5C-6965-43D2-AD77-59D25319A3C3'","'KontaktTyp'","1","N'Zinswarnung'"],["'2F8B6C41-0A7D-4E35-9C1E-6D5B3A8F2E04'","'KontaktTyp'","1","N'Allgemein'"]])
ins("VersionInfo", ["LiveUpdateVersion"], [["0"]])
# first rates: the start of the rate history (later rows come from the rate service)
ins("tdKurs", ["datum"] + [c[1] for c in CCY], [["'2000-01-03 00:00:00.000'", "1.6043", "102.75", "1.009", "36.12", "0.6246", "1.4647", "8.5455"]])
zvals = {'chf':1.7,'jpy':0.1,'usd':5.8,'eur':3.3,'czk':5.2,'gbp':6.0,'cad':5.1,'sek':3.9}
ins("tdZins", ["datum"] + ["%s_%d" % (z, p) for z in ZCCY for p in PER], [["'2000-01-03 00:00:00.000'"] + ["%.3f" % (zvals[z] + 0.05 * i) for z in ZCCY for i, p in enumerate(PER)]])

def proc(name, params, body):
    S("CREATE PROCEDURE [%s]%s\nAS\n%s" % (name, ("\n\t" + ",\n\t".join(params)) if params else "", body.strip()))

def kurs_at(date):
    whens = " ".join("WHEN '%s' THEN r.[%s]" % (c[0], c[1]) for c in CCY)
    return "ISNULL((SELECT TOP 1 CASE k.[FK_Waehrung] %s WHEN 'EUR' THEN 1 END FROM [tdKurs] r WHERE r.[datum] <= %s ORDER BY r.[datum] DESC), 0)" % (whens, date)
def zins_at(date, ccycol, percol):
    whens = []
    for c in CCY + [('EUR','','eur')]:
        inner = " ".join("WHEN %d THEN z.[%s_%d]" % (p, c[2], p) for p in PER)
        whens.append("WHEN '%s' THEN CASE %s %s END" % (c[0], percol, inner))
    return "ISNULL((SELECT TOP 1 CASE %s %s END FROM [tdZins] z WHERE z.[datum] <= %s ORDER BY z.[datum] DESC), 0)" % (ccycol, " ".join(whens), date)
def dec(x): return "CAST(%s AS decimal(18,6))" % x

# DatumRO holds the next rollover (the account editor's "nächster Rollover", set by the rollover wizard); the last one is a period before it
LRO = "DATEADD(month, -k.[FK_ZinsArt], k.[DatumRO])"
ROW = """
	k.[FK_Kunde] AS KundeId, k.[PK] AS KontoId, b.[PK] AS BankId, a.[PK] AS AnsprechId, k.[FK_Betreuer] AS BetreuerId,
	ku.[KundenNr] AS Kunde_Kundennummer, RTRIM(RTRIM(ISNULL(ku.[Nachname], '')) + ' ' + RTRIM(ISNULL(ku.[Vorname], ''))) AS Kunde_Name, ku.[Nachname] AS Kunde_Nachname,
	RTRIM(RTRIM(ISNULL(ku.[Firma1], '')) + ' ' + RTRIM(ISNULL(ku.[Firma2], ''))) AS Kunde_Firma, ku.[Strasse] AS Kunde_Strasse, ku.[PLZ] AS Kunde_Plz, ku.[Ort] AS Kunde_Ort,
	ku.[FK_Nation] AS Kunde_Nation, ku.[Anrede] AS Kunde_Anrede, ku.[BAnrede] AS Kunde_BAnrede, ku.[Telefon1] AS Kunde_Telefon1, ku.[Telefon2] AS Kunde_Telefon2, ku.[Telefon3] AS Kunde_Telefon3,
	ku.[Email] AS Kunde_EMail, ku.[Fax] AS Kunde_Fax,
	k.[KtoNr] AS Konto_Kontonummer, k.[Status] AS Konto_Status, k.[FK_Waehrung] AS Konto_Waehrung, k.[Datum] AS Konto_Datum, k.[FWBetrag] AS Konto_BetragFW,
	k.[FWSaldo] AS Konto_FWSaldo, k.[ESaldo] AS Konto_ESaldo, k.[GewKurs] AS Konto_KursGewichtet, k.[EKurs] AS Konto_KursEroeffnungFW, k.[KSpanne] AS Konto_Kursspanne,
	k.[KWarnO] AS Konto_KurswarnungO, k.[KWarnU] AS Konto_KurswarnungU, k.[ZWarnO] AS Konto_ZinswarnFW,
	k.[EZins] AS Konto_ZinsEroeffnung, k.[FK_ZinsArt] AS Konto_ZinsartFW, k.[FK_Rundung] AS Konto_RundungFW, k.[RundungArtID] AS Konto_RundungArtFW, k.[Zinsagio] AS Konto_ZinsagioFW,
	k.[Laufzeit] AS Konto_Laufzeit, k.[EuroZins] AS Konto_ZinsEuro, k.[KGebuehr] AS Konto_KreditgebuehrFW, k.[KGebuehrV] AS Konto_KreditgebuehrEuro, k.[DKomm] AS Konto_Devisenkommission,
	k.[ASpesen] AS Konto_AbschussspesenFW, k.[ASpesenV] AS Konto_AbschlussspesenEuro, k.[ETilgungRO] AS Konto_TilgungEuro, k.[EZinsMarge] AS Konto_ZinsmargeEuro,
	k.[FK_EZinsArt] AS Konto_ZinsartEuro, k.[FK_ERundung] AS Konto_RundungEuro, k.[ERundungArtID] AS Konto_RundungArtEuro, k.[FixzinsE] AS Konto_IsFixzins,
	k.[DKommRO] AS Konto_DKommRO, k.[KSpanneRO] AS Konto_KSpanneRO, k.[ZinsagioRO] AS Konto_ZinsagioFWRO,
	RTRIM(RTRIM(ISNULL(a.[Nachname], '')) + ' ' + RTRIM(ISNULL(a.[Vorname], ''))) AS Ansprech_Name, a.[Anrede] AS Ansprech_Anrede, a.[BAnrede] AS Ansprech_BAnrede,
	a.[Telefon] AS Ansprech_Telefon, a.[Fax] AS Ansprech_Fax, a.[Email] AS Ansprech_Mail,
	RTRIM(RTRIM(ISNULL(b.[Firma1], '')) + ' ' + RTRIM(ISNULL(b.[Firma2], ''))) AS Bank_Firma, b.[BLZ] AS Bank_BLZ, b.[Strasse] AS Bank_Strasse,
	RTRIM(RTRIM(ISNULL(b.[Plz], '')) + ' ' + RTRIM(ISNULL(b.[Ort], ''))) AS Bank_Adresse, b.[Telefon1] AS Bank_Telefon,
	be.[Anrede] AS Betreuer_Anrede, RTRIM(RTRIM(ISNULL(be.[Vorname], '')) + ' ' + RTRIM(ISNULL(be.[Nachname], ''))) AS Betreuer_Name, be.[Telefon1] AS Betreuer_Telefon1,
	be.[Telefon2] AS Betreuer_Telefon2, be.[Email] AS Betreuer_EMail,
	%s AS Kurs_Eroeffnung, %s AS Kurs_Letzter_Rollover, %s AS Zins_Eroeffnung, %s AS Zins_Letzter_Rollover,
	%s AS Datum_Grenze_Unten, k.[DatumRO] AS Datum_Grenze_Oben,
	%s AS Kurs_Aktuell, %s AS Zins_Aktuell, %s AS Diff_Kurs_Eroeffnung_Aktuell, %s AS Diff_Kurs_Gewichtet_Aktuell, %s AS Diff_Kurs_Letzter_Rollover_Aktuell,
	%s AS Diff_Zins_Eroeffnung_Aktuell, %s AS Diff_Zins_Letzter_Rollover_Aktuell""" % (
    dec(kurs_at("k.[Datum]")), dec(kurs_at(LRO)), dec(zins_at("k.[Datum]", "k.[FK_Waehrung]", "k.[FK_ZinsArt]")), dec(zins_at(LRO, "k.[FK_Waehrung]", "k.[FK_ZinsArt]")),
    LRO, *([dec("0")] * 7))
FROM = """FROM [tdKonto] k
	INNER JOIN [tdKunde] ku ON ku.[PK] = k.[FK_Kunde]
	LEFT OUTER JOIN [tdAnsprechpartner] a ON a.[PK] = k.[FK_Ansprech]
	LEFT OUTER JOIN [tdBank] b ON b.[PK] = a.[FK_Bank]
	LEFT OUTER JOIN [tdBetreuer] be ON be.[PK] = k.[FK_Betreuer]"""
S("CREATE VIEW [vKontoZeile] AS SELECT " + ROW + "\n" + FROM)

# rates
kcols = ", ".join("[%s]" % c[1] for c in CCY)
kalias = "[sfr] AS [CHF]"  # the other currency columns answer to their upper-case names already
proc("Kurs_Select", ["@startDate datetime", "@endDate datetime"], "SELECT [datum], %s, %s FROM [tdKurs] WHERE [datum] >= @startDate AND [datum] <= @endDate ORDER BY [datum]" % (kcols, kalias))
proc("Kurs_Select_AVG_Month", ["@startDate datetime", "@endDate datetime"], "SELECT DATEPART(month, [datum]) AS Monat, DATEPART(year, [datum]) AS Jahr, %s FROM [tdKurs] WHERE [datum] >= @startDate AND [datum] <= @endDate GROUP BY DATEPART(year, [datum]), DATEPART(month, [datum]) ORDER BY DATEPART(year, [datum]), DATEPART(month, [datum])" % ", ".join("%s AS [%s]" % (dec("AVG([%s])" % c[1]), c[0]) for c in CCY))
proc("Kurs_Select_AVG_Year", ["@startDate datetime", "@endDate datetime"], "SELECT DATEPART(year, [datum]) AS Jahr, %s FROM [tdKurs] WHERE [datum] >= @startDate AND [datum] <= @endDate GROUP BY DATEPART(year, [datum]) ORDER BY DATEPART(year, [datum])" % ", ".join("%s AS [%s]" % (dec("AVG([%s])" % c[1]), c[0]) for c in CCY))
for kind, table, cols in [("Kurs", "tdKurs", [c[1] for c in CCY]), ("Zins", "tdZins", ["%s_%d" % (z, p) for z in ZCCY for p in PER])]:
    proc(kind + "_Max_Date", [], "SELECT MAX([datum]) FROM [%s]" % table)
    proc(kind + "_Min_Date", [], "SELECT MIN([datum]) FROM [%s]" % table)
    col = "CASE UPPER(@waehrungID) %s END" % " ".join("WHEN '%s' THEN 1" % c for c in ["CHF","JPY","USD","CZK","GBP","CAD","SEK","EUR"])
    if kind == "Kurs":
        cond = " OR ".join("(UPPER(@waehrungID) = '%s' AND [%s] IS NOT NULL)" % (c[0], c[1]) for c in CCY)
    else:
        cond = " OR ".join("(UPPER(@waehrungID) = '%s' AND [%s_1] IS NOT NULL)" % (z.upper() if z != 'chf' else 'CHF', z) for z in ZCCY)
    proc(kind + "_Max_Date_Currency", ["@waehrungID nvarchar(3)"], "SELECT MAX([datum]) FROM [%s] WHERE %s" % (table, cond))
    proc(kind + "_Min_Date_Currency", ["@waehrungID nvarchar(3)"], "SELECT MIN([datum]) FROM [%s] WHERE %s" % (table, cond))
    proc(kind + "_Prev_Date", ["@datum datetime"], "SELECT MAX([datum]) FROM [%s] WHERE [datum] < @datum" % table)
    proc(kind + "_Count", ["@startDate datetime", "@endDate datetime"], "SELECT COUNT(*) FROM [%s] WHERE [datum] >= @startDate AND [datum] <= @endDate" % table)
    params = ["@datum datetime"] + ["@%s decimal(18,6)" % c for c in cols]
    sets = ", ".join("[%s] = @%s" % (c, c) for c in cols)
    insert = "INSERT INTO [%s] ([datum], %s) VALUES (@datum, %s)" % (table, ", ".join("[%s]" % c for c in cols), ", ".join("@" + c for c in cols))
    proc(kind + "_Insert", params, insert)
    proc(kind + "_LiveUpdate", params, "IF EXISTS (SELECT * FROM [%s] WHERE [datum] = @datum)\n\tUPDATE [%s] SET %s WHERE [datum] = @datum\nELSE\n\t%s" % (table, table, sets, insert))
proc("Kurs_Liste_ab_Datum", ["@datum datetime"], "SELECT [datum], %s FROM [tdKurs] WHERE [datum] >= @datum ORDER BY [datum]" % kcols)
zcols = ", ".join("[%s_%d]" % (z, p) for z in ZCCY for p in PER)
proc("Zins_Select", ["@startDate datetime", "@endDate datetime"], "SELECT [datum], %s FROM [tdZins] WHERE [datum] >= @startDate AND [datum] <= @endDate ORDER BY [datum]" % zcols)
proc("Zins_Liste_ab_Datum", ["@startDate datetime"], "SELECT [datum], %s FROM [tdZins] WHERE [datum] >= @startDate ORDER BY [datum]" % zcols)
zavg = ", ".join("%s AS [%s_%d]" % (dec("AVG([%s_%d])" % (z, p)), z, p) for z in ZCCY for p in PER)
proc("Zins_Select_AVG_Month", ["@startDate datetime", "@endDate datetime"], "SELECT DATEPART(month, [datum]) AS Monat, DATEPART(year, [datum]) AS Jahr, %s FROM [tdZins] WHERE [datum] >= @startDate AND [datum] <= @endDate GROUP BY DATEPART(year, [datum]), DATEPART(month, [datum]) ORDER BY DATEPART(year, [datum]), DATEPART(month, [datum])" % zavg)
proc("Zins_Select_AVG_Year", ["@startDate datetime", "@endDate datetime"], "SELECT DATEPART(year, [datum]) AS Jahr, %s FROM [tdZins] WHERE [datum] >= @startDate AND [datum] <= @endDate GROUP BY DATEPART(year, [datum]) ORDER BY DATEPART(year, [datum])" % zavg)

def ymd(x): return "CAST(DATEPART(year, %s) * 10000 + DATEPART(month, %s) * 100 + DATEPART(day, %s) AS varchar(8))" % (x, x, x)
parts = []
for c in CCY:
    parts.append("SELECT 'kurs' AS typ, '%s' AS waehrung, %s AS minimum, %s AS maximum FROM [tdKurs] WHERE [%s] IS NOT NULL" % (c[1], ymd("MIN([datum])"), ymd("MAX([datum])"), c[1]))
for z in ZCCY:
    if z == 'cad': continue
    w = 'sfr' if z == 'chf' else z
    parts.append("SELECT 'zins' AS typ, '%s' AS waehrung, %s AS minimum, %s AS maximum FROM [tdZins] WHERE [%s_1] IS NOT NULL" % (w, ymd("MIN([datum])"), ymd("MAX([datum])"), z))
proc("CheckWaehrungDate", [], "\nUNION ALL\n".join(parts))
proc("Application_Access_Check", ["@application nchar(50)", "@password nchar(50)"], "SELECT 1")

# account lists
ALL_G = lambda p, col: "(%s = %s OR %s = %s)" % (p, EMPTY, col, p)
ALL_W = "(ISNULL(@waehrungID, '') = '' OR k.[FK_Waehrung] = @waehrungID)"
proc("Konto_Information", ["@kontoID uniqueidentifier"], "SELECT * FROM [vKontoZeile] WHERE [KontoId] = @kontoID")
proc("Liste_Rollover", ["@betreuerID uniqueidentifier", "@waehrungID char(3)", "@startDate datetime", "@endDate datetime", "@stichtag datetime"],
     "SELECT v.*, DATEDIFF(day, @stichtag, v.[Datum_Grenze_Oben]) AS Diff_Tage FROM [vKontoZeile] v INNER JOIN [tdKonto] k ON k.[PK] = v.[KontoId]\nWHERE k.[Status] = 'A' AND %s AND %s\nORDER BY v.[Datum_Grenze_Oben]" % (ALL_G("@betreuerID", "k.[FK_Betreuer]"), ALL_W))
for kind in ["Kurswarn", "Zinswarn"]:
    for basis in ["Eroeffnung", "Letzter_Rollover"]:
        proc("Liste_%s_Basis_%s" % (kind, basis), ["@waehrungID varchar(3)"],
             "SELECT v.* FROM [vKontoZeile] v INNER JOIN [tdKonto] k ON k.[PK] = v.[KontoId]\nWHERE k.[Status] = 'A' AND k.[FK_Waehrung] <> 'EUR' AND %s\nORDER BY v.[Kunde_Name]" % ALL_W)
proc("Liste_Konten", ["@stichtag datetime", "@betreuerID uniqueidentifier", "@waehrungID varchar(3)"],
     "SELECT v.[KontoId] AS KontoID, v.[Konto_Kontonummer], v.[Konto_Waehrung], v.[Kunde_Name], v.[Kunde_Firma], v.[Kunde_Strasse], v.[Kunde_Plz], v.[Kunde_Ort],\n\tv.[Bank_Firma], v.[Bank_Strasse], v.[Bank_Adresse], v.[Ansprech_Anrede], v.[Ansprech_BAnrede], v.[Ansprech_Name], v.[Betreuer_Anrede], v.[Betreuer_Name]\nFROM [vKontoZeile] v INNER JOIN [tdKonto] k ON k.[PK] = v.[KontoId]\nWHERE k.[Status] = 'A' AND k.[Datum] <= @stichtag AND %s AND %s\nORDER BY v.[Kunde_Name], v.[Konto_Kontonummer]" % (ALL_G("@betreuerID", "k.[FK_Betreuer]"), ALL_W))
proc("Liste_Konten_Alle", ["@betreuerID uniqueidentifier", "@kreditinstitutID uniqueidentifier", "@waehrungID varchar(3)", "@kundeID uniqueidentifier"],
     "SELECT v.* FROM [vKontoZeile] v INNER JOIN [tdKonto] k ON k.[PK] = v.[KontoId]\nWHERE %s AND %s AND %s AND %s\nORDER BY v.[Kunde_Name], v.[Konto_Kontonummer]" % (ALL_G("@betreuerID", "k.[FK_Betreuer]"), ALL_G("@kreditinstitutID", "v.[BankId]"), ALL_G("@kundeID", "k.[FK_Kunde]"), ALL_W))
proc("Liste_Kunden", ["@betreuerID uniqueidentifier"],
     "SELECT ku.[KundenNr] AS Kunde_Kundennummer, RTRIM(RTRIM(ISNULL(ku.[Nachname], '')) + ' ' + RTRIM(ISNULL(ku.[Vorname], ''))) AS Kunde_Name,\n\tRTRIM(RTRIM(ISNULL(ku.[Firma1], '')) + ' ' + RTRIM(ISNULL(ku.[Firma2], ''))) AS Kunde_Firma, ku.[Strasse] AS Kunde_Strasse, ku.[Nachname] AS Kunde_Nachname,\n\tku.[Anrede] AS Kunde_Anrede, ku.[BAnrede] AS Kunde_BAnrede, ku.[PLZ] AS Kunde_Plz, ku.[Ort] AS Kunde_Ort, ku.[FK_Nation] AS Kunde_Nation,\n\tku.[Telefon1] AS Kunde_Telefon1, ku.[Telefon2] AS Kunde_Telefon2, ku.[Telefon3] AS Kunde_Telefon3, ku.[Email] AS Kunde_EMail, ku.[Fax] AS Kunde_Fax\nFROM [tdKunde] ku\nWHERE @betreuerID = %s OR EXISTS (SELECT * FROM [tdKonto] k WHERE k.[FK_Kunde] = ku.[PK] AND k.[FK_Betreuer] = @betreuerID)\nORDER BY ku.[Nachname], ku.[Vorname]" % EMPTY)
proc("Liste_KundenInformation", ["@valid int", "@stichtag datetime"],
     "SELECT ku.[PK] AS KundeID, RTRIM(RTRIM(ISNULL(ku.[Nachname], '')) + ' ' + RTRIM(ISNULL(ku.[Vorname], ''))) AS Kunde_Name, ku.[Nachname] AS Kunde_Nachname,\n\t(SELECT COUNT(*) FROM [tdKonto] k WHERE k.[FK_Kunde] = ku.[PK] AND k.[Status] = 'A' AND k.[Datum] <= @stichtag) AS Anzahl_Konten,\n\t%s AS Euro_Saldo,\n\t%s AS TT_Saldo\nFROM [tdKunde] ku\nWHERE @valid = 0 OR EXISTS (SELECT * FROM [tdKonto] k WHERE k.[FK_Kunde] = ku.[PK] AND k.[Status] = 'A' AND k.[Datum] <= @stichtag)\nORDER BY ku.[Nachname], ku.[Vorname]" % (dec("ISNULL((SELECT SUM(k.[ESaldo]) FROM [tdKonto] k WHERE k.[FK_Kunde] = ku.[PK] AND k.[Status] = 'A' AND k.[Datum] <= @stichtag), 0)"), dec("ISNULL((SELECT SUM(t.[Betrag]) FROM [tdTTraeger] t WHERE t.[FK_Kunde] = ku.[PK]), 0)")))
proc("Liste_Kontakte_in_Zeitraum", ["@kontoId uniqueidentifier", "@startDate datetime", "@endDate datetime", "@kontaktTyp uniqueidentifier"],
     "SELECT * FROM [tdKontakt] WHERE [FK_Konto] = @kontoId AND [FK_KontaktTyp] = @kontaktTyp AND [Datum] >= @startDate AND [Datum] <= @endDate")
proc("Kunde_IsValid", ["@kundeID uniqueidentifier", "@stichtag datetime"],
     "IF EXISTS (SELECT * FROM [tdKonto] WHERE [FK_Kunde] = @kundeID AND [Status] = 'A' AND [Datum] <= @stichtag)\n\tSELECT 1\nELSE\n\tSELECT 0")

here = os.path.dirname(os.path.abspath(__file__))
with open(os.path.join(here, "..", "src", "DataLayer", "Update.Script.xml"), "w", encoding="utf-8") as f:
    f.write('<?xml version="1.0" encoding="utf-8"?>\n<!-- Dallelio database: tables, lookups and seed rows, stored procedures (written by tools/make_update_script.py).\n     ObjectFactory runs each version newer than the database\'s, one script per batch. -->\n<versions>\n  <version number="2.0.0.5">\n')
    for s in scripts:
        f.write("    <script><![CDATA[\n%s\n]]></script>\n" % s)
    f.write("  </version>\n</versions>\n")
print(len(scripts), "scripts")
