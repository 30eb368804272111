-- Legt die Datenbank {database} an und wechselt in sie; alle folgenden Schritte laufen auf derselben Verbindung.
CREATE DATABASE [{database}]
GO
USE [{database}]
GO
--ENDE
