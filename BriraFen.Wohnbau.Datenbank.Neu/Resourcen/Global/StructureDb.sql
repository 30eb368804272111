-- Tabellen der Wohnbau-Datenbank. Alle Schlüssel werden vom Client vergeben (uniqueidentifier).
-- Untertabellen (gleiche Id wie die Basistabelle) und abhängige Tabellen werden mit ihrem Eltern-Datensatz gelöscht (ON DELETE CASCADE),
-- da der Client nur den Basisdatensatz löscht.
CREATE TABLE [dbo].[VersionControl] (
	[Database] int NOT NULL
)
GO
CREATE TABLE [dbo].[Mandant] (
	[Id] uniqueidentifier NOT NULL,
	[Name] varchar(30) NULL,
	[InstitutDaten] text NULL,
	CONSTRAINT [PK_Mandant] PRIMARY KEY ([Id])
)
GO
CREATE TABLE [dbo].[Registry] (
	[Id] uniqueidentifier NOT NULL,
	[IdMandant] uniqueidentifier NULL,
	[Content] text NULL,
	CONSTRAINT [PK_Registry] PRIMARY KEY ([Id])
)
GO
CREATE TABLE [dbo].[Bundesland] (
	[Id] uniqueidentifier NOT NULL,
	[Bezeichnung] varchar(20) NULL,
	CONSTRAINT [PK_Bundesland] PRIMARY KEY ([Id])
)
GO
CREATE TABLE [dbo].[Benutzer] (
	[Id] uniqueidentifier NOT NULL,
	[IdMandant] uniqueidentifier NULL,
	[Name] varchar(35) NULL,
	[LoginName] varchar(100) NULL,
	[Passwort] varchar(35) NULL,
	[Rollen] varchar(10) NULL,
	[InstitutDaten] text NULL,
	CONSTRAINT [PK_Benutzer] PRIMARY KEY ([Id])
)
GO
CREATE TABLE [dbo].[Kunde] (
	[Id] uniqueidentifier NOT NULL,
	[IdMandant] uniqueidentifier NULL,
	[Kdnr] varchar(20) NULL,
	[Name1] varchar(30) NULL,
	[Name2] varchar(30) NULL,
	[Anrede] varchar(25) NULL,
	[Briefanrede] varchar(80) NULL,
	[Strasse] varchar(40) NULL,
	[Plz] varchar(6) NULL,
	[Ort] varchar(30) NULL,
	[Kommunikation] text NULL,
	[InfoIntern] text NULL,
	CONSTRAINT [PK_Kunde] PRIMARY KEY ([Id])
)
GO
CREATE TABLE [dbo].[Vorhaben] (
	[Id] uniqueidentifier NOT NULL,
	[IdKunde] uniqueidentifier NULL,
	[Bezeichnung] varchar(30) NULL,
	[Strasse] varchar(40) NULL,
	[Plz] varchar(6) NULL,
	[Ort] varchar(30) NULL,
	[IdBundesland] uniqueidentifier NULL,
	[Ordinal] int NULL,
	CONSTRAINT [PK_Vorhaben] PRIMARY KEY ([Id]),
	CONSTRAINT [FK_Vorhaben_Kunde] FOREIGN KEY ([IdKunde]) REFERENCES [dbo].[Kunde] ([Id]) ON DELETE CASCADE
)
GO
CREATE TABLE [dbo].[Beratung] (
	[Id] uniqueidentifier NOT NULL,
	[Datum] datetime NULL,
	[Bezeichnung] nvarchar(35) NULL,
	[IdBenutzer] uniqueidentifier NULL,
	[IdVorhaben] uniqueidentifier NULL,
	[Antragsdatum] datetime NULL,
	[Status] int NULL,
	[Kaufpreis] decimal(11,2) NULL,
	[Kaufnebenkosten] decimal(11,2) NULL,
	[SonstigeKosten] decimal(11,2) NULL,
	[Sanierungskosten] decimal(11,2) NULL,
	[Baukosten] decimal(11,2) NULL,
	[Einkommen] text NULL,
	[Vorspann] text NULL,
	[Nachspann] text NULL,
	[Stammdaten] text NULL,
	[InfoIntern] text NULL,
	[Ordinal] int NULL,
	[FoerderModus] nvarchar(1) NULL,
	CONSTRAINT [PK_Beratung] PRIMARY KEY ([Id]),
	CONSTRAINT [FK_Beratung_Vorhaben] FOREIGN KEY ([IdVorhaben]) REFERENCES [dbo].[Vorhaben] ([Id]) ON DELETE CASCADE
)
GO
CREATE TABLE [dbo].[Barmittel] (
	[Id] uniqueidentifier NOT NULL,
	[IdBeratung] uniqueidentifier NULL,
	[Bezeichnung] varchar(35) NULL,
	[Betrag] decimal(11,2) NULL,
	[Ordinal] int NULL,
	CONSTRAINT [PK_Barmittel] PRIMARY KEY ([Id]),
	CONSTRAINT [FK_Barmittel_Beratung] FOREIGN KEY ([IdBeratung]) REFERENCES [dbo].[Beratung] ([Id]) ON DELETE CASCADE
)
GO
CREATE TABLE [dbo].[Bauspardarlehen] (
	[Id] uniqueidentifier NOT NULL,
	[IdBeratung] uniqueidentifier NULL,
	[Name] varchar(40) NULL,
	[Darlehen] decimal(11,2) NULL,
	[Bausparkasse] varchar(40) NULL,
	[Text] text NULL,
	[Vki] image NULL,
	[IdTarifVorlage] uniqueidentifier NULL,
	CONSTRAINT [PK_Bauspardarlehen] PRIMARY KEY ([Id]),
	CONSTRAINT [FK_Bauspardarlehen_Beratung] FOREIGN KEY ([IdBeratung]) REFERENCES [dbo].[Beratung] ([Id]) ON DELETE CASCADE
)
GO
CREATE TABLE [dbo].[Ratenverlauf] (
	[Id] uniqueidentifier NOT NULL,
	[IdBauspardarlehen] uniqueidentifier NULL,
	[Monate] int NULL,
	[Rate] decimal(11,2) NULL,
	[Ordinal] int NULL,
	CONSTRAINT [PK_Ratenverlauf] PRIMARY KEY ([Id]),
	CONSTRAINT [FK_Ratenverlauf_Bauspardarlehen] FOREIGN KEY ([IdBauspardarlehen]) REFERENCES [dbo].[Bauspardarlehen] ([Id]) ON DELETE CASCADE
)
GO
CREATE TABLE [dbo].[Eigenleistung] (
	[Id] uniqueidentifier NOT NULL,
	[IdBeratung] uniqueidentifier NULL,
	[Bezeichnung] varchar(35) NULL,
	[Gesamtanteil] decimal(6,3) NULL,
	[Materialanteil] decimal(6,3) NULL,
	[Prozent] decimal(6,3) NULL,
	[Ordinal] int NULL,
	CONSTRAINT [PK_Eigenleistung] PRIMARY KEY ([Id]),
	CONSTRAINT [FK_Eigenleistung_Beratung] FOREIGN KEY ([IdBeratung]) REFERENCES [dbo].[Beratung] ([Id]) ON DELETE CASCADE
)
GO
CREATE TABLE [dbo].[Foerderung] (
	[Id] uniqueidentifier NOT NULL,
	[IdBeratung] uniqueidentifier NULL,
	[IdVorlage] uniqueidentifier NULL,
	[Content] text NULL,
	[Ordinal] int NULL,
	CONSTRAINT [PK_Foerderung] PRIMARY KEY ([Id]),
	CONSTRAINT [FK_Foerderung_Beratung] FOREIGN KEY ([IdBeratung]) REFERENCES [dbo].[Beratung] ([Id]) ON DELETE CASCADE
)
GO
CREATE TABLE [dbo].[OnlineFoerderung] (
	[Id] uniqueidentifier NOT NULL,
	[IdBeratung] uniqueidentifier NULL,
	[FoerderId] int NULL,
	[Bezeichnung] varchar(50) NULL,
	[Content] text NULL,
	[Ordinal] int NULL,
	CONSTRAINT [PK_OnlineFoerderung] PRIMARY KEY ([Id]),
	CONSTRAINT [FK_OnlineFoerderung_Beratung] FOREIGN KEY ([IdBeratung]) REFERENCES [dbo].[Beratung] ([Id]) ON DELETE CASCADE
)
GO
CREATE TABLE [dbo].[Haushaltbudget] (
	[Id] uniqueidentifier NOT NULL,
	[IdBeratung] uniqueidentifier NULL,
	[Content] text NULL,
	CONSTRAINT [PK_Haushaltbudget] PRIMARY KEY ([Id]),
	CONSTRAINT [FK_Haushaltbudget_Beratung] FOREIGN KEY ([IdBeratung]) REFERENCES [dbo].[Beratung] ([Id]) ON DELETE CASCADE
)
GO
CREATE TABLE [dbo].[Kreditreferat] (
	[Id] uniqueidentifier NOT NULL,
	[IdBeratung] uniqueidentifier NULL,
	[ZinsAnnuitaet] decimal(14,4) NULL,
	[ZinsEndfaellig] decimal(14,4) NULL,
	[ZinsKapitalraten] decimal(14,4) NULL,
	[ZinsTilgungstraeger] decimal(14,4) NULL,
	[ProzentTTKapital] decimal(14,4) NULL,
	[Datum] datetime NULL,
	[Stellungnahme] text NULL,
	[Items] text NULL,
	CONSTRAINT [PK_Kreditreferat] PRIMARY KEY ([Id]),
	CONSTRAINT [FK_Kreditreferat_Beratung] FOREIGN KEY ([IdBeratung]) REFERENCES [dbo].[Beratung] ([Id]) ON DELETE CASCADE
)
GO
CREATE TABLE [dbo].[Szenario] (
	[Id] uniqueidentifier NOT NULL,
	[IdBeratung] uniqueidentifier NULL,
	[Name] varchar(35) NULL,
	[Beschreibung] text NULL,
	[Content] text NULL,
	CONSTRAINT [PK_Szenario] PRIMARY KEY ([Id]),
	CONSTRAINT [FK_Szenario_Beratung] FOREIGN KEY ([IdBeratung]) REFERENCES [dbo].[Beratung] ([Id]) ON DELETE CASCADE
)
GO
CREATE TABLE [dbo].[KostenItem] (
	[Id] uniqueidentifier NOT NULL,
	[IdBeratung] uniqueidentifier NULL,
	[IdKostenTyp] uniqueidentifier NULL,
	[Bezeichnung] varchar(35) NULL,
	[Ordinal] int NULL,
	CONSTRAINT [PK_KostenItem] PRIMARY KEY ([Id]),
	CONSTRAINT [FK_KostenItem_Beratung] FOREIGN KEY ([IdBeratung]) REFERENCES [dbo].[Beratung] ([Id]) ON DELETE CASCADE
)
GO
CREATE TABLE [dbo].[KostenItemAbsolut] (
	[Id] uniqueidentifier NOT NULL,
	[Betrag] decimal(11,2) NULL,
	[IdEinheit] uniqueidentifier NULL,
	[Multiplikator] decimal(11,2) NULL,
	CONSTRAINT [PK_KostenItemAbsolut] PRIMARY KEY ([Id]),
	CONSTRAINT [FK_KostenItemAbsolut_KostenItem] FOREIGN KEY ([Id]) REFERENCES [dbo].[KostenItem] ([Id]) ON DELETE CASCADE
)
GO
CREATE TABLE [dbo].[KostenItemProzent] (
	[Id] uniqueidentifier NOT NULL,
	[Prozent] decimal(6,3) NULL,
	CONSTRAINT [PK_KostenItemProzent] PRIMARY KEY ([Id]),
	CONSTRAINT [FK_KostenItemProzent_KostenItem] FOREIGN KEY ([Id]) REFERENCES [dbo].[KostenItem] ([Id]) ON DELETE CASCADE
)
GO
CREATE TABLE [dbo].[SonstigeDZ] (
	[Id] uniqueidentifier NOT NULL,
	[Typ] uniqueidentifier NULL,
	[IdBeratung] uniqueidentifier NULL,
	[IdContext] uniqueidentifier NULL,
	[Bezeichnung] varchar(20) NULL,
	[Desc] varchar(50) NULL,
	[Betrag] decimal(11,2) NULL,
	[Laufzeit] int NULL,
	[Periode] int NULL,
	[Ordinal] int NULL,
	CONSTRAINT [PK_SonstigeDZ] PRIMARY KEY ([Id]),
	CONSTRAINT [FK_SonstigeDZ_Beratung] FOREIGN KEY ([IdBeratung]) REFERENCES [dbo].[Beratung] ([Id]) ON DELETE CASCADE
)
GO
CREATE TABLE [dbo].[BewegungDZ] (
	[Id] uniqueidentifier NOT NULL,
	[IdSonstigeDZ] uniqueidentifier NULL,
	[Datum] datetime NULL,
	[Periode] int NULL,
	[Ordinal] int NULL,
	CONSTRAINT [PK_BewegungDZ] PRIMARY KEY ([Id]),
	CONSTRAINT [FK_BewegungDZ_SonstigeDZ] FOREIGN KEY ([IdSonstigeDZ]) REFERENCES [dbo].[SonstigeDZ] ([Id]) ON DELETE CASCADE
)
GO
CREATE TABLE [dbo].[AbsolutDZ] (
	[Id] uniqueidentifier NOT NULL,
	[Betrag] decimal(11,2) NULL,
	CONSTRAINT [PK_AbsolutDZ] PRIMARY KEY ([Id]),
	CONSTRAINT [FK_AbsolutDZ_BewegungDZ] FOREIGN KEY ([Id]) REFERENCES [dbo].[BewegungDZ] ([Id]) ON DELETE CASCADE
)
GO
CREATE TABLE [dbo].[ProzentDZ] (
	[Id] uniqueidentifier NOT NULL,
	[Prozent] decimal(11,2) NULL,
	CONSTRAINT [PK_ProzentDZ] PRIMARY KEY ([Id]),
	CONSTRAINT [FK_ProzentDZ_BewegungDZ] FOREIGN KEY ([Id]) REFERENCES [dbo].[BewegungDZ] ([Id]) ON DELETE CASCADE
)
GO
CREATE TABLE [dbo].[Kredit] (
	[Id] uniqueidentifier NOT NULL,
	[IdBeratung] uniqueidentifier NULL,
	[Bezeichnung] varchar(35) NULL,
	[Auszahlung] decimal(11,2) NULL,
	[Produkt] int NULL,
	[SpesenEinmaligProzent] decimal(6,3) NULL,
	[SpesenEinmaligAbsolut] decimal(11,2) NULL,
	[SpesenAbschlussAbsolut] decimal(11,2) NULL,
	[SpesenAbschlussGB] int NULL,
	[Monate] int NULL,
	[Zinssatz] decimal(6,3) NULL,
	[Zinstage] int NULL,
	[Effektivzins] decimal(6,3) NULL,
	[Info] text NULL,
	[Ordinal] int NULL,
	[ZinsBezeichnung] varchar(35) NULL,
	CONSTRAINT [PK_Kredit] PRIMARY KEY ([Id]),
	CONSTRAINT [FK_Kredit_Beratung] FOREIGN KEY ([IdBeratung]) REFERENCES [dbo].[Beratung] ([Id]) ON DELETE CASCADE
)
GO
CREATE TABLE [dbo].[KreditAnnuitaet] (
	[Id] uniqueidentifier NOT NULL,
	[VerzinsungPeriode] int NULL,
	[RueckzahlungPeriode] int NULL,
	[Zahlungsweise] int NULL,
	[Rueckzahlung] decimal(11,2) NULL,
	[Zinsmarge] decimal(6,3) NULL,
	[Rundung] int NULL,
	[Genauigkeit] int NULL,
	[Waehrung] nvarchar(3) NULL,
	[Kurs] decimal(8,5) NULL,
	[LaufzeitFix] int NULL,
	[ZinssatzFix] decimal(6,3) NULL,
	[RueckzahlungFix] decimal(11,2) NULL,
	[Spesenberechnung] uniqueidentifier NULL,
	CONSTRAINT [PK_KreditAnnuitaet] PRIMARY KEY ([Id]),
	CONSTRAINT [FK_KreditAnnuitaet_Kredit] FOREIGN KEY ([Id]) REFERENCES [dbo].[Kredit] ([Id]) ON DELETE CASCADE
)
GO
CREATE TABLE [dbo].[KreditEndfaellig] (
	[Id] uniqueidentifier NOT NULL,
	[Verzinsung] int NULL,
	[Kommission] decimal(11,3) NULL,
	[ZinsenRate] decimal(11,2) NULL,
	[Waehrung] nvarchar(3) NULL,
	[Kurs] decimal(8,5) NULL,
	[TTReserve] int NULL,
	[TTRendite] decimal(6,3) NULL,
	[TTErlag] decimal(11,2) NULL,
	[TTARate] decimal(11,2) NULL,
	CONSTRAINT [PK_KreditEndfaellig] PRIMARY KEY ([Id]),
	CONSTRAINT [FK_KreditEndfaellig_Kredit] FOREIGN KEY ([Id]) REFERENCES [dbo].[Kredit] ([Id]) ON DELETE CASCADE
)
GO
CREATE TABLE [dbo].[KreditKapitalraten] (
	[Id] uniqueidentifier NOT NULL,
	[Verzinsung] int NULL,
	[Kommission] decimal(11,3) NULL,
	[RueckzahlungPeriode] int NULL,
	[Waehrung] nvarchar(3) NULL,
	[Kurs] decimal(8,5) NULL,
	CONSTRAINT [PK_KreditKapitalraten] PRIMARY KEY ([Id]),
	CONSTRAINT [FK_KreditKapitalraten_Kredit] FOREIGN KEY ([Id]) REFERENCES [dbo].[Kredit] ([Id]) ON DELETE CASCADE
)
GO
CREATE TABLE [dbo].[Spesen] (
	[Id] uniqueidentifier NOT NULL,
	[IdKredit] uniqueidentifier NULL,
	[Bezeichnung] varchar(35) NULL,
	[Typ] int NULL,
	[Gesamtbelastung] int NULL,
	[Ordinal] int NULL,
	CONSTRAINT [PK_Spesen] PRIMARY KEY ([Id]),
	CONSTRAINT [FK_Spesen_Kredit] FOREIGN KEY ([IdKredit]) REFERENCES [dbo].[Kredit] ([Id]) ON DELETE CASCADE
)
GO
CREATE TABLE [dbo].[SpesenAbsolut] (
	[Id] uniqueidentifier NOT NULL,
	[Betrag] decimal(11,2) NULL,
	CONSTRAINT [PK_SpesenAbsolut] PRIMARY KEY ([Id]),
	CONSTRAINT [FK_SpesenAbsolut_Spesen] FOREIGN KEY ([Id]) REFERENCES [dbo].[Spesen] ([Id]) ON DELETE CASCADE
)
GO
CREATE TABLE [dbo].[SpesenProzent] (
	[Id] uniqueidentifier NOT NULL,
	[Prozent] decimal(6,3) NULL,
	CONSTRAINT [PK_SpesenProzent] PRIMARY KEY ([Id]),
	CONSTRAINT [FK_SpesenProzent_Spesen] FOREIGN KEY ([Id]) REFERENCES [dbo].[Spesen] ([Id]) ON DELETE CASCADE
)
GO
CREATE TABLE [dbo].[Vki] (
	[Id] uniqueidentifier NOT NULL,
	[Metadaten] text NULL,
	CONSTRAINT [PK_Vki] PRIMARY KEY ([Id])
)
GO
CREATE TABLE [dbo].[Kredit_hat_Vki] (
	[IdKredit] uniqueidentifier NOT NULL,
	[IdVki] uniqueidentifier NOT NULL,
	CONSTRAINT [PK_Kredit_hat_Vki] PRIMARY KEY ([IdKredit], [IdVki]),
	CONSTRAINT [FK_Kredit_hat_Vki_Kredit] FOREIGN KEY ([IdKredit]) REFERENCES [dbo].[Kredit] ([Id]) ON DELETE CASCADE,
	CONSTRAINT [FK_Kredit_hat_Vki_Vki] FOREIGN KEY ([IdVki]) REFERENCES [dbo].[Vki] ([Id]) ON DELETE CASCADE
)
GO
CREATE TABLE [dbo].[Kodex] (
	[Id] uniqueidentifier NOT NULL,
	[Content] text NULL,
	CONSTRAINT [PK_Kodex] PRIMARY KEY ([Id])
)
GO
CREATE TABLE [dbo].[Kredit_hat_Kodex] (
	[IdKredit] uniqueidentifier NOT NULL,
	[IdKodex] uniqueidentifier NOT NULL,
	CONSTRAINT [PK_Kredit_hat_Kodex] PRIMARY KEY ([IdKredit], [IdKodex]),
	CONSTRAINT [FK_Kredit_hat_Kodex_Kredit] FOREIGN KEY ([IdKredit]) REFERENCES [dbo].[Kredit] ([Id]) ON DELETE CASCADE,
	CONSTRAINT [FK_Kredit_hat_Kodex_Kodex] FOREIGN KEY ([IdKodex]) REFERENCES [dbo].[Kodex] ([Id]) ON DELETE CASCADE
)
GO
CREATE TABLE [dbo].[KodexGroup] (
	[Id] uniqueidentifier NOT NULL,
	[IdVorlage] uniqueidentifier NULL,
	[Name] nvarchar(35) NULL,
	[Content] text NULL,
	[IdKodex] uniqueidentifier NULL,
	CONSTRAINT [PK_KodexGroup] PRIMARY KEY ([Id]),
	CONSTRAINT [FK_KodexGroup_Kodex] FOREIGN KEY ([IdKodex]) REFERENCES [dbo].[Kodex] ([Id]) ON DELETE CASCADE
)
GO
CREATE TABLE [dbo].[KodexVorlage] (
	[Id] uniqueidentifier NOT NULL,
	[IdMandant] uniqueidentifier NULL,
	[IdKreditTyp] uniqueidentifier NULL,
	[Name] nvarchar(35) NULL,
	[Content] text NULL,
	[Ordinal] int NULL,
	CONSTRAINT [PK_KodexVorlage] PRIMARY KEY ([Id])
)
GO
CREATE TABLE [dbo].[KodexGroupVorlage] (
	[Id] uniqueidentifier NOT NULL,
	[IdVorlage] uniqueidentifier NULL,
	[Kuerzel] nvarchar(5) NULL,
	[Name] nvarchar(35) NULL,
	[Ordinal] int NULL,
	CONSTRAINT [PK_KodexGroupVorlage] PRIMARY KEY ([Id]),
	CONSTRAINT [FK_KodexGroupVorlage_KodexVorlage] FOREIGN KEY ([IdVorlage]) REFERENCES [dbo].[KodexVorlage] ([Id]) ON DELETE CASCADE
)
GO
CREATE TABLE [dbo].[KodexTextbausteinVorlage] (
	[Id] uniqueidentifier NOT NULL,
	[IdGruppe] uniqueidentifier NULL,
	[Name] nvarchar(35) NULL,
	[Content] text NULL,
	[Standard] int NULL,
	[Ordinal] int NULL,
	CONSTRAINT [PK_KodexTextbausteinVorlage] PRIMARY KEY ([Id]),
	CONSTRAINT [FK_KodexTextbausteinVorlage_KodexGroupVorlage] FOREIGN KEY ([IdGruppe]) REFERENCES [dbo].[KodexGroupVorlage] ([Id]) ON DELETE CASCADE
)
GO
CREATE TABLE [dbo].[VkiVorlage] (
	[Id] uniqueidentifier NOT NULL,
	[IdMandant] uniqueidentifier NULL,
	[Name] nvarchar(35) NULL,
	[Content] text NULL,
	[ContentFormular] text NULL,
	[Ordinal] int NULL,
	[Typ] nvarchar(1) NULL,
	CONSTRAINT [PK_VkiVorlage] PRIMARY KEY ([Id])
)
GO
CREATE TABLE [dbo].[KreditAssistent] (
	[Id] uniqueidentifier NOT NULL,
	[IdMandant] uniqueidentifier NULL,
	[Bezeichnung] varchar(35) NULL,
	[SpesenAbschlussGB] int NULL,
	[Zinssatz] decimal(6,3) NULL,
	[Zinstage] int NULL,
	[Monate] int NULL,
	[Info] text NULL,
	[Ordinal] int NULL,
	[ZinsBezeichnung] varchar(35) NULL,
	CONSTRAINT [PK_KreditAssistent] PRIMARY KEY ([Id])
)
GO
CREATE TABLE [dbo].[KreditAssistentAnnuitaet] (
	[Id] uniqueidentifier NOT NULL,
	[Verzinsung] int NULL,
	[Rueckzahlung] int NULL,
	[Zahlungsweise] int NULL,
	[Zinsmarge] decimal(6,3) NULL,
	[Rundung] int NULL,
	[Genauigkeit] int NULL,
	[ZinssatzFix] decimal(6,3) NULL,
	[LaufzeitFix] int NULL,
	CONSTRAINT [PK_KreditAssistentAnnuitaet] PRIMARY KEY ([Id]),
	CONSTRAINT [FK_KreditAssistentAnnuitaet_KreditAssistent] FOREIGN KEY ([Id]) REFERENCES [dbo].[KreditAssistent] ([Id]) ON DELETE CASCADE
)
GO
CREATE TABLE [dbo].[KreditAssistentEndfaellig] (
	[Id] uniqueidentifier NOT NULL,
	[Verzinsung] int NULL,
	[Kommission] decimal(11,3) NULL,
	[Waehrung] nvarchar(3) NULL,
	[Kurs] decimal(8,5) NULL,
	[TTReserve] int NULL,
	[TTRendite] decimal(6,3) NULL,
	[TTErlag] decimal(11,2) NULL,
	[TTARate] decimal(11,2) NULL,
	CONSTRAINT [PK_KreditAssistentEndfaellig] PRIMARY KEY ([Id]),
	CONSTRAINT [FK_KreditAssistentEndfaellig_KreditAssistent] FOREIGN KEY ([Id]) REFERENCES [dbo].[KreditAssistent] ([Id]) ON DELETE CASCADE
)
GO
CREATE TABLE [dbo].[KreditAssistentKapitalraten] (
	[Id] uniqueidentifier NOT NULL,
	[Verzinsung] int NULL,
	[Kommission] decimal(11,3) NULL,
	[Waehrung] nvarchar(3) NULL,
	[Kurs] decimal(8,5) NULL,
	[RueckzahlungPeriode] int NULL,
	CONSTRAINT [PK_KreditAssistentKapitalraten] PRIMARY KEY ([Id]),
	CONSTRAINT [FK_KreditAssistentKapitalraten_KreditAssistent] FOREIGN KEY ([Id]) REFERENCES [dbo].[KreditAssistent] ([Id]) ON DELETE CASCADE
)
GO
CREATE TABLE [dbo].[SpesenAssistent] (
	[Id] uniqueidentifier NOT NULL,
	[IdKreditAssistent] uniqueidentifier NULL,
	[Bezeichnung] varchar(35) NULL,
	[SpesenTyp] int NULL,
	[KreditTyp] uniqueidentifier NULL,
	[Gesamtbelastung] int NULL,
	CONSTRAINT [PK_SpesenAssistent] PRIMARY KEY ([Id]),
	CONSTRAINT [FK_SpesenAssistent_KreditAssistent] FOREIGN KEY ([IdKreditAssistent]) REFERENCES [dbo].[KreditAssistent] ([Id]) ON DELETE CASCADE
)
GO
CREATE TABLE [dbo].[SpesenAssistentAbsolut] (
	[Id] uniqueidentifier NOT NULL,
	[Betrag] decimal(11,2) NULL,
	CONSTRAINT [PK_SpesenAssistentAbsolut] PRIMARY KEY ([Id]),
	CONSTRAINT [FK_SpesenAssistentAbsolut_SpesenAssistent] FOREIGN KEY ([Id]) REFERENCES [dbo].[SpesenAssistent] ([Id]) ON DELETE CASCADE
)
GO
CREATE TABLE [dbo].[SpesenAssistentProzent] (
	[Id] uniqueidentifier NOT NULL,
	[Prozent] decimal(6,3) NULL,
	CONSTRAINT [PK_SpesenAssistentProzent] PRIMARY KEY ([Id]),
	CONSTRAINT [FK_SpesenAssistentProzent_SpesenAssistent] FOREIGN KEY ([Id]) REFERENCES [dbo].[SpesenAssistent] ([Id]) ON DELETE CASCADE
)
GO
CREATE TABLE [dbo].[SpesenDefault] (
	[Id] uniqueidentifier NOT NULL,
	[IdMandant] uniqueidentifier NULL,
	[Bezeichnung] varchar(35) NULL,
	[SpesenTyp] int NULL,
	[KreditTyp] uniqueidentifier NULL,
	[Gesamtbelastung] int NULL,
	CONSTRAINT [PK_SpesenDefault] PRIMARY KEY ([Id])
)
GO
CREATE TABLE [dbo].[SpesenDefaultAbsolut] (
	[Id] uniqueidentifier NOT NULL,
	[Betrag] decimal(11,2) NULL,
	CONSTRAINT [PK_SpesenDefaultAbsolut] PRIMARY KEY ([Id]),
	CONSTRAINT [FK_SpesenDefaultAbsolut_SpesenDefault] FOREIGN KEY ([Id]) REFERENCES [dbo].[SpesenDefault] ([Id]) ON DELETE CASCADE
)
GO
CREATE TABLE [dbo].[SpesenDefaultProzent] (
	[Id] uniqueidentifier NOT NULL,
	[Prozent] decimal(6,3) NULL,
	CONSTRAINT [PK_SpesenDefaultProzent] PRIMARY KEY ([Id]),
	CONSTRAINT [FK_SpesenDefaultProzent_SpesenDefault] FOREIGN KEY ([Id]) REFERENCES [dbo].[SpesenDefault] ([Id]) ON DELETE CASCADE
)
GO
CREATE TABLE [dbo].[Bausparkasse] (
	[Id] uniqueidentifier NOT NULL,
	[IdMandant] uniqueidentifier NULL,
	[Name] varchar(40) NULL,
	[Kuerzel] varchar(5) NULL,
	[Ordinal] int NULL,
	CONSTRAINT [PK_Bausparkasse] PRIMARY KEY ([Id])
)
GO
CREATE TABLE [dbo].[TarifVorlage] (
	[Id] uniqueidentifier NOT NULL,
	[IdBausparkasse] uniqueidentifier NULL,
	[Name] varchar(40) NULL,
	[Laufzeit] int NULL,
	[Darlehen] decimal(11,2) NULL,
	[Text] text NULL,
	[Ordinal] int NULL,
	[Aktiv] int NULL,
	CONSTRAINT [PK_TarifVorlage] PRIMARY KEY ([Id]),
	CONSTRAINT [FK_TarifVorlage_Bausparkasse] FOREIGN KEY ([IdBausparkasse]) REFERENCES [dbo].[Bausparkasse] ([Id]) ON DELETE CASCADE
)
GO
CREATE TABLE [dbo].[TarifKondition] (
	[Id] uniqueidentifier NOT NULL,
	[IdTarifVorlage] uniqueidentifier NULL,
	[Faktor] decimal(12,6) NULL,
	[Laufzeit] int NULL,
	[Ordinal] int NULL,
	CONSTRAINT [PK_TarifKondition] PRIMARY KEY ([Id]),
	CONSTRAINT [FK_TarifKondition_TarifVorlage] FOREIGN KEY ([IdTarifVorlage]) REFERENCES [dbo].[TarifVorlage] ([Id]) ON DELETE CASCADE
)
GO
CREATE TABLE [dbo].[Baukostenassistent] (
	[Id] uniqueidentifier NOT NULL,
	[IdMandant] uniqueidentifier NULL,
	[Bezeichnung] varchar(35) NULL,
	[Content] text NULL,
	CONSTRAINT [PK_Baukostenassistent] PRIMARY KEY ([Id])
)
GO
CREATE TABLE [dbo].[BaukostenAssistentWbf] (
	[Id] uniqueidentifier NOT NULL,
	[IdMandant] uniqueidentifier NULL,
	[Content] text NULL,
	[Version] int NULL,
	CONSTRAINT [PK_BaukostenAssistentWbf] PRIMARY KEY ([Id])
)
GO
CREATE TABLE [dbo].[BaukostenAufteilung] (
	[Id] uniqueidentifier NOT NULL,
	[IdMandant] uniqueidentifier NULL,
	[Bezeichnung] varchar(35) NULL,
	[Content] text NULL,
	CONSTRAINT [PK_BaukostenAufteilung] PRIMARY KEY ([Id])
)
GO
CREATE TABLE [dbo].[Sanierungskostenassistent] (
	[Id] uniqueidentifier NOT NULL,
	[IdMandant] uniqueidentifier NULL,
	[Content] text NULL,
	CONSTRAINT [PK_Sanierungskostenassistent] PRIMARY KEY ([Id])
)
GO
CREATE TABLE [dbo].[KostenItemAssistent] (
	[Id] uniqueidentifier NOT NULL,
	[IdKostenTyp] uniqueidentifier NULL,
	[Bezeichnung] varchar(35) NULL,
	[Content] text NULL,
	[IdMandant] uniqueidentifier NULL,
	CONSTRAINT [PK_KostenItemAssistent] PRIMARY KEY ([Id])
)
GO
CREATE TABLE [dbo].[HaushaltbudgetTemplate] (
	[Id] uniqueidentifier NOT NULL,
	[IdMandant] uniqueidentifier NULL,
	[Content] text NULL,
	CONSTRAINT [PK_HaushaltbudgetTemplate] PRIMARY KEY ([Id])
)
GO
CREATE TABLE [dbo].[HeaderFooterTemplate] (
	[Id] uniqueidentifier NOT NULL,
	[IdMandant] uniqueidentifier NULL,
	[Bezeichnung] varchar(35) NULL,
	[Content] text NULL,
	[Intern] int NULL,
	[Ordinal] int NOT NULL DEFAULT 0,
	CONSTRAINT [PK_HeaderFooterTemplate] PRIMARY KEY ([Id])
)
GO
CREATE TABLE [dbo].[Formatvorlage] (
	[Id] uniqueidentifier NOT NULL,
	[IdMandant] uniqueidentifier NULL,
	[Bezeichnung] varchar(35) NULL,
	[Content] text NULL,
	[Intern] int NULL,
	[Ordinal] int NOT NULL DEFAULT 0,
	CONSTRAINT [PK_Formatvorlage] PRIMARY KEY ([Id])
)
GO
CREATE TABLE [dbo].[FoerderungStichtagTemplate] (
	[Id] uniqueidentifier NOT NULL,
	[IdMandant] uniqueidentifier NULL,
	[IdStichtag] uniqueidentifier NULL,
	[Content] text NULL,
	CONSTRAINT [PK_FoerderungStichtagTemplate] PRIMARY KEY ([Id])
)
GO
CREATE TABLE [dbo].[Textbaustein] (
	[Id] uniqueidentifier NOT NULL,
	[IdMandant] uniqueidentifier NULL,
	[IdTyp] uniqueidentifier NULL,
	[Bezeichnung] varchar(60) NULL,
	[Content] text NULL,
	[Ordinal] int NULL,
	CONSTRAINT [PK_Textbaustein] PRIMARY KEY ([Id])
)
GO
CREATE TABLE [dbo].[Vorhabenliste] (
	[Id] uniqueidentifier NOT NULL,
	[IdMandant] uniqueidentifier NULL,
	[Bezeichnung] varchar(40) NULL,
	[Ordinal] int NULL,
	CONSTRAINT [PK_Vorhabenliste] PRIMARY KEY ([Id])
)
GO
CREATE TABLE [dbo].[Zwischenfinanzierung] (
	[Id] uniqueidentifier NOT NULL,
	[IdContext] uniqueidentifier NULL,
	[IdMandant] uniqueidentifier NULL,
	[Inanspruchnahme] datetime NULL,
	[Faelligkeit] datetime NULL,
	[Zinssatz] decimal(6,3) NULL,
	[Typ] varchar(1) NULL,
	CONSTRAINT [PK_Zwischenfinanzierung] PRIMARY KEY ([Id])
)
GO
--ENDE
