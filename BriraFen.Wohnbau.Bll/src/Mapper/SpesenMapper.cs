/*
 * Facade for expense records: it holds no SQL of its own and forwards Insert, Update and Remove to
 * the mapper registered in ObjectFactory.MapperRegistry for the object's runtime type. It builds a
 * Kredit's expense collection by asking the absolute and the percentage mappers in turn.
 */
namespace BriraFen.Wohnbau.Bll.Mapper
{
	using System;
	using System.Data.SqlClient;
	using System.Collections;
	using BriraFen.Wohnbau.Core.Bll;
	using BriraFen.Wohnbau.Bll.Collections;

	public class SpesenMapper : DomainObjectMapper
	{
		public SpesenMapper()
		{
		}

		public override DomainObject FindById(Key key)
		{
			// FindById always throws, so loading by key has to go through the mapper of the
			// concrete expense type.
			throw new NotImplementedException("Spesenmapper dient nur als Fassade und hat keine eigentliche Funktionalität!");
		}


		public override void Insert(DomainObject obj)
		{
			// obj.GetType() is the runtime type, so for example a SpesenAbsolut object goes to the
			// mapper registered under typeof(SpesenAbsolut).
			this.GetCurrent(obj.GetType()).Insert(obj);
		}
		public override void Update(DomainObject obj)
		{
			this.GetCurrent(obj.GetType()).Update(obj);
			
		}
		public override void Remove(DomainObject obj)
		{
			this.GetCurrent(obj.GetType()).Remove(obj);
			
		}
		
		public SpesenCollection GetSpesenAbschluss(Kredit k)
		{
			return this.GetSpesenByTyp(k, Spesen.SpesenTyp.GetSpesenTyp(Spesen.SpesenTyp.ID_Abschlussspesen));
		}
		public SpesenCollection GetSpesenEroeffnung(Kredit k)
		{
			return this.GetSpesenByTyp(k, Spesen.SpesenTyp.GetSpesenTyp(Spesen.SpesenTyp.ID_EinmaligeSpesen));
		}

		private SpesenCollection GetSpesenByTyp(Kredit k, Spesen.SpesenTyp typ)
		{
			SpesenAbsolutMapper	mapperAbsolut	= null;
			SpesenProzentMapper mapperProzent	= null;
			ArrayList spesenList				= null;
			SpesenCollection spesenCollection	= null;

			mapperAbsolut	= this.ObjectFactory.MapperRegistry[typeof(SpesenAbsolut)] as SpesenAbsolutMapper;
			mapperProzent	= this.ObjectFactory.MapperRegistry[typeof(SpesenProzent)] as SpesenProzentMapper;

			spesenList = new ArrayList();
			// Both mappers append into the same list, absolute entries first and percentage
			// entries after them.
			mapperAbsolut.GetSpesenByTyp( typ, k, spesenList);
			mapperProzent.GetSpesenByTyp( typ, k, spesenList);

			spesenCollection = new SpesenCollection(k);
			spesenCollection.ObjectFactory = this.ObjectFactory;
			spesenCollection.AddRange(spesenList);
			// The collection keeps the Kredit it was built for and the requested expense type.
			spesenCollection.Typ = typ;

			return spesenCollection;			
		}

		private DomainObjectMapper GetCurrent(Type type)
		{
			DomainObjectMapper mapper = null;
			
			mapper = this.ObjectFactory.MapperRegistry[type];
			
			return mapper;

		}

	}
}
