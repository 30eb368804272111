/*
 * Saves loan (Kredit) objects to SQL Server tables and rebuilds them from data rows. KreditMapper
 * is a facade: FindById throws, while Insert and Update go to the mapper that the ObjectFactory's
 * MapperRegistry holds for the object's runtime type. To load all loans of a Beratung, three
 * subtype mappers each append into one shared list, and that list is wrapped in a
 * KreditCollection. KreditAnnuitaetMapper adds its own SQL after the base SQL, so one command
 * writes the shared [Kredit] row and then the [KreditAnnuitaet] row. KreditAssistentMapper follows
 * the same facade pattern for [KreditAssistent] rows that belong to a Mandant.
 */
using System.Data.SqlClient;
using System.Collections;
using System.Data;

using BriraFen.Wohnbau.Core.Bll;
using BriraFen.Wohnbau.Bll.Collections;

using System;

namespace BriraFen.Wohnbau.Bll.Mapper
{
	/// <summary>
	/// Base mapper for the columns shared in [dbo].[Kredit]; subtype mappers inherit its parameter
	/// setup, row mapping and removal.
	/// </summary>
	public class KreditMapper : DomainObjectMapper
	{
		#region - constructor -
	
		/// <summary>
		/// Subclass constructors run this first, so the shared parameters are registered before any
		/// subtype-specific ones.
		/// </summary>
		public KreditMapper():base()
		{
			AddParameter( new SqlParameter( "@Id", SqlDbType.UniqueIdentifier ) );
			AddParameter( new SqlParameter( "@IdBeratung", SqlDbType.UniqueIdentifier ) );
			AddParameter( new SqlParameter( "@Bezeichnung", SqlDbType.VarChar, 35  ) );
			// Decimal(11,2) holds amounts up to 999,999,999.99; the (6,3) rate parameters below
			// hold up to 999.999.
			AddParameter( new SqlParameter( "@Auszahlung", SqlDbType.Decimal, 0, ParameterDirection.Input, false, 11, 2, "Auszahlung", DataRowVersion.Default, null ) );
			AddParameter( new SqlParameter( "@Produkt", SqlDbType.Int, 1  ) );
			AddParameter( new SqlParameter( "@SpesenEinmaligProzent", SqlDbType.Decimal, 0, ParameterDirection.Input, false, 6, 3, "SpesenEinmaligProzent", DataRowVersion.Default, null ) );
			AddParameter( new SqlParameter( "@SpesenEinmaligAbsolut", SqlDbType.Decimal, 0, ParameterDirection.Input, false, 11, 2, "SpesenEinmaligAbsolut", DataRowVersion.Default, null ) );
			AddParameter( new SqlParameter( "@SpesenAbschlussAbsolut", SqlDbType.Decimal, 0, ParameterDirection.Input, false, 11, 2, "SpesenAbschlussAbsolut", DataRowVersion.Default, null ) );
			AddParameter( new SqlParameter( "@SpesenAbschlussGB", SqlDbType.Int ) );
			AddParameter( new SqlParameter( "@Monate", SqlDbType.Int  ) );
			AddParameter( new SqlParameter( "@Zinssatz", SqlDbType.Decimal, 0, ParameterDirection.Input, false, 6, 3, "Zinssatz", DataRowVersion.Default, null ) );
			AddParameter( new SqlParameter( "@Zinstage", SqlDbType.Int  ) );
			AddParameter( new SqlParameter( "@Effektivzins", SqlDbType.Decimal, 0, ParameterDirection.Input, false, 6, 3, "Effektivzins", DataRowVersion.Default, null ) );
			AddParameter( new SqlParameter( "@Info", SqlDbType.Text  ) );
			AddParameter( new SqlParameter( "@Ordinal", SqlDbType.Int  ) );
			AddParameter( new SqlParameter( "@ZinsBezeichnung", SqlDbType.VarChar, 35  ) );
		}

		#endregion

		#region - anything -
	
		/// <summary>
		/// Fills the shared [Kredit] values by name; subtype overloads call it after adding their
		/// own values, so one command carries both sets.
		/// </summary>
		protected void MapParameters( SqlParameterCollection coll, Kredit k)
		{
			coll.AddWithValue( "@Id", k.Id );
			// k.Beratung must be set; a loan without a Beratung fails here before any SQL runs.
			coll.AddWithValue( "@IdBeratung", k.Beratung.Id );
			coll.AddWithValue( "@Bezeichnung", k.Bezeichnung );
			coll.AddWithValue( "@Auszahlung", k.Auszahlung );
			coll.AddWithValue( "@Produkt", k.Produkt.Tag );
			coll.AddWithValue( "@SpesenEinmaligProzent", k.SpesenEinmaligProzent );
			coll.AddWithValue( "@SpesenEinmaligAbsolut", k.SpesenEinmaligAbsolut );
			coll.AddWithValue( "@SpesenAbschlussAbsolut", k.SpesenAbschlussAbsolut );
			// The flag is stored as an int, true as 1 and false as 0.
			coll.AddWithValue( "@SpesenAbschlussGB", k.SpesenAbschlussGesamtbelastung ? 1:0 );
			coll.AddWithValue( "@Monate", k.Monate );
			coll.AddWithValue( "@Zinssatz", k.Zinssatz );
			coll.AddWithValue( "@Effektivzins", k.Effektivzins );
			coll.AddWithValue( "@Info", k.Info );
			coll.AddWithValue( "@Zinstage", k.Zinstage.Tag );
			coll.AddWithValue( "@Ordinal", k.Ordinal );
			coll.AddWithValue( "@ZinsBezeichnung", k.ZinsBezeichnung );
		}

		/// <summary>
		/// Reads the shared columns into k, then attaches the related Kodex and Vki. The direct
		/// casts need non-NULL columns; a DBNull value makes such a cast throw.
		/// </summary>
		protected void MapRow( DataRow row, Kredit k)
		{
			k.Id = (Guid)row["Id"];
			// The column goes through ToString and new Guid, then ObjectFactory opens the matching
			// Beratung.
			k.Beratung = ObjectFactory.OpenObject( typeof(Beratung), new Key( new Guid( row["IdBeratung"].ToString())) ) as Beratung;
			k.Bezeichnung = row["Bezeichnung"].ToString();
			k.Auszahlung = (decimal)row["Auszahlung"];
			k.Produkt = Kredit.ProduktTyp.GetProduktTypById( Convert.ToInt32(row["Produkt"]) );
			k.SpesenEinmalig.Prozent = (decimal)row["SpesenEinmaligProzent"];
			k.SpesenEinmalig.Absolut = (decimal)row["SpesenEinmaligAbsolut"];
			k.SpesenAbschlussAbsolut = (decimal)row["SpesenAbschlussAbsolut"];
			// Only a stored 1 reads as true; 0 or any other value gives false.
			k.SpesenAbschlussGesamtbelastung = ( (int)row["SpesenAbschlussGB"] == 1 ? true : false );
			k.Monate = (int)row["Monate"];
			k.Zinssatz = (decimal)row["Zinssatz"];
			k.Zinstage = Kredit.ZinstageTyp.GetZinstageTyp( (int)row["Zinstage"] );
			k.Effektivzins = (decimal)row["Effektivzins"];
			k.Info = (string)row["Info"];
			k.Ordinal = (int)row["Ordinal"];
			k.ZinsBezeichnung = (string)row["ZinsBezeichnung"];

			// Runs last, once every field including Id is set on the kredit passed to the lookups.
			// The Kodex is linked before the Vki.
			LinkKodex( k );
			LinkVki( k );
		}

		/// <summary>
		/// Asks the mapper registered for VerbraucherkreditInformation for this loan's Vki. It
		/// links the Vki only when one is found and returns it, or null when there is none.
		/// </summary>
		private BriraFen.Wohnbau.Bll.VerbraucherkreditInformation LinkVki( Kredit kredit )
		{
			VkiMapper mapper = null;
			VerbraucherkreditInformation vki = null;

			mapper = this.ObjectFactory.MapperRegistry[ typeof( VerbraucherkreditInformation ) ] as VkiMapper;
			vki = mapper.GetVkiByKredit( kredit );
			if( vki != null )
			{
				kredit.LinkVki( vki );
			}
			
			return vki;
		}

		/// <summary>
		/// Same lookup as LinkVki, but through the KodexMapper. The loan stays unlinked when
		/// GetKodexByKredit returns null.
		/// </summary>
		private Kodex LinkKodex( Kredit kredit )
		{
			KodexMapper mapper = null;
			Kodex kodex = null;

			mapper = this.ObjectFactory.MapperRegistry[ typeof( Kodex ) ] as KodexMapper;
			kodex = mapper.GetKodexByKredit( kredit );
			if( kodex != null )
			{
				kredit.LinkKodex(kodex);
			}
			
			return kodex;
		}
		#endregion

		#region - interface Bll.IMapper -

		/// <summary>
		/// The facade has no table of its own to read from, so a lookup by key must go through a
		/// subtype mapper.
		/// </summary>
		public override DomainObject FindById(Key key)
		{
			throw new System.NotImplementedException("Kreditmapper dient nur als Fassade und hat keine eigentliche Funktionalität!");
		}

		/// <summary>
		/// Passes the object to the mapper registered for its exact runtime type, e.g. a
		/// KreditAnnuitaet goes to the mapper registered under typeof(KreditAnnuitaet).
		/// </summary>
		public override void Insert( DomainObject obj )
		{
			GetCurrent(obj.GetType()).Insert( obj );
		
		}

		public override void Update( DomainObject obj )
		{
			GetCurrent(obj.GetType()).Update( obj );
		}

		/// <summary>
		/// Drops the Kodex and Vki links, then deletes the [Kredit] row by Id. This runs for every
		/// subtype, because subtype mappers call it.
		/// </summary>
		public override void Remove(DomainObject obj)
		{
			SqlCommand cmd = null;
			Kredit k = null;

			// An object that is not a Kredit leaves k null, so the unlink call below throws
			// NullReferenceException before anything is deleted.
			k = obj as Kredit;

			// Kodex Verlinkung lösen
			k.UnlinkKodex(true);
			// The Vki link is dropped the same way, also while the Kredit row still exists.
			k.UnlinkVki(true);

			// Löschen des Kredites
			cmd= new SqlCommand( RemoveStatement );

			// Only @Id is bound, built through GetParameter rather than AddWithValue.
			cmd.Parameters.Add(GetParameter( "@Id", obj.Id ));

			Dal.ExecuteNonQuery( cmd );
		}

		#endregion

		#region - private -
	
		/// <summary>
		/// Plain registry lookup by type; the result is not checked here, so callers use whatever
		/// the registry returns.
		/// </summary>
		DomainObjectMapper GetCurrent( Type type )
		{
			DomainObjectMapper current = null;

			current = ObjectFactory.MapperRegistry[type];

			return current;
		}

		#endregion

		#region - abstract -

		/// <summary>
		/// Builds every loan of Beratung b across the three loan types into one KreditCollection
		/// bound to b.
		/// </summary>
		public KreditCollection GetKredite( Beratung b )
		{
			KreditAnnuitaetMapper mapperAnnuitaet = null;
			KreditEndfaelligMapper mapperEndfaelligMapper = null;
			KreditKapitalratenMapper mapperKapitalratenMapper = null;

			ArrayList krl = null;
			KreditCollection kredite = null;

			mapperAnnuitaet			= ObjectFactory.MapperRegistry[typeof(KreditAnnuitaet)] as KreditAnnuitaetMapper;
			mapperEndfaelligMapper	= ObjectFactory.MapperRegistry[typeof(KreditEndfaellig)] as KreditEndfaelligMapper;
			mapperKapitalratenMapper = ObjectFactory.MapperRegistry[typeof(KreditKapitalraten)] as KreditKapitalratenMapper;


			// One list is shared on purpose: each subtype mapper appends to it instead of
			// returning its own.
			krl = new ArrayList();

			// Call order sets collection order: annuity loans first, then the endfällig and
			// Kapitalraten loans. Within one type the order follows that mapper's query.
			mapperAnnuitaet.GetKredite( b, krl );
			mapperEndfaelligMapper.GetKredite( b, krl );
			mapperKapitalratenMapper.GetKredite( b, krl );

			// The collection gets the mapper's factory before the loans are added.
			kredite = new KreditCollection( b );
			kredite.ObjectFactory = ObjectFactory;
			kredite.AddRange( krl );

			return kredite;
		}

		#endregion

		#region - sql -

		/// <summary>
		/// The DELETE that Remove runs; it touches [dbo].[Kredit] only.
		/// </summary>
		protected string RemoveStatement { get { return "DELETE FROM [dbo].[Kredit] WHERE [Id]=@Id"; }}
		/// <summary>
		/// Empty here; subtype mappers override it with their Beratung query, which their
		/// GetKredite runs.
		/// </summary>
		protected virtual string Stmt_Select { get { return String.Empty; } }

		/// <summary>
		/// Ends with the FROM clause, so subtype queries add ", [dbo].[&lt;subtable&gt;] a WHERE
		/// ..." after it, giving a comma join with alias k.
		/// </summary>
		protected string FieldList { get { return "k.[Id], k.[IdBeratung], k.[Bezeichnung], k.[Auszahlung], k.[Produkt], k.[SpesenEinmaligProzent], k.[SpesenEinmaligAbsolut], k.[SpesenAbschlussAbsolut], k.[SpesenAbschlussGB], k.[Monate], k.[Zinssatz], k.[Zinstage], k.[Effektivzins], k.[Info], k.[Ordinal], k.[ZinsBezeichnung] FROM [dbo].[Kredit] k"; } }
		/// <summary>
		/// Subtype overrides put their own INSERT after this one, so the [Kredit] row is written
		/// first.
		/// </summary>
		protected virtual string Stmt_Insert { get { return "INSERT INTO [dbo].[Kredit] ( [Id], [IdBeratung], [Bezeichnung], [Auszahlung], [Produkt],[SpesenEinmaligProzent], [SpesenEinmaligAbsolut], [SpesenAbschlussAbsolut], [SpesenAbschlussGB], [Monate], [Zinssatz], [Zinstage], [Effektivzins], [Info], [Ordinal], [ZinsBezeichnung] ) VALUES ( @Id, @IdBeratung, @Bezeichnung, @Auszahlung, @Produkt, @SpesenEinmaligProzent, @SpesenEinmaligAbsolut, @SpesenAbschlussAbsolut, @SpesenAbschlussGB, @Monate, @Zinssatz, @Zinstage, @Effektivzins, @Info, @Ordinal, @ZinsBezeichnung )"; } }
		protected virtual string Stmt_Update { get { return "UPDATE [dbo].[Kredit] SET  [IdBeratung] = @IdBeratung, [Bezeichnung] = @Bezeichnung, [Auszahlung]= @Auszahlung, [Produkt] = @Produkt, [SpesenEinmaligProzent] = @SpesenEinmaligProzent, [SpesenEinmaligAbsolut] = @SpesenEinmaligAbsolut, [SpesenAbschlussAbsolut] = @SpesenAbschlussAbsolut, [SpesenAbschlussGB] = @SpesenAbschlussGB, [Monate]=@Monate, [Zinssatz]=@Zinssatz, [Zinstage]=@Zinstage, [Effektivzins]=@Effektivzins, [Info] = @Info, [Ordinal] = @Ordinal, [ZinsBezeichnung]=@ZinsBezeichnung WHERE [Id] = @Id "; } }
		protected virtual string Stmt_Remove { get { return @"DELETE FROM [dbo].[Kredit] WHERE [Id] = @Id"; } }
	
		#endregion
	}

	#region -- KreditAnnuitaetMapper -

	/// <summary>
	/// Mapper for annuity loans; each loan has one row in [Kredit] and one in [KreditAnnuitaet],
	/// both with the same Id.
	/// </summary>
	public class KreditAnnuitaetMapper : KreditMapper
	{
		#region - constructor -
	
		/// <summary>
		/// The implicit base() call has already registered the shared [Kredit] parameters before
		/// these run.
		/// </summary>
		public KreditAnnuitaetMapper()
		{
			// Kreditart
			AddParameter( new SqlParameter( "@VerzinsungPeriode", SqlDbType.Int  ) );
			AddParameter( new SqlParameter( "@RueckzahlungPeriode", SqlDbType.Int  ) );
			AddParameter( new SqlParameter( "@Zahlungsweise", SqlDbType.Int  ) );
			AddParameter( new SqlParameter( "@Zinsmarge", SqlDbType.Decimal, 0, ParameterDirection.Input, false, 6, 3, "Zinsmarge", DataRowVersion.Default, null ) );
			AddParameter( new SqlParameter( "@Rundung", SqlDbType.Int  ) );
			AddParameter( new SqlParameter( "@Genauigkeit", SqlDbType.Int  ) );
			AddParameter( new SqlParameter( "@Rueckzahlung", SqlDbType.Decimal, 0, ParameterDirection.Input, false, 11, 2, "Rueckzahlung", DataRowVersion.Default, null ) );
			AddParameter( new SqlParameter( "@Waehrung", SqlDbType.NVarChar, 3  ) );
			// Decimal(8,5) keeps five decimal places, e.g. 1.23456, with at most three digits
			// before the point.
			AddParameter( new SqlParameter( "@Kurs", SqlDbType.Decimal, 0, ParameterDirection.Input, false, 8, 5, "Kurs", DataRowVersion.Default, null ) );
			AddParameter( new SqlParameter( "@LaufzeitFix", SqlDbType.Int , 0 ) );
			AddParameter( new SqlParameter( "@ZinssatzFix", SqlDbType.Decimal, 0, ParameterDirection.Input, false, 6, 3, "ZinssatzFix", DataRowVersion.Default, null ) );
			AddParameter( new SqlParameter( "@RueckzahlungFix", SqlDbType.Decimal, 0, ParameterDirection.Input, false, 11, 2, "LaufzeitFix", DataRowVersion.Default, null ) );
			AddParameter( new SqlParameter( "@Spesenberechnung", SqlDbType.UniqueIdentifier ) );
		}

		#endregion

		#region - interface Bll.IMapper -

		/// <summary>
		/// Loads one annuity loan by key using the joined query. It returns null when no row
		/// matches, and a filled KreditAnnuitaet otherwise.
		/// </summary>
		public override DomainObject FindById(Key key)
		{
			SqlCommand cmd = null;
			DataRow row = null;
			KreditAnnuitaet k = null;
			
			cmd = new SqlCommand( Stmt_FindById );

			cmd.Parameters.AddWithValue( "@Id", key.Value );

			try
			{
				row = Dal.GetDataRow( cmd );
			}
			catch( Exception ex )
			{
				throw ex;
			}

			// With no row the method returns null instead of throwing.
			if( row != null )
			{
				k =  new KreditAnnuitaet();
				// The new object gets this mapper's factory before its fields are mapped.
				k.ObjectFactory = ObjectFactory;
				// With a KreditAnnuitaet argument this picks the private subtype MapRow, which
				// runs the base mapping first.
				MapRow( row, k);
			}

			return k;
		}

		#endregion

		#region - abstract -
	
		/// <summary>
		/// Appends the annuity loans of b to list in Ordinal order, leaving any entries already
		/// there. An empty result adds nothing.
		/// </summary>
		public void GetKredite( Beratung b, ArrayList list )
		{
			DataTable tab = null;
			SqlCommand cmd = null;
			KreditAnnuitaet k = null;

			cmd = new SqlCommand( Stmt_Select );

			cmd.Parameters.AddWithValue( "@IdBeratung", b.Id );

			tab = Dal.GetDataTable( cmd );
			foreach (DataRow row in tab.Rows) 
			{
				// Only the Id column is read here; ObjectFactory.OpenObject provides the object
				// itself.
				k = ObjectFactory.OpenObject( typeof(KreditAnnuitaet), new Key( row["Id"] )) as KreditAnnuitaet;
				list.Add( k );
			}
		}

		/// <summary>
		/// Binds subtype and shared values on one command and runs both INSERTs in a single batch.
		/// </summary>
		public override void Insert( DomainObject obj )
		{
			SqlCommand cmd = null;

			cmd = new SqlCommand( Stmt_Insert );

			MapParameters( cmd.Parameters, obj as KreditAnnuitaet );

			Dal.ExecuteNonQuery( cmd );
		}

		/// <summary>
		/// Adds the annuity values first, then the shared ones, so every parameter used in the
		/// combined INSERT or UPDATE text is bound.
		/// </summary>
		protected void MapParameters( SqlParameterCollection coll, KreditAnnuitaet k)
		{
			coll.AddWithValue( "@VerzinsungPeriode", k.VerzinsungPeriode.Tag );
			coll.AddWithValue( "@RueckzahlungPeriode", k.RueckzahlungPeriode.Tag );
			coll.AddWithValue( "@Zahlungsweise", k.Zahlungsweise.Tag );
			coll.AddWithValue( "@Rundung", k.ZinsRundung.Tag );
			coll.AddWithValue( "@Genauigkeit", k.Genauigkeit.Tag );
			coll.AddWithValue( "@Zinsmarge", k.Zinsmarge );
			coll.AddWithValue( "@Rueckzahlung", k.Rate );
			coll.AddWithValue( "@Waehrung", k.Waehrung );
			coll.AddWithValue( "@Kurs", k.Kurs );
			coll.AddWithValue( "@LaufzeitFix", k.LaufzeitFix );
			coll.AddWithValue( "@ZinssatzFix", k.ZinssatzFix );
			coll.AddWithValue( "@RueckzahlungFix", k.RueckzahlungFix );
			// Stores the Id of the chosen Spesenberechnung; k.Current must be set.
			coll.AddWithValue( "@Spesenberechnung", k.Current.Id );

			// The cast picks the inherited Kredit overload. Without it, this method would call
			// itself again.
			MapParameters( coll, (Kredit)k );
		}

		public override void Update( DomainObject obj )
		{
			SqlCommand cmd = null;

			cmd = new SqlCommand( Stmt_Update );

			MapParameters( cmd.Parameters, obj as KreditAnnuitaet );

			Dal.ExecuteNonQuery( cmd );
		}

		/// <summary>
		/// Delegates to the base removal, which unlinks Kodex and Vki and deletes the [Kredit] row.
		/// </summary>
		public override void Remove(DomainObject obj)
		{
			base.Remove( obj );
		}
	
		/// <summary>
		/// Private, so it is only reached from this class. The base call maps the shared columns
		/// and links Kodex and Vki before the annuity columns are read.
		/// </summary>
		private void MapRow( DataRow row, KreditAnnuitaet k)
		{
			base.MapRow( row, k );
			k.Id = (Guid)row["Id"];
			k.RueckzahlungPeriode = BriraFen.Wohnbau.Bll.Periode.GetPeriode( (int)row["RueckzahlungPeriode"] );
			k.VerzinsungPeriode = BriraFen.Wohnbau.Bll.Periode.GetPeriode( (int)row["VerzinsungPeriode"] );
			k.Zahlungsweise = Kredit.ZahlungsweiseTyp.GetZahlungsweiseTyp( (int)row["Zahlungsweise"] );
			k.Zinsmarge = (decimal)row["Zinsmarge"];
			k.ZinsRundung = Kredit.Rundung.GetRundung( (int)row["Rundung"] );
			k.Genauigkeit = Kredit.Rundung.Genauigkeit.GetById((int)row["Genauigkeit"]); 
			k.Rate = (decimal)row["Rueckzahlung"];
			k.Waehrung = (string)row["Waehrung"];  
			k.Kurs = (decimal)row["Kurs"];
			k.Rate = (decimal)row["Rueckzahlung"];
			k.LaufzeitFix = (int)row["LaufzeitFix"];
			k.ZinssatzFix = (decimal)row["ZinssatzFix"];
			k.RueckzahlungFix = (decimal)row["RueckzahlungFix"];  
			// The stored value goes through ToString and new Guid, then is resolved with
			// Spesenberechnung.GetById.
			k.Current = KreditAnnuitaet.Spesenberechnung.GetById( new Guid( row["Spesenberechnung"].ToString() ) );
		}

		#endregion

		#region - sql -

		/// <summary>
		/// Gives "INSERT INTO [dbo].[Kredit] (...) VALUES (...) INSERT INTO [dbo].[KreditAnnuitaet]
		/// (...) VALUES (...)": two statements separated by a space, base row first.
		/// </summary>
		protected override string Stmt_Insert 
		{ 
			get 
			{ 
				return String.Format( "{0} {1}", base.Stmt_Insert, @"INSERT INTO [dbo].[KreditAnnuitaet]( [Id], [VerzinsungPeriode], [RueckzahlungPeriode], [Zahlungsweise], [Rueckzahlung], [Zinsmarge], [Rundung], [Genauigkeit], [Waehrung], [Kurs], [LaufzeitFix], [ZinssatzFix], [RueckzahlungFix], [Spesenberechnung]) VALUES ( @Id, @VerzinsungPeriode, @RueckzahlungPeriode, @Zahlungsweise,  @Rueckzahlung, @Zinsmarge, @Rundung, @Genauigkeit, @Waehrung, @Kurs, @LaufzeitFix, @ZinssatzFix, @RueckzahlungFix, @Spesenberechnung)" );  
			} 
		}

		protected string Stmt_FindById
		{
			get
			{
				return String.Format( @"SELECT a.[VerzinsungPeriode], a.[RueckzahlungPeriode], a.[Zahlungsweise], a.Rueckzahlung, a.[Zinsmarge], a.[Rundung], a.[Genauigkeit], a.[Waehrung], a.[Kurs], a.[LaufzeitFix], a.[ZinssatzFix], a.[RueckzahlungFix], a.[Spesenberechnung], {0}, [dbo].[KreditAnnuitaet] a WHERE k.[Id] = @Id AND k.[Id] = a.[Id]", FieldList ); 
			}
		}

		protected override string Stmt_Update 
		{ 
			get 
			{ 
				return String.Format( "{0} {1}", base.Stmt_Update, @"UPDATE [dbo].[KreditAnnuitaet] SET [VerzinsungPeriode]= @VerzinsungPeriode, [RueckzahlungPeriode]=@RueckzahlungPeriode, [Zahlungsweise] = @Zahlungsweise, [Rueckzahlung] = @Rueckzahlung, [Zinsmarge] = @Zinsmarge, [Rundung] = @Rundung, [Genauigkeit] = @Genauigkeit, [Waehrung] = @Waehrung, [Kurs] = @Kurs, [LaufzeitFix] = @LaufzeitFix, [ZinssatzFix] = @ZinssatzFix, [RueckzahlungFix] = @RueckzahlungFix, [Spesenberechnung] = @Spesenberechnung WHERE [Id] = @Id" ); 
			}
		}

		protected override string Stmt_Select 
		{ 
			get 
			{ 
				return String.Format( "SELECT a.[VerzinsungPeriode], a.[RueckzahlungPeriode], a.[Zahlungsweise], a.Rueckzahlung, a.[Zinsmarge], a.[Rundung], a.[Genauigkeit], a.[Waehrung], a.[Kurs], a.[LaufzeitFix], a.[ZinssatzFix], a.[RueckzahlungFix], a.[Spesenberechnung],  {0}, [dbo].[KreditAnnuitaet] a WHERE k.[Id] = a.[Id] AND k.[IdBeratung] = @IdBeratung ORDER BY k.[Ordinal]", FieldList ); 
			}
		}

		#endregion
	}

	#endregion

	#region -- KreditAssistentMapper ---

	/// <summary>
	/// Mapper for KreditAssistent rows in [dbo].[KreditAssistent], linked to a Mandant instead of a
	/// Beratung.
	/// </summary>
	public class KreditAssistentMapper : DomainObjectMapper
	{
		#region - constructor -

		public KreditAssistentMapper()
		{
			AddParameter( new SqlParameter( "@Id", SqlDbType.UniqueIdentifier ) );
			AddParameter( new SqlParameter( "@IdMandant", SqlDbType.UniqueIdentifier ) );
			AddParameter( new SqlParameter( "@Bezeichnung", SqlDbType.VarChar, 35  ) );
			AddParameter( new SqlParameter( "@Monate", SqlDbType.Int  ) );
			AddParameter( new SqlParameter( "@Zinssatz", SqlDbType.Decimal, 0, ParameterDirection.Input, false, 6, 3, "Zinssatz", DataRowVersion.Default, null ) );
			AddParameter( new SqlParameter( "@Zinstage", SqlDbType.Int  ) );
			AddParameter( new SqlParameter( "@SpesenAbschlussGB", SqlDbType.Int ) );
			AddParameter( new SqlParameter( "@Info", SqlDbType.Text  ) );
			AddParameter( new SqlParameter( "@Ordinal", SqlDbType.Int  ) );
			AddParameter( new SqlParameter( "@ZinsBezeichnung", SqlDbType.VarChar, 35  ) );
		}

		#endregion

		#region - anything -
	
		/// <summary>
		/// Binds the KreditAssistent columns by name, with the flag stored as 1 or 0.
		/// </summary>
		public void MapParameters( SqlParameterCollection coll, KreditAssistent k)
		{
			coll.AddWithValue( "@Id", k.Id );
			// k.Mandant must be set; a missing Mandant throws before any SQL runs.
			coll.AddWithValue( "@IdMandant", k.Mandant.Id );
			coll.AddWithValue( "@Bezeichnung", k.Bezeichnung );
			coll.AddWithValue( "@SpesenAbschlussGB", k.SpesenAbschlussGB ? 1:0 );
			coll.AddWithValue( "@Monate", k.Monate );
			coll.AddWithValue( "@Zinssatz", k.Zinssatz );
			coll.AddWithValue( "@Info", k.Info );
			coll.AddWithValue( "@Zinstage", k.ZinstageTyp.Tag );
			coll.AddWithValue( "@Ordinal", k.Ordinal );
			coll.AddWithValue( "@ZinsBezeichnung", k.ZinsBezeichnung );
		}

		/// <summary>
		/// Reads the columns into k and opens the Mandant through ObjectFactory. Only a stored
		/// SpesenAbschlussGB of 1 reads as true, and the direct casts need non-NULL columns.
		/// </summary>
		public void MapRow( DataRow row, KreditAssistent k)
		{
			k.Id = (Guid)row["Id"];
			k.Mandant = ObjectFactory.OpenObject( typeof(Mandant), new Key( new Guid( row["IdMandant"].ToString())) ) as Mandant;
			k.Bezeichnung = row["Bezeichnung"].ToString();
			k.SpesenAbschlussGB = ( (int)row["SpesenAbschlussGB"] == 1 ? true : false );
			k.Monate = (int)row["Monate"];
			k.Zinssatz = (decimal)row["Zinssatz"];
			k.ZinstageTyp = Kredit.ZinstageTyp.GetZinstageTyp( (int)row["Zinstage"] );
			k.Info = (string)row["Info"];
			k.Ordinal = (int)row["Ordinal"];
			k.ZinsBezeichnung = (string)row["ZinsBezeichnung"];
		}

		/// <summary>
		/// Like KreditMapper.FindById, this facade does no lookup by key itself.
		/// </summary>
		public override DomainObject FindById(Key key)
		{
			throw new System.NotImplementedException("KreditAssistentmapper dient nur als Fassade und hat keine eigentliche Funktionalität!");
		}

		/// <summary>
		/// Passes the object to the mapper registered for its exact runtime type.
		/// </summary>
		public override void Insert( DomainObject obj )
		{
			GetCurrent(obj.GetType()).Insert( obj );
		
		}

		public override void Update( DomainObject obj )
		{
			GetCurrent(obj.GetType()).Update( obj );
		}

		/// <summary>
		/// Deletes the [KreditAssistent] row by Id directly; unlike KreditMapper.Remove, it unlinks
		/// nothing first.
		/// </summary>
		public override void Remove(DomainObject obj)
		{
			SqlCommand cmd = null;

			// Löschen des Kredites
			cmd= new SqlCommand( RemoveStatement );

			cmd.Parameters.Add(GetParameter( "@Id", obj.Id ));

			Dal.ExecuteNonQuery( cmd );
		}

		#endregion

		#region - private -
	
		/// <summary>
		/// Registry lookup by exact type, with no check on the result.
		/// </summary>
		DomainObjectMapper GetCurrent( Type type )
		{
			DomainObjectMapper current = null;

			current = ObjectFactory.MapperRegistry[type];

			return current;
		}

		#endregion

		#region - sql -

		protected string RemoveStatement { get { return "DELETE FROM [dbo].[KreditAssistent] WHERE [Id]=@Id"; }}
		protected virtual string Stmt_Select { get { return String.Empty; } }

		/// <summary>
		/// Like the Kredit FieldList, it ends with the FROM clause and alias k, so any query can
		/// add joins after it.
		/// </summary>
		protected string FieldList { get { return "k.[Id], k.[IdMandant], k.[Bezeichnung], k.[SpesenAbschlussGB], k.[Zinssatz], k.[Zinstage], k.[Monate], k.[Info], k.[Ordinal], k.[ZinsBezeichnung] FROM [dbo].[KreditAssistent] k"; } }
		protected virtual string Stmt_Insert { get { return "INSERT INTO [dbo].[KreditAssistent] ( [Id], [IdMandant], [Bezeichnung], [SpesenAbschlussGB], [Zinssatz],[Zinstage], [Monate], [Info], [Ordinal], [ZinsBezeichnung] ) VALUES ( @Id, @IdMandant, @Bezeichnung, @SpesenAbschlussGB, @Zinssatz, @Zinstage, @Monate, @Info, @Ordinal, @ZinsBezeichnung)"; } }
		protected virtual string Stmt_Update { get { return "UPDATE [dbo].[KreditAssistent] SET  [IdMandant] = @IdMandant, [Bezeichnung] = @Bezeichnung, [SpesenAbschlussGB]= @SpesenAbschlussGB, [Monate]=@Monate, [Zinssatz]=@Zinssatz, [Zinstage]=@Zinstage,  [Info] = @Info, [Ordinal] = @Ordinal, [ZinsBezeichnung]=@ZinsBezeichnung WHERE [Id] = @Id "; } }
		protected virtual string Stmt_Remove { get { return @"DELETE FROM [dbo].[KreditAssistent] WHERE [Id] = @Id"; } }
	
		#endregion
	}

	#endregion

}
