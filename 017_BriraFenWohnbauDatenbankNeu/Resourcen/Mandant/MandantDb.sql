-- Mandant einrichten: der Mandant selbst und sein Administrator (Anmeldung "Admin", Passwort "admin", verschlüsselt wie Benutzer.DefaultAdminPasswort; Rolle SysAdmin).
INSERT INTO [dbo].[Mandant] ( [Id], [Name], [InstitutDaten] ) VALUES ( '{Mandant.Id}', 'Standard', '' )
GO
INSERT INTO [dbo].[Benutzer] ( [Id], [IdMandant], [Name], [LoginName], [Passwort], [Rollen], [InstitutDaten] ) VALUES ( '0E249061-1908-4813-8D48-6029B6538533', '{Mandant.Id}', 'Administrator', 'Admin', 'J+j20nZ0+zMF0obwtM8NTQ==', '4', '' )
GO
--ENDE
