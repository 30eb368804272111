/*
 * Stores annuity credit-assistant records in two places: the base record handled by the inherited
 * KreditAssistentMapper and a KreditAssistentAnnuitaet row sharing the same Id. Insert and Update
 * send one command whose text is the base statement followed by the annuity statement. Its
 * parameters are filled with the annuity fields first, then by the base MapParameters overload.
 * FindById reads one joined row and maps the base columns before the annuity ones. GetKredite only
 * collects Ids per Mandant and opens each object through the ObjectFactory.
 */
using System;

using System.Collections.Generic;

using System.Data;

using System.Data.SqlClient;




using BriraFen.Wohnbau.Core.Bll;




namespace BriraFen.Wohnbau.Bll.Mapper

{
    public class KreditAssistentAnnuitaetMapper : KreditAssistentMapper

    {

        public KreditAssistentAnnuitaetMapper()

        {

            this.AddParameter(new SqlParameter("@Verzinsung", SqlDbType.Int));

            this.AddParameter(new SqlParameter("@Rueckzahlung", SqlDbType.Int));

            this.AddParameter(new SqlParameter("@Zahlungsweise", SqlDbType.Int));

            // Both decimal parameters use precision 6 and scale 3, which allows values up to three
            // integer and three fractional digits, such as 123.456.
            this.AddParameter(new SqlParameter("@Zinsmarge", SqlDbType.Decimal, 0, ParameterDirection.Input, false, Convert.ToByte(6), Convert.ToByte(3), "Zinsmarge", DataRowVersion.Default, null));

            this.AddParameter(new SqlParameter("@Rundung", SqlDbType.Int));

            this.AddParameter(new SqlParameter("@Genauigkeit", SqlDbType.Int));

            this.AddParameter(new SqlParameter("@ZinssatzFix", SqlDbType.Decimal, 0, ParameterDirection.Input, false, Convert.ToByte(6), Convert.ToByte(3), "ZinssatzFix", DataRowVersion.Default, null));

            this.AddParameter(new SqlParameter("@LaufzeitFix", SqlDbType.Int));

        }


        #region Datenbankabfragen

        public override DomainObject FindById(Key key)

        {

            SqlCommand cmd = null;

            DataRow    row = null;

            KreditAssistentAnnuitaet k = null;

            

            // FieldList is inserted after the annuity columns and must finish the select list with
            // a FROM clause whose base table is aliased k, because the statement continues with
            // the annuity table and filters on k.[Id].
            cmd = new SqlCommand(Stmt_FindById);

            cmd.Parameters.AddWithValue("@Id", key.Value);

            try

            {

                row = this.Dal.GetDataRow(cmd);

            }

            catch (Exception ex)

            {

                throw ex;

            }

            // A null row means no match, so the method returns null rather than an empty object.
            if (row != null)

            {

                k = new KreditAssistentAnnuitaet();

                // The factory is set before mapping so the mapped object already carries it.
                k.ObjectFactory = this.ObjectFactory;

                this.MapRow(row, k);

            }

            return (k);

        }

 

        /// <summary>

        /// Gets all credits from the database for a specific Mandant

        /// </summary>

        /// <param name="m">Mandant</param>

        /// <param name="list">the result list</param>

        public void GetKredite(Mandant m, List<KreditAssistent> list)

        {

            DataTable tab = null;

            SqlCommand cmd = null;

            KreditAssistentAnnuitaet k = null;



            // Rows come back ordered by k.[Bezeichnung], and that order is kept in the list.
            cmd = new SqlCommand(Stmt_Select);

            cmd.Parameters.AddWithValue("@IdMandant", m.Id);

            tab = this.Dal.GetDataTable(cmd);

            // Results are appended to the caller's list, which is not cleared first; an empty
            // table leaves it unchanged.
            foreach (DataRow r in tab.Rows)

            { 

                // If OpenObject returns something other than a KreditAssistentAnnuitaet, the as
                // cast yields null and null is added to the list.
                k = (this.ObjectFactory.OpenObject(typeof(KreditAssistentAnnuitaet), new Key(r["Id"])) as KreditAssistentAnnuitaet);

                list.Add(k);

            }

        } 



        #endregion



        #region DatabaseUpdate

        public override void Insert(DomainObject obj)

        {

            SqlCommand cmd = null;



            cmd = new SqlCommand(this.Stmt_Insert);

            this.MapParameters(cmd.Parameters, obj as KreditAssistentAnnuitaet);

            this.Dal.ExecuteNonQuery(cmd);

        }



        protected void MapParameters(SqlParameterCollection coll, KreditAssistentAnnuitaet k)

        {

            // Periods, payment mode, rounding and precision are stored as their int Tag values,
            // which MapRow turns back into objects.
            coll.AddWithValue("@Verzinsung", k.Verzinsungsperiode.Tag);

            coll.AddWithValue("@Rueckzahlung", k.RueckzahlungsPeriode.Tag);

            coll.AddWithValue("@Zahlungsweise", k.Zahlungsweise.Tag);

            coll.AddWithValue("@Zinsmarge", k.Zinsmarge);

            coll.AddWithValue("@Rundung", k.Rundung.Tag);

            coll.AddWithValue("@Genauigkeit", k.Genauigkeit.Tag);

            coll.AddWithValue("@ZinssatzFix", k.ZinssatzFix);

            coll.AddWithValue("@LaufzeitFix", k.LaufzeitFix);

            // @Id is used by both statement parts but is not added here, so it must come from this
            // base overload.
            this.MapParameters(coll, k as KreditAssistent);

        }



        public override void Update(DomainObject obj)

        {

            SqlCommand cmd = null;



            cmd = new SqlCommand(this.Stmt_Update);

            this.MapParameters(cmd.Parameters, obj as KreditAssistentAnnuitaet);

            this.Dal.ExecuteNonQuery(cmd);

        }



        public override void Remove(DomainObject obj)

        {

            // Removal is handled entirely by the base mapper.
            base.Remove(obj);

        }

        #endregion



        /// <summary>

        /// Maps the row to the KreditAssistentAnnuitaet

        /// </summary>

        /// <param name="row">The row</param>

        /// <param name="k">the Destination of the mapping</param>

        private void MapRow(DataRow row, KreditAssistentAnnuitaet k)

        {

            // The base columns are mapped first, then Id is set from the joined row.
            this.MapRow(row, k as KreditAssistent);

            k.Id = (Guid)row["Id"];

            // These unboxing casts throw InvalidCastException if a column holds DBNull.
            k.RueckzahlungsPeriode = Periode.GetPeriode((int)row["Rueckzahlung"]);

            k.Verzinsungsperiode = Periode.GetPeriode((int)row["Verzinsung"]);

            k.Zahlungsweise = Kredit.ZahlungsweiseTyp.GetZahlungsweiseTyp((int)row["Zahlungsweise"]);

            k.Zinsmarge = (decimal)row["Zinsmarge"];

            k.Rundung = Kredit.Rundung.GetRundung((int)row["Rundung"]);

            k.Genauigkeit = Kredit.Rundung.Genauigkeit.GetById((int)row["Genauigkeit"]);

            k.ZinssatzFix = (decimal) row["ZinssatzFix"];

            k.LaufzeitFix = (int) row["LaufzeitFix"];

        }



        #region Properties

        protected override string Stmt_Insert

        {

            // The base INSERT runs first in the same batch, and the annuity INSERT reuses its @Id.
            get { return String.Format("{0} {1}", base.Stmt_Insert,

@"INSERT INTO [dbo].[KreditAssistentAnnuitaet](

    [Id],

    [Verzinsung],

    [Rueckzahlung],

    [Zahlungsweise],

    [Zinsmarge],

    [Rundung],

    [Genauigkeit],

    [ZinssatzFix],

    [LaufzeitFix]

) VALUES ( 

    @Id,

    @Verzinsung,

    @Rueckzahlung,



    @Zahlungsweise,

    @Zinsmarge,



    @Rundung,

    @Genauigkeit,



    @ZinssatzFix,

    @LaufzeitFix)"); }

        }



        protected string Stmt_FindById

        {

            get { return

String.Format(

@"SELECT a.[Verzinsung], a.[Rueckzahlung], a.[Zahlungsweise],[Zinsmarge], [Rundung], [Genauigkeit],a.[ZinssatzFix],a.[LaufzeitFix], {0}, [dbo].[KreditAssistentAnnuitaet] a WHERE k.[Id] = @Id AND k.[Id] = a.[Id]",

FieldList); }

        }





        protected override string Stmt_Update

        {

            // The annuity UPDATE follows the base UPDATE in one batch and matches on the same @Id.
            get { return String.Format("{0} {1}", base.Stmt_Update,

@"UPDATE [dbo].[KreditAssistentAnnuitaet]

SET

       [Verzinsung]= @Verzinsung,

       [Rueckzahlung]=@Rueckzahlung,

       [Zahlungsweise] = @Zahlungsweise,

       [Zinsmarge]=@Zinsmarge,

       [Rundung]=@Rundung,

       [Genauigkeit]=@Genauigkeit,

       [ZinssatzFix]=@ZinssatzFix,

       [LaufzeitFix]=@LaufzeitFix

WHERE

	[Id] = @Id"); }

        }



        protected override string Stmt_Select

        {

            get

            {

                // Selects only the credits of one Mandant by joining each base record to its
                // annuity row.
                return string.Format(@"SELECT a.[Verzinsung], a.[Rueckzahlung], a.[Zahlungsweise], a.[Zinsmarge], a.[Rundung], a.[Genauigkeit],a.[ZinssatzFix], a.[LaufzeitFix], {0}, [dbo].[KreditAssistentAnnuitaet] a WHERE k.[Id] = a.[Id] AND k.[IdMandant] = @IdMandant ORDER BY k.[Bezeichnung]",

                    FieldList);

            }

        }



        #endregion

    }

}
