-- Mandant einrichten: der Mandant selbst, sein Administrator (Anmeldung "Admin", Passwort "admin", verschlüsselt wie Benutzer.DefaultAdminPasswort; Rolle SysAdmin),
-- der Baukostenassistent Wbf sowie die Kredit- und Spesenassistenten (dieselben Daten, die das Update 7 in ältere Datenbanken einspielt).
INSERT INTO [dbo].[Mandant] ( [Id], [Name], [InstitutDaten] ) VALUES ( '{Mandant.Id}', 'Standard', '' )
GO
INSERT INTO [dbo].[Benutzer] ( [Id], [IdMandant], [Name], [LoginName], [Passwort], [Rollen], [InstitutDaten] ) VALUES ( '0E249061-1908-4813-8D48-6029B6538533', '{Mandant.Id}', 'Administrator', 'Admin', 'J+j20nZ0+zMF0obwtM8NTQ==', '4', '' )
GO
-- seine allgemeinen Einstellungen (Registry.Settings, leer = Vorgaben): /tarifupdate liest und schreibt sie ohne Anmeldung, also ohne Benutzer, der sie anlegen könnte
INSERT INTO [dbo].[Registry] ( [Id], [IdMandant], [Content] ) VALUES ( 'B64A8100-52FE-416D-BDF6-6814FEEA0F7A', '{Mandant.Id}', '' )
GO
INSERT INTO [dbo].[BaukostenAssistentWbf] ( [Id], [IdMandant], [Content], [Version] ) VALUES ( '9EFAA2B3-1E0D-4625-9A2B-370115A0C036', '{Mandant.Id}', '<BaukostenassistentWbf><AuswahlCollection><Auswahl Bezeichnung="Normale Ausstattung" Betrag="1500" /><Auswahl Bezeichnung="Gehobene Ausstattung" Betrag="1800" /></AuswahlCollection><Daten><Text Bezeichnung="Baukosten nach Wohnbauförderung" /></Daten><GaragenCollection><Garage Bezeichnung="Oberirdisch" Betrag="8000" /><Garage Bezeichnung="Tiefgarage" Betrag="15000" /></GaragenCollection></BaukostenassistentWbf>', 7 )
GO
INSERT INTO [dbo].[KreditAssistent] ( [Id], [IdMandant], [Bezeichnung], [SpesenAbschlussGB], [Zinssatz], [Zinstage], [Monate], [Info], [Ordinal], [ZinsBezeichnung] ) VALUES ( 'D4000001-0000-4000-8000-000000000001', '{Mandant.Id}', 'Annuitätendarlehen', 0, 3.5, 0, 300, 'Annuitätendarlehen mit monatlicher Rückzahlung', 0, 'Sollzinssatz' )
INSERT INTO [dbo].[KreditAssistent] ( [Id], [IdMandant], [Bezeichnung], [SpesenAbschlussGB], [Zinssatz], [Zinstage], [Monate], [Info], [Ordinal], [ZinsBezeichnung] ) VALUES ( 'D4000001-0000-4000-8000-000000000002', '{Mandant.Id}', 'Kapitalratendarlehen', 0, 3.5, 0, 240, 'Darlehen mit gleichbleibenden Kapitalraten', 1, 'Sollzinssatz' )
INSERT INTO [dbo].[KreditAssistent] ( [Id], [IdMandant], [Bezeichnung], [SpesenAbschlussGB], [Zinssatz], [Zinstage], [Monate], [Info], [Ordinal], [ZinsBezeichnung] ) VALUES ( 'D4000001-0000-4000-8000-000000000003', '{Mandant.Id}', 'Endfälliges Darlehen', 0, 3.0, 0, 240, 'Endfälliges Darlehen mit Tilgungsträger', 2, 'Sollzinssatz' )
INSERT INTO [dbo].[KreditAssistentAnnuitaet] ( [Id], [Verzinsung], [Rueckzahlung], [Zahlungsweise], [Zinsmarge], [Rundung], [Genauigkeit], [ZinssatzFix], [LaufzeitFix] ) VALUES ( 'D4000001-0000-4000-8000-000000000001', 4, 12, 0, 1.0, 0, 0, 0, 0 )
INSERT INTO [dbo].[KreditAssistentKapitalraten] ( [Id], [Verzinsung], [Kommission], [Waehrung], [Kurs], [RueckzahlungPeriode] ) VALUES ( 'D4000001-0000-4000-8000-000000000002', 3, 0, 'EUR', 1, 12 )
INSERT INTO [dbo].[KreditAssistentEndfaellig] ( [Id], [Verzinsung], [Kommission], [Waehrung], [Kurs], [TTReserve], [TTRendite], [TTErlag], [TTARate] ) VALUES ( 'D4000001-0000-4000-8000-000000000003', 3, 0, 'EUR', 1, 0, 4.0, 0, 0 )
INSERT INTO [dbo].[SpesenAssistent] ( [Id], [IdKreditAssistent], [Bezeichnung], [SpesenTyp], [KreditTyp], [Gesamtbelastung] ) VALUES ( 'D4000002-0000-4000-8000-000000000001', 'D4000001-0000-4000-8000-000000000001', 'Bearbeitungsgebühr', 1, '7262EC61-CD78-4A8D-BA6F-840FBF583490', 1 )
INSERT INTO [dbo].[SpesenAssistent] ( [Id], [IdKreditAssistent], [Bezeichnung], [SpesenTyp], [KreditTyp], [Gesamtbelastung] ) VALUES ( 'D4000002-0000-4000-8000-000000000002', 'D4000001-0000-4000-8000-000000000002', 'Kontoführung', 0, '1871C090-7A85-11DD-AD8B-0800200C9A66', 1 )
INSERT INTO [dbo].[SpesenAssistentProzent] ( [Id], [Prozent] ) VALUES ( 'D4000002-0000-4000-8000-000000000001', 1.5 )
INSERT INTO [dbo].[SpesenAssistentAbsolut] ( [Id], [Betrag] ) VALUES ( 'D4000002-0000-4000-8000-000000000002', 15.00 )
GO
--ENDE
