-- Globale Daten: Versionsstand der Datenbank (entspricht dem letzten Updatescript, DbUpdater.MaxScriptNumber) und Bundesländer.
INSERT INTO [dbo].[VersionControl] ( [Database] ) VALUES ( 23 )
GO
INSERT INTO [dbo].[Bundesland] ( [Id], [Bezeichnung] ) VALUES ( '137C8450-56CD-4EA5-9506-3EC4EB5BD90D', 'Belmetec' )
INSERT INTO [dbo].[Bundesland] ( [Id], [Bezeichnung] ) VALUES ( '5F691B4F-608C-4645-9D37-8E9548C4AE56', 'Meldatia' )
INSERT INTO [dbo].[Bundesland] ( [Id], [Bezeichnung] ) VALUES ( '161A5F71-A970-4B98-915B-FE0718C3FE05', 'Lantano' )
INSERT INTO [dbo].[Bundesland] ( [Id], [Bezeichnung] ) VALUES ( '694839D5-B9A5-4A59-858E-DFA4E2FC3056', 'Steiermark' )
INSERT INTO [dbo].[Bundesland] ( [Id], [Bezeichnung] ) VALUES ( '5063D858-80EE-463C-A144-5B6A9916154B', 'Syverex' )
INSERT INTO [dbo].[Bundesland] ( [Id], [Bezeichnung] ) VALUES ( '7DAB9544-3A32-4B5A-A17D-5203B334D14C', 'Oberösterreich' )
INSERT INTO [dbo].[Bundesland] ( [Id], [Bezeichnung] ) VALUES ( '65F3ED9A-4BD8-4D79-BF10-F95BCC8DCD6C', 'Niederösterreich' )
INSERT INTO [dbo].[Bundesland] ( [Id], [Bezeichnung] ) VALUES ( '6D9A1F00-36F0-4271-A5B9-B422F42696D0', 'Sydano' )
INSERT INTO [dbo].[Bundesland] ( [Id], [Bezeichnung] ) VALUES ( 'D72CE500-0FAF-4B19-9539-1580633B474B', 'Brimetro' )
GO
--ENDE
