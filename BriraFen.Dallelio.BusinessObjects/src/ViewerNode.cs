/*
 * Abstract tree node that adds a viewer name and observer support to NodeAbstract. The observer
 * calls are forwarded to a private Observable created in the constructor, so subclasses get
 * notification without implementing it.
 */
using System;
using BriraFen.Framework.Common;
using BriraFen.Framework.Interfaces;
using BriraFen.Framework.Java;

namespace BriraFen.Dallelio.BusinessObjects
{
  /// <summary>
  /// Summary description for ViewerNode.
  /// </summary>
  public abstract class ViewerNode : NodeAbstract, IViewerClient, IObservable
  {
    private string viewerName = string.Empty;

    private Observable observable = null;

    public ViewerNode(string text, string viewerName)
      : base(text)
    {
      this.viewerName = viewerName;
      observable = new Observable();
    }

    #region  IObservable

    public void AddObserver(IObserver observer)
    {
      observable.AddObserver(observer);
    }


    public void DeleteObserver(IObserver observer)
    {
      observable.DeleteObserver(observer);
    }


    public void NotifyObservers(ObserverUpdateEventArgs e)
    {
      observable.NotifyObservers(e);
    }
    #endregion

    #region public properties

    public ViewerNode this[int i]
    {
      // Casts the base class's child, so a child that is not a ViewerNode throws
      // InvalidCastException.
      get { return (ViewerNode)base[i]; }
    }

    /// <summary>
    /// wird in Viewerlist angezeigt
    /// </summary>
    public string Description
    {
      // Returns the text passed to the constructor and stored by the base node.
      get { return base.Text; }
    }

    /// <summary>
    /// muss mit ClassName von Viewer uebereinstimmen sonst Exception
    /// </summary>
    public string ViewerName
    {
      get { return viewerName; }
    }

    #endregion


  } //class
} //namespace
