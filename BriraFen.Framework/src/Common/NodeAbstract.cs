using System;
using System.Collections;
using System.Reflection;

namespace BriraFen.Framework.Common {
	/// <summary>
	/// Abstract tree node with reflective calls on the whole subtree.
	/// </summary>
	public abstract class NodeAbstract {
		#region Fields
		private NodeAbstract parent = null;
		private string text = string.Empty;
		private ArrayList childs = null;
		#endregion
		#region Constructor
		/// <summary>
		/// Constructor
		/// </summary>
		public NodeAbstract(string text) {
			this.text = text;
			childs = new ArrayList();
		}
		#endregion
		#region public void Send(string methodName, object[] list)
		/// <summary>
		/// Calls the named method on this node
		/// </summary>
		public void Send(string methodName, object[] list) {
			Type type = null;
			type = GetType();
			type.InvokeMember(methodName, BindingFlags.InvokeMethod, null, this, list);
		}
		#endregion
		#region public void TreeEval(...)
		/// <summary>
		/// Reads the named property on this node and all child nodes
		/// </summary>
		public void TreeEval(string accessorName) {
			NodeAbstract child = null;
			NoIVarGet(accessorName);
			for(int i=0; i<Count; i++) {
				child = this[i];
				child.TreeEval(accessorName);
			}
		}

		/// <summary>
		/// Calls the named method on this node and all child nodes
		/// </summary>
		public void TreeEval(string methodName, object[] list) {
			NodeAbstract child = null;
			Send(methodName, list);
			for(int i=0; i<Count; i++) {
				child = this[i];
				child.TreeEval(methodName, list);
			}
		}
		#endregion
		#region Properties
		/// <summary>
		/// Child node at index i
		/// </summary>
		public NodeAbstract this[int i] {
			get { return (NodeAbstract) childs[i]; }
		}

		/// <summary>
		/// Property Parent
		/// </summary>
		public NodeAbstract Parent {
			get { return parent; }
		}

		/// <summary>
		/// Property Count
		/// </summary>
		public int Count {
			get { return childs.Count; }
		}

		/// <summary>
		/// Property Text
		/// </summary>
		public string Text {
			get { return text; }
		}

		/// <summary>
		/// Property Root
		/// </summary>
		public virtual NodeAbstract Root {
			get {
				NodeAbstract root = null;
				if(Parent != null) {
					root = Parent.Root;
				}
				else {
					root = this;
				}
				return root;
			}
		}
		#endregion
		#region public virtual void Add(NodeAbstract item)
		/// <summary>
		/// Method Add()
		/// </summary>
		public virtual void Add(NodeAbstract item) {
			item.parent = this;
			childs.Add(item);
		}
		#endregion
		#region public IEnumerator GetEnumerator()
		/// <summary>
		/// Method GetEnumerator()
		/// </summary>
		public IEnumerator GetEnumerator() {
			return childs.GetEnumerator();
		}
		#endregion
		#region public object NoIVarGet(string accessorName)
		/// <summary>
		/// Reads the named property of this node
		/// </summary>
		public object NoIVarGet(string accessorName) {
			Type type = null;
			object result = null;
			type = GetType();
			result = type.InvokeMember(accessorName, BindingFlags.GetProperty, null, this, null);
			return result;
		}
		#endregion
	}
}
