-- Datenbankversion 23: Ratenverlauf der Bauspardarlehen. Die Ratenverlaeufe bestehender Bauspardarlehen werden danach
-- aus ihrer Tarifvorlage berechnet (configresourcen/resourcen23.xml: ConvertTarife23).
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
