/*
 * Holds ColumnControl items in an untyped ArrayList in insertion order; the indexer casts each
 * item back to ColumnControl.
 */
using System.Collections.Generic;

namespace BriraFen.Wohnbau.Client.Helpers
{
  public class ColumnControlCollection : System.Collections.IEnumerable
  {
    
    private System.Collections.ArrayList list = new System.Collections.ArrayList();

    public ColumnControlCollection()
    {
    }

    /// <summary>
    /// Index may range from 0 to Count, where Count appends; ArrayList throws outside that range.
    /// </summary>
    public void Insert(int index, ColumnControl ctrl)
    {
      this.list.Insert(index, ctrl);
    }

    public void Add(ColumnControl ctrl)
    {
      this.list.Add(ctrl);
    }

    public void Remove(ColumnControl ctrl)
    {
      // Removes only the first equal item, and does nothing if none matches.
      this.list.Remove(ctrl);
    }

    public int Count
    {
      get
      {
        return this.list.Count;
      }
    }  

    public ColumnControl this[int index]
    {
      get
      {
        return (ColumnControl)this.list[index];
      }
    }

    public System.Collections.IEnumerator GetEnumerator()
    {
      return this.list.GetEnumerator();
    }
  }
}
