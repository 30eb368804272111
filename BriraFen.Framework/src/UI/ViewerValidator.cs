/*
 * Checks the required XTextBox fields that sit directly inside a container control and reports the
 * first empty one. GetErrorList scans only the immediate children of context, not nested
 * containers, and matches the exact type XTextBox, so subclasses are skipped. OnValidate returns
 * true for an empty list; otherwise it shows the first message, focuses context and then that box,
 * and returns false.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using BriraFen.Framework.Utility;
using BriraFen.Framework.UI.Controls;

namespace BriraFen.Framework.UI
{
	/// <summary>
	/// Zusammenfassung für ViewerValidator.
	/// </summary>
	public class ViewerValidator
	{
		static ViewerValidator()
		{
		}

		#region OnValidate(Control context)

		public static bool OnValidate(Control context)
		{
			ArrayList errorList=ViewerValidator.GetErrorList(context);
			ListItem error = null;
			Control control=null;
			bool returnValue=false;

			try
			{
				if(errorList.Count == 0) // no problems
				{
					returnValue=true;
				}
				else // show ErrorMessage and refocus/fire to textbox.
				{
					error = (ListItem)errorList[0];

					MessageBox.Show(context,error.TextValue,"Hinweis",MessageBoxButtons.OK,MessageBoxIcon.Information);
				
					context.Focus ();

					control = (Control)error.Value;

					control.Focus();
				}
				return returnValue;
			}
			catch(Exception e)
			{
				throw e;
			}
		}
	
		#endregion

		#region GetErrorList(Control context)

		public static ArrayList GetErrorList(Control context) 
		{
			ArrayList errorList=new ArrayList();
			XTextBox textBox=null;

			try
			{
				foreach(Control control in context.Controls) 
				{
					if(control.GetType() == typeof(XTextBox))
					{
						textBox = (XTextBox) control;
						// A box fails only if it is required, enabled, not read-only and blank
						// after trimming, so "   " fails but a disabled box never does.
						if (textBox.Required && textBox.Enabled && !textBox.ReadOnly && textBox.Text.Trim().Length == 0)
						{
							errorList.Add(new ListItem(textBox.RequiredMessage,textBox));	
						}
					}
				}
				return errorList;
			}
			catch(Exception e)
			{
				throw e;
			}
		}

		#endregion 
	}
}
