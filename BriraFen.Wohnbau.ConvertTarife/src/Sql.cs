/*
 * Holds the SQL text for a Ratenverlauf conversion: select loans that have a template but no
 * Ratenverlauf rows, load the template with its Bausparkasse name and its conditions, insert one
 * Ratenverlauf row per condition, and then copy Bausparkasse and Text onto the loan.
 */
namespace BriraFen.Wohnbau.ConvertTarife
{
	/// <summary>
	/// SQL-Anweisungen der Umstellung: für jedes Bauspardarlehen mit Tarifvorlage (und noch ohne Ratenverlauf)
	/// werden die Ratenverläufe aus den Tarifkonditionen geschrieben und Bausparkasse/Text übernommen.
	/// </summary>
	internal static class Sql
	{
		/// <summary>
		/// The NOT EXISTS filter makes a rerun skip every loan that already has Ratenverlauf rows.
		/// </summary>
		internal const string GetBauspardarlehen =
			"SELECT b.[Id], b.[IdTarifVorlage], b.[Name], b.[Darlehen] FROM [dbo].[Bauspardarlehen] b " +
			"WHERE b.[IdTarifVorlage] IS NOT NULL " +
			"AND NOT EXISTS (SELECT r.[Id] FROM [dbo].[Ratenverlauf] r WHERE r.[IdBauspardarlehen] = b.[Id])";

		/// <summary>
		/// This is an implicit inner join, so a template whose IdBausparkasse matches no
		/// Bausparkasse row returns no row at all.
		/// </summary>
		internal const string GetTarifVorlageForDarlehen =
			"SELECT t.[Id], k.[Name], t.[Name], t.[Darlehen], t.[Laufzeit], t.[Text], t.[Ordinal] " +
			"FROM [dbo].[TarifVorlage] t, [dbo].[Bausparkasse] k " +
			"WHERE t.[Id] = @IdTarifVorlage AND k.[Id] = t.[IdBausparkasse]";

		/// <summary>
		/// ORDER BY Ordinal returns the conditions in their defined sequence.
		/// </summary>
		internal const string GetTarifKonditionForVorlage =
			"SELECT [Id], [IdTarifVorlage], [Faktor], [Laufzeit], [Ordinal] FROM [dbo].[TarifKondition] " +
			"WHERE [IdTarifVorlage] = @IdTarifVorlage ORDER BY [Ordinal]";

		internal const string InsertRatenverlauf =
			"INSERT INTO [dbo].[Ratenverlauf] ( [Id], [IdBauspardarlehen], [Monate], [Rate], [Ordinal] ) " +
			"VALUES ( @Id, @IdBauspardarlehen, @Monate, @Rate, @Ordinal )";

		internal const string UpdateBauspardarlehen =
			"UPDATE [dbo].[Bauspardarlehen] SET [Bausparkasse] = @Bausparkasse, [Text] = @Text WHERE [Id] = @Id";
	}
}
