using System;
using System.Collections;
using System.Windows.Forms;
using BriraFen.Framework;

namespace BriraFen.Framework.UI.Controls
{
    /// <summary>
    /// Statt XTextBox
    /// </summary>
    public abstract class XTextBoxAbstract : System.Windows.Forms.TextBox
	{
        public event SpecialKeyEventHandler SpecialKeyPressed;
	
		#region Locals
		
		private Hashtable keys = new Hashtable();

		#endregion 

		#region Constructors
	
		#region XTextBoxAbstract()

		/// <summary>
		/// Constructor.
		/// </summary>
		public XTextBoxAbstract() : base()
        {
        }

        #endregion
	
		#endregion 



		#region Public Methods
	
		#region AddSpecialKey(Keys key)

		/// <summary>
		/// Schauen ob wir eine gewünschte Taste melden sollen.
		/// </summary>
		/// <param name="key"></param>
		public void AddSpecialKey(Keys key, string id)
		{
			if(!keys.Contains(key))
				keys.Add(key,id);
		}
	
		#endregion
	
		#endregion 

		#region Protected Methods
	
		#region ProcessCmdKey(ref Message msg, Keys key)

		/// <summary>
		/// Taste regestrieren die bearbeitet werden sollen.
		/// </summary>
		/// <param name="msg"></param>
		/// <param name="key"></param>
		/// <returns></returns>
		protected override bool ProcessCmdKey(ref Message msg, Keys key)
		{
			bool returnVal = false;

			returnVal = base.ProcessCmdKey (ref msg, key);

			if(this.keys.Contains(key) && SpecialKeyPressed!=null)
			{
				SpecialKeyEventArgs e= new SpecialKeyEventArgs();
				e.Key = key;
				e.ID = (string)this.keys[key];
				this.SpecialKeyPressed(this, e);
			}
			return returnVal;
		}
		#endregion
	
		#endregion 
	}
}
