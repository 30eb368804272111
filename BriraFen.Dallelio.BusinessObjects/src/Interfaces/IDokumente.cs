using System;

namespace BriraFen.Dallelio.BusinessObjects.Interfaces
{
	/// <summary>
	/// Summary description for IDokumente.
	/// </summary>
	public interface IDokumente
	{
		BriraFen.Dallelio.BusinessObjects.Dokumentenmanager Dokumentenmanager{get;}
		bool IsNew{get;}
		System.Guid IdContext{get;}
		void SaveObject();
	}
}
