/*
 * Seeds a Bausparkasse, a tariff with two 120-month conditions (factors 6.5 and 5.0), a loan of
 * 40000 that refers to the tariff, and a loan of 10000 without one. It then runs
 * ConvertTarife.Adam.Convert twice, each time on a new instance. Afterwards it reads the
 * Ratenverlauf rows of the tariff loan in Ordinal order, the Bausparkasse name copied onto the
 * loan, and the total row count. That count shows that neither the second run nor the loan without
 * a tariff adds rows.
 */
using System;
using System.Data.SqlClient;
using Xunit;

namespace BriraFen.Tests.Bll
{
	// The one-off conversion of building-society loans (BriraFen.Wohnbau.ConvertTarife run by the database update 23):
	// every loan with a tariff gets its rate schedule from the tariff conditions, once.
	public class ConvertTarifeTests
	{
		[Fact]
		public void LoansWithTariffGetTheirRateScheduleOnce()
		{
			using (StandIn server = new StandIn("SqlServer"))
			{
				string master = "Data Source=127.0.0.1," + server.Port + ";User ID=sa;Password=x;Pooling=false";
				string connection = master + ";Initial Catalog=Wohnbau";
				Guid kasse = Guid.NewGuid(), tarif = Guid.NewGuid(), darlehen = Guid.NewGuid();
				AdamTests.Execute(master, "CREATE DATABASE Wohnbau");
				AdamTests.Execute(connection, AdamTests.Schema());
				AdamTests.Execute(connection,
					"INSERT INTO [dbo].[Bausparkasse]([Id],[IdMandant],[Name],[Kuerzel],[Ordinal]) VALUES ('" + kasse + "','" + Guid.NewGuid() + "','Bausparkasse A','A',0);" +
					"INSERT INTO [dbo].[TarifVorlage]([Id],[IdBausparkasse],[Name],[Laufzeit],[Darlehen],[Text],[Ordinal],[Aktiv]) VALUES ('" + tarif + "','" + kasse + "','Tarif 1',240,100000,'Fixzins',0,1);" +
					"INSERT INTO [dbo].[TarifKondition]([Id],[IdTarifVorlage],[Faktor],[Laufzeit],[Ordinal]) VALUES ('" + Guid.NewGuid() + "','" + tarif + "',6.5,120,0);" +
					"INSERT INTO [dbo].[TarifKondition]([Id],[IdTarifVorlage],[Faktor],[Laufzeit],[Ordinal]) VALUES ('" + Guid.NewGuid() + "','" + tarif + "',5.0,120,1);" +
					"INSERT INTO [dbo].[Bauspardarlehen]([Id],[IdBeratung],[Name],[Darlehen],[IdTarifVorlage]) VALUES ('" + darlehen + "','" + Guid.NewGuid() + "','Tarif 1',40000,'" + tarif + "');" +
					"INSERT INTO [dbo].[Bauspardarlehen]([Id],[IdBeratung],[Name],[Darlehen]) VALUES ('" + Guid.NewGuid() + "','" + Guid.NewGuid() + "','ohne Tarif',10000)");

				// The second Convert must find the loan already converted and write nothing more.
				new BriraFen.Wohnbau.ConvertTarife.Adam(connection).Convert();
				new BriraFen.Wohnbau.ConvertTarife.Adam(connection).Convert();

				using (SqlConnection c = new SqlConnection(connection))
				{
					c.Open();
					// Ordering by Ordinal keeps the rate phases in the order of the tariff
					// conditions.
					SqlCommand cmd = new SqlCommand("SELECT [Monate], [Rate] FROM [dbo].[Ratenverlauf] WHERE [IdBauspardarlehen] = @Id ORDER BY [Ordinal]", c);
					cmd.Parameters.AddWithValue("@Id", darlehen);
					using (SqlDataReader r = cmd.ExecuteReader())
					{
						Assert.True(r.Read());
						Assert.Equal(120, r.GetInt32(0));
						// The expected rates are the factor per 1000 of the 40000 loan: 6.5 × 40 =
						// 260, and 5.0 × 40 = 200.
						Assert.Equal(260m, r.GetDecimal(1));
						Assert.True(r.Read());
						Assert.Equal(200m, r.GetDecimal(1));
						Assert.False(r.Read());
					}
					// The conversion also copies the name of the tariff's Bausparkasse onto the
					// loan.
					Assert.Equal("Bausparkasse A", new SqlCommand("SELECT [Bausparkasse] FROM [dbo].[Bauspardarlehen] WHERE [Id] = '" + darlehen + "'", c).ExecuteScalar());
					// Two rows in all means two from the single converted loan: none from the loan
					// without a tariff, and none from the repeated run.
					Assert.Equal(2, Convert.ToInt32(new SqlCommand("SELECT COUNT(*) FROM [dbo].[Ratenverlauf]", c).ExecuteScalar()));
				}
			}
		}
	}
}
