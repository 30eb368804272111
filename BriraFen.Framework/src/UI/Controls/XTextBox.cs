/*
 * A TextBox that limits typed input to Length characters and paints its background with
 * RequiredColor while Required is set. It raises PropertyChangedEvent after each assignment to
 * Mask, RequiredMessage, Length, Required or RequiredColor. The constructor records the starting
 * BackColor so that clearing Required can restore it. It also creates an ErrorProvider that the
 * box owns and disposes. ViewerValidator reads Required, Enabled, ReadOnly and RequiredMessage to
 * decide whether an empty box blocks validation.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BriraFen.Framework;

namespace BriraFen.Framework.UI.Controls
{
	/// <summary>
	/// Substitute for standard TextBox and default TextBoxAbstract
	/// </summary>
	public class XTextBox : XTextBoxAbstract
	{
		#region Locals
		
		public event PropertyChangedEventHandler PropertyChangedEvent;	
		/// <summary>
		/// Captured once in the constructor, so a BackColor set later by other code is replaced by
		/// this value whenever Required is set to false.
		/// </summary>
		private Color originalColor;
		private string mask = string.Empty;
		/// <summary>
		/// The constructor replaces this zero with 20 through the Length property, so OnKeyPress
		/// limits input from the start.
		/// </summary>
		private int length = 0;
		private Color requiredColor = Color.Yellow;
		private bool required = false;
		private string requiredMessage="Bitte tragen Sie einen Wert ein";
		private ErrorProvider errorProvider=null;
		#endregion 

		#region Constructors

		#region XTextBox()
		/// <summary>
		/// Constructor.
		/// </summary>
		public XTextBox() : base()
		{
			//this holds the original color so we can 
			//change it back to normal when required = false
			originalColor = this.BackColor;
			// default TextBox length 
			Length = 20;    
			// by default, the TextBox is NOT required
			required = false;            
			mask = string.Empty;
			errorProvider = new ErrorProvider();
			errorProvider.BlinkStyle = ErrorBlinkStyle.NeverBlink;
		}
		#endregion
	
		#endregion 

		#region Properties

		#region Mask
		[
		Browsable(true),
		Description("Bitte Fieldspec der Textbox eintragen"),
		DefaultValue(""),
		Category("Display"),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)
		]
		public string Mask
		{
			get  { return mask; }
			set { mask = value; onPropertyChangedEvent(new PropertyChangedEventArgs("Mask"));}            
		}
		#endregion 

		#region RequiredMessage
		[
		Browsable(true),
		Description("Message, die erscheint, wenn das Control nicht ausgefüllt wird"),
		DefaultValue("Bitte tragen Sie einen Wert ein!"),
		Category("Display"),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)
		]
		public string RequiredMessage
		{
			get{return requiredMessage;}
			set{requiredMessage = value; onPropertyChangedEvent(new PropertyChangedEventArgs("RequiredMessage"));}
		}
		#endregion 

		#region ErrorProvider
		public ErrorProvider ErrorProvider
		{
			get { return errorProvider; }
		}
		#endregion 

		#region Length
		[
		Browsable(true),
		Description("Bitte Länge der Textbox eintragen"),
		DefaultValue(20),
		Category("Display"),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)
		]
		public int Length
		{
			get  { return length; }
			set  { length = value; onPropertyChangedEvent(new PropertyChangedEventArgs("Length"));}
		}
		#endregion 

		#region Required
		/// <summary>
		/// Gets and sets the required flag
		/// </summary>
		[
		Browsable(true),
		Description("Required Flag"),
		DefaultValue(false),
		Category("Display"),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)
		]
		public bool Required
		{
			get  { return required; }

			// The background changes before the field is stored and the event fires, so a listener
			// already sees the new color; setting false restores the constructor-time color even
			// if Required was already false.
			set  
			{ 
				if (value==true)
				{
					this.BackColor = requiredColor;
				}
				else
				{
					this.BackColor = originalColor;
				}
				required = value; 
				onPropertyChangedEvent(new PropertyChangedEventArgs("Required"));
			}
		}
		#endregion 
		#region RequiredColor
		/// <summary>
		/// Gets and sets the required color
		/// </summary>
		[
		Browsable(true),
		Description("Hintergrundfarbe"),
		Category("Display"),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)
		]
		public Color RequiredColor
		{
			get  { return requiredColor; }
			// While Required is false the new color is only stored, and it first shows on the next
			// Required = true.
			set  
			{ 
				requiredColor = value; 
				if (required==true)
				{
					this.BackColor = requiredColor;
				}
				onPropertyChangedEvent(new PropertyChangedEventArgs("RequiredColor"));
			}
		}
		#endregion 

		#endregion

		#region Event Propergation
		/// <summary>
		/// Listeners run synchronously on the caller's thread and receive this box as sender.
		/// </summary>
		private void onPropertyChangedEvent(PropertyChangedEventArgs e)
		{
			// dispatch the event to all listeners, if there
			// are any, by invoking the delegate
			if (PropertyChangedEvent != null)
			{ 
				PropertyChangedEvent (this, e);		
			}
		}
		#endregion Event Propergation

		#region Other Overridden Events


		#region OnKeyPress Handle

		/// <summary>
		/// OnKeyPress Handle
		/// </summary>
		/// <param name="e">Event args</param>
		protected override void OnKeyPress(System.Windows.Forms.KeyPressEventArgs e)
		{
			// A key passes when the text is shorter than Length or a selection exists that the key
			// will replace; with Length 20 and 20 characters, a letter is swallowed, while
			// Backspace, a control character, still reaches the base and edits the text.
			if ( this.Text.Length < this.Length || this.SelectionLength > 0)
			{
				e.Handled = false;
				base.OnKeyPress(e);
			}
			else
			{
				// A swallowed key skips base.OnKeyPress, so KeyPress subscribers never see it.
				if (char.IsControl(e.KeyChar) == false)
				{
					// don't receive this keypress
					e.Handled = true;
				}
				else
				{
					e.Handled = false;
					base.OnKeyPress(e);
				}
			}
		}
		#endregion 



		#endregion Other Overridden Events

		/// <summary>
		/// The owned ErrorProvider is disposed only on an explicit dispose, not from a finalizer,
		/// before the base releases the TextBox.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && errorProvider != null)
			{
				errorProvider.Dispose();
			}
			base.Dispose(disposing);
		}
    }
}
