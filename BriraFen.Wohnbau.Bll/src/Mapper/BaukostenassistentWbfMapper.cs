/*
 * Persists BaukostenassistentWbf objects in dbo.BaukostenassistentWbf as Id, Mandant Id, an XML
 * Content string and an integer Version, and unpacks that XML into typed properties. Every row
 * read goes through MapRow, which sets the stored columns and then calls MapXmlData. Content must
 * therefore hold XML in the layout MapXmlData expects, or the read fails.
 * GetBauskostenassistentWbf finds the entry for a Mandant and obtains it through ObjectFactory by
 * Id. Insert and Update write only the four columns, so the unpacked values are stored only as far
 * as they are part of Content.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Xml;

using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Core.Bll;
using BriraFen.Wohnbau.Core.Dal;

namespace BriraFen.Wohnbau.Bll.Mapper
{
	public class BaukostenassistentWbfMapper : DomainObjectMapper
	{
		public string Stmt_Insert
		{
			get
			{
				return
					@"INSERT INTO [dbo].[BaukostenassistentWbf] ( [Id], [IdMandant], [Content], [Version] ) VALUES ( @Id, @IdMandant, @Content, @Version )";
			}
		}

		public string Stmt_FindById
		{
			get { return @"SELECT [Id],[IdMandant], [Content], [Version] FROM [dbo].[BaukostenassistentWbf] WHERE [Id] = @Id"; }
		}

		public string Stmt_Update
		{
			get
			{
				return
					@"UPDATE [dbo].[BaukostenassistentWbf] SET [IdMandant] = @IdMandant, [Content] = @Content, [Version] = @Version WHERE [Id] = @Id";
			}
		}

		public string Stmt_Remove
		{
			get { return @"DELETE FROM [dbo].[BaukostenassistentWbf] WHERE [Id] = @Id"; }
		}

		public string Stmt_GetBaukostenassistentWbf
		{
			get
			{
				return
					"SELECT [Id], [IdMandant], [Content], [Version] FROM [dbo].[BaukostenassistentWbf] WHERE [IdMandant] = @IdMandant";
			}
		}


		public BaukostenassistentWbfMapper()
		{
			this.AddParameter(new System.Data.SqlClient.SqlParameter("@Id", System.Data.SqlDbType.UniqueIdentifier));
			this.AddParameter(new System.Data.SqlClient.SqlParameter("@IdMandant", System.Data.SqlDbType.UniqueIdentifier));
			this.AddParameter(new System.Data.SqlClient.SqlParameter("@Content", System.Data.SqlDbType.Text));
			// Version is an Int parameter; Content is Text with no length set.
			this.AddParameter(new System.Data.SqlClient.SqlParameter("@Version", System.Data.SqlDbType.Int));
		}

		/// <summary>
		/// Returns null for an unknown key; otherwise it returns a new object filled by MapRow,
		/// which includes parsing its XML.
		/// </summary>
		public override BriraFen.Wohnbau.Core.Bll.DomainObject FindById(BriraFen.Wohnbau.Core.Bll.Key key)
		{
			SqlCommand cmd = null;
			DataRow datarow = null;
			BaukostenassistentWbf baukostenassistent = null;

			cmd = new SqlCommand(Stmt_FindById);
			cmd.Parameters.Add(this.GetParameter("@Id", key.Value));
			datarow = this.Dal.GetDataRow(cmd);

			if (datarow != null)
			{
				baukostenassistent = new BaukostenassistentWbf();
				this.MapRow(datarow, baukostenassistent);
			}
			return baukostenassistent;
		}

		/// <summary>
		/// Returns null when the Mandant has no row. Otherwise only the Id of the row returned by
		/// GetDataRow is used, and the object itself comes from ObjectFactory.OpenObject.
		/// </summary>
		public BaukostenassistentWbf GetBauskostenassistentWbf(Mandant m)
		{
			DataRow datarow = null;
			SqlCommand cmd = null;
			BaukostenassistentWbf baukostenassistent = null;

			cmd = new SqlCommand(Stmt_GetBaukostenassistentWbf);
			cmd.Parameters.Add(this.GetParameter("@IdMandant", m.Id));
			datarow = this.Dal.GetDataRow(cmd);
			if (datarow == null)
			{
				return null;
			}
			baukostenassistent =
				this.ObjectFactory.OpenObject(
					typeof (BriraFen.Wohnbau.Bll.BaukostenassistentWbf),
					new Key(datarow["Id"])) as BaukostenassistentWbf;
			return baukostenassistent;
		}

		/// <summary>
		/// obj must be a BaukostenassistentWbf with a Mandant set; otherwise reading Mandant.Id
		/// throws before anything is sent.
		/// </summary>
		public override void Insert(DomainObject obj)
		{
			SqlCommand cmd = null;
			BaukostenassistentWbf _baukostenassistent = null;

			_baukostenassistent = obj as BaukostenassistentWbf;
			cmd = new SqlCommand(Stmt_Insert);
			cmd.Parameters.Add(this.GetParameter("@Id", _baukostenassistent.Id));
			cmd.Parameters.Add(this.GetParameter("@IdMandant", _baukostenassistent.Mandant.Id));
			cmd.Parameters.Add(this.GetParameter("@Content", _baukostenassistent.Content));
			cmd.Parameters.Add(this.GetParameter("@Version", _baukostenassistent.Version));
			this.Dal.ExecuteNonQuery(cmd);
		}

		/// <summary>
		/// Version is written from the object as it stands; nothing here compares it with the
		/// stored value.
		/// </summary>
		public override void Update(DomainObject obj)
		{
			SqlCommand cmd = null;
			BaukostenassistentWbf baukostenassistent = null;

			baukostenassistent = obj as BaukostenassistentWbf;
			cmd = new SqlCommand(Stmt_Update);
			cmd.Parameters.Add(this.GetParameter("@Id", baukostenassistent.Id));
			cmd.Parameters.Add(this.GetParameter("@IdMandant", baukostenassistent.Mandant.Id));
			cmd.Parameters.Add(this.GetParameter("@Content", baukostenassistent.Content));
			cmd.Parameters.Add(this.GetParameter("@Version", baukostenassistent.Version));
			this.Dal.ExecuteNonQuery(cmd);
		}

		public override void Remove(DomainObject obj)
		{
			SqlCommand cmd = null;

			cmd = new SqlCommand(Stmt_Remove);
			cmd.Parameters.Add(this.GetParameter("@Id", obj.Id));
			this.Dal.ExecuteNonQuery(cmd);
		}

		/// <summary>
		/// Content is assigned before MapXmlData runs, because MapXmlData parses b.Content.
		/// </summary>
		private void MapRow(DataRow row, BaukostenassistentWbf b)
		{
			b.Id = (Guid) row["Id"];
			b.Mandant =
				(Mandant)
					this.ObjectFactory.OpenObject(
						typeof (BriraFen.Wohnbau.Bll.Mandant),
						new Key(row["IdMandant"]));
			b.Content = row["Content"].ToString();
			// A DBNull in Version or Id throws InvalidCastException on the cast.
			b.Version = (int) row["Version"];

			this.MapXmlData(b);
		}

		/// <summary>
		/// Public, so the typed properties can also be refreshed from Content outside MapRow. It
		/// needs at least two Auswahl nodes, one Daten/Text node and two Garage nodes, each with
		/// the attributes read. A missing node or attribute yields null and then a
		/// NullReferenceException, and invalid XML makes LoadXml throw an XmlException.
		/// </summary>
		public void MapXmlData(BaukostenassistentWbf b)
		{
			XmlDocument doc = null;
			XmlNodeList nodeList = null;
			XmlNodeList auswahlNodeList = null;
			XmlNode node = null;

			doc = new XmlDocument();
			doc.LoadXml(b.Content);

			//Daten aus Auswahl Collection lesen:
			nodeList = doc.SelectNodes("//BaukostenassistentWbf/AuswahlCollection/Auswahl");

			// Nähere Erläuterung zu Auswahl, Betrag 1......
			b.Auswahl1 = nodeList[0].Attributes["Bezeichnung"].Value;
			// Betrag attributes are parsed with Convert.ToDecimal under the current culture, so
			// "1234.50" reads as 1234.50 only where the point is the decimal separator.
			b.Betrag1 = Convert.ToDecimal(nodeList[0].Attributes["Betrag"].Value);
			// Document order alone assigns the nodes to the 1 and 2 properties, and Auswahl nodes
			// beyond the second are ignored.
			b.Auswahl2 = nodeList[1].Attributes["Bezeichnung"].Value;
			b.Betrag2 = Convert.ToDecimal(nodeList[1].Attributes["Betrag"].Value);

			// Daten aus Daten lesen:
			node = doc.SelectSingleNode("//BaukostenassistentWbf/Daten/Text");
			// Only the first matching Text node is read, and only its Bezeichnung attribute.
			b.Bezeichnung = node.Attributes["Bezeichnung"].Value;
      
			// Daten aus Garagen lesen:
			auswahlNodeList = doc.SelectNodes("//BaukostenassistentWbf/GaragenCollection/Garage");
			// Position decides the target: the first Garage node fills BetragGarageOberirdisch and
			// the second fills BetragTiefgarage.
			b.BetragGarageOberirdisch = Convert.ToDecimal(auswahlNodeList[0].Attributes["Betrag"].Value);
			b.BetragTiefgarage = Convert.ToDecimal(auswahlNodeList[1].Attributes["Betrag"].Value);
		}
	}
}
