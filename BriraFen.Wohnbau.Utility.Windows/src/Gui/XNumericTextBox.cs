/*
 * Text box for currency-formatted numbers that rebuilds its whole text after every edit instead of
 * letting the native control change it. Key messages are intercepted, and digits, minus, the
 * decimal separator, Backspace and Delete each go to a handler. The handler removes the selection
 * and strips the text to digits and one separator. It then parses a decimal, formats it again with
 * a private NumberFormatInfo whose currency symbol is blank, and puts the caret back after the
 * same count of digits. isNegative carries the sign between edits. The text before each reformat
 * is kept for one-step undo, and the context menu routes cut, copy and paste through the same
 * paths.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using System.Runtime.CompilerServices;


namespace BriraFen.Wohnbau.Utility.Windows.Gui
{
	[System.ComponentModel.ToolboxItem(true)]
	public class XNumericTextBox:System.Windows.Forms.TextBox
	{
		public enum XNumericTextBoxClipModes
		{
			IncludeFormatting = 0,
			ExcludeFormatting = 1
		}
		
		/// <summary>
		/// Default and upper bound for NumberDigits, the count of digits allowed before the decimal
		/// separator.
		/// </summary>
		private static int MaxNumberLength = 9;
		private NumberFormatInfo numberFormatInfoObject;
		private Color negativeColor;
		private Color positiveColor;
		private Color colorForeground;
		private int numberDigitsValue;
		/// <summary>
		/// Sign of the shown value, held apart from the text. getDecimalValue negates a positive
		/// parse while it is set, and SetControlColor chooses the colour from it.
		/// </summary>
		private bool isNegative;
		private XNumericTextBoxClipModes clipMode;
		private ContextMenu editMenu;
		private MenuItem miUndo;
		private MenuItem miCut;
		private MenuItem miCopy;
		private MenuItem miPaste;
		/// <summary>
		/// Text before the latest reformat, saved by applyFormattingAndSetCurrencyText. Undo
		/// restores it and CanUndo compares against it.
		/// </summary>
		private string undoBufferText;
		private string redoBufferText;

		[Browsable(false)]
		public event PropertyChangedEventHandler PropertyChanged;

		private void onPropertyChanged(PropertyChangedEventArgs args)
		{
			// Exceptions from subscribers are caught and dropped, so a failing handler cannot
			// interrupt a Text or ClipMode change.
			if(this.PropertyChanged != null){
				try {
					this.PropertyChanged(this,args);
				}
				catch(Exception){
					//hopefully nothing happens
				}
			}
		}

		public XNumericTextBox()
		{
			isNegative = false;
			numberDigitsValue = MaxNumberLength;
			negativeColor = Color.Red;
			positiveColor = Color.Black;
			colorForeground = Color.Black;
			// The format has to exist before the Text assignment below, because InsertString
			// formats with it.
			NumberFormatInfoObject = NumberFormatInfo.CurrentInfo;
			TextAlign = HorizontalAlignment.Right;
			InitializeComponent();
			
			initializeContextMenu();
			
			clipMode = XNumericTextBoxClipModes.IncludeFormatting;
			// This assignment runs through the overridden Text and the insert path, so the box
			// starts with a formatted zero, e.g. 0,00 with a comma separator and two decimal
			// digits.
			Text = "0";
		}
				
		protected override void OnEnter(EventArgs e)
		{
			base.OnEnter (e);
			this.SelectAll();
		}

		private bool allowNegativeNumbers = true;
		[DefaultValue(true)]
		[Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Category("Display")]
		[Description("Dürfen negative Zahlen eingetragen werden oder nicht.")]
		public bool AllowNegativNumbers
		{
			get { return allowNegativeNumbers;}
			set { allowNegativeNumbers = value;}
		}

		[Category("Display")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		[Description("The NumberFormaInfo object that will be used for formatting the currency string.")]
		public NumberFormatInfo NumberFormatInfoObject
		{
			get{return numberFormatInfoObject;}
			set
			{
				// The setter always builds a fresh object and copies only the currency fields,
				// with null falling back to the current culture. Later changes through this
				// control never reach the caller's object, and NegativeSign keeps the default of a
				// new NumberFormatInfo.
				numberFormatInfoObject = new NumberFormatInfo();
				NumberFormatInfo numberFormatInfoObjectTemp = new NumberFormatInfo();
				if(value != null)
				{
					numberFormatInfoObjectTemp = value;
				}
				else
				{
					numberFormatInfoObjectTemp = NumberFormatInfo.CurrentInfo;
				}

				numberFormatInfoObject.CurrencyDecimalDigits = numberFormatInfoObjectTemp.CurrencyDecimalDigits;
				numberFormatInfoObject.CurrencyDecimalSeparator = numberFormatInfoObjectTemp.CurrencyDecimalSeparator;
				numberFormatInfoObject.CurrencyGroupSeparator = numberFormatInfoObjectTemp.CurrencyGroupSeparator;
				numberFormatInfoObject.CurrencyGroupSizes = numberFormatInfoObjectTemp.CurrencyGroupSizes;
				numberFormatInfoObject.CurrencyNegativePattern = numberFormatInfoObjectTemp.CurrencyNegativePattern;
				numberFormatInfoObject.CurrencyPositivePattern = numberFormatInfoObjectTemp.CurrencyPositivePattern;
				numberFormatInfoObject.CurrencySymbol = ""; // empty string. no currency symbol here anymore
			}
		}

		[Browsable(true)]
		public int CurrencyDecimalDigits
		{
			get{return NumberFormatInfoObject.CurrencyDecimalDigits;}
			set
			{
				// The snapshot lets the text, still written with the old digit count, be parsed
				// before it is reformatted with the new count.
				NumberFormatInfo previousFormat = this.getCopyOfCurrentNumberFormatInfo();
				NumberFormatInfoObject.CurrencyDecimalDigits =value;
				this.currencyFormatChanged(previousFormat);
			}
		}
		public string NegativeSign
		{
			get{return NumberFormatInfoObject.NegativeSign;}
		}
		
		public string CurrencyDecimalSeparator
		{
			get{return NumberFormatInfoObject.CurrencyDecimalSeparator;}
			// The separator and group setters change the format but do not reformat the current
			// text.
			set{NumberFormatInfoObject.CurrencyDecimalSeparator=value;}
		}
		
		public string CurrencyGroupSeparator
		{
			get{return NumberFormatInfoObject.CurrencyGroupSeparator;}
			set{NumberFormatInfoObject.CurrencyGroupSeparator=value;}
		}

		public int[] CurrencyGroupSizes
		{
			get{return NumberFormatInfoObject.CurrencyGroupSizes;}
			set{NumberFormatInfoObject.CurrencyGroupSizes=value;}
		}

		public int CurrencyNegativePattern
		{
			get{return NumberFormatInfoObject.CurrencyNegativePattern;}
		}

		public int CurrencyPositivePattern
		{
			get{return NumberFormatInfoObject.CurrencyPositivePattern;}
		}

		[Localizable(true), Category("Display"),
	 	Browsable(true),
	 	DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public int NumberDigits
		{
		    get{return numberDigitsValue;}
			// Values above MaxNumberLength are ignored and the previous count stays.
			set{if(value <= MaxNumberLength)
				{
					numberDigitsValue = value;
				}
			}
		}

		private NumberFormatInfo getCopyOfCurrentNumberFormatInfo()
		{
			NumberFormatInfo previousFormat = new NumberFormatInfo();
			previousFormat.CurrencyDecimalDigits = NumberFormatInfoObject.CurrencyDecimalDigits;
			previousFormat.CurrencyDecimalSeparator = NumberFormatInfoObject.CurrencyDecimalSeparator;
			previousFormat.CurrencyGroupSeparator = NumberFormatInfoObject.CurrencyGroupSeparator;
			previousFormat.CurrencyGroupSizes = NumberFormatInfoObject.CurrencyGroupSizes;
			previousFormat.CurrencyNegativePattern = NumberFormatInfoObject.CurrencyNegativePattern;
			previousFormat.CurrencyPositivePattern = NumberFormatInfoObject.CurrencyPositivePattern;
			previousFormat.CurrencySymbol = "";
			return previousFormat;
		}

	 	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Category("Display")]	 	
	 	[Browsable(true)]		
		public Color NegativeColor
	 	{
	 	    get {return this.negativeColor;}
			set {this.negativeColor = value;
				this.SetControlColor();
			}
	 	}	


		[Category("Display")]
	 	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	 	[Browsable(true)]	
		public Color PositiveColor
	 	{
	 	    get {return this.positiveColor;}
            set {this.positiveColor = value;
				this.SetControlColor();
			}
	 	}
	 		    
		[DefaultValue(XNumericTextBoxClipModes.IncludeFormatting)]
	 	[Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Category("Display")]
		public XNumericTextBoxClipModes ClipMode
		{
            get {return clipMode;}
		    set {clipMode = value;
				onPropertyChanged(new PropertyChangedEventArgs("ClipMode"));}
		}
  
	 	[Browsable(true)]
		public override string Text
	 	{
	 	    get {return base.Text;}
			set 
			{
				// Selecting everything and clearing the sign makes InsertString replace the whole
				// content with the new text.
				this.SelectionStart = 0;
				this.SelectionLength = this.Text.Length;
				this.isNegative = false;
				this.InsertString(value);
				onPropertyChanged(new PropertyChangedEventArgs("Text"));
			}
	 	}

	 	[Category("Display")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public string ClipText
	 	{
			get
			{
				// The result comes from RemoveFormatting, for example 1.234,50 gives 1234,50 with
				// a comma separator.
				return this.RemoveFormatting(this.Text);
			}
	 	}

		public bool CanUndo
		{
			get
			{
				if (this.undoBufferText == this.Text)
				{
					return false;
				}
				else
				{
					return true;
				}
			}
		}

		#region Initialize Contex
		private void initializeContextMenu()
		{
			this.editMenu = new ContextMenu();
			this.miUndo = new MenuItem("Rückgängig");
			this.miUndo.Click += new System.EventHandler(this.handleMenuUndoOnClick);
			this.miUndo.Shortcut  = Shortcut.CtrlZ;
			this.editMenu.MenuItems.Add(this.miUndo);
			this.editMenu.MenuItems.Add("-");
			this.miCut = new MenuItem("Ausschneiden");
			this.miCut.Click += new System.EventHandler(this.handleMenuCutOnClick);
			this.miCut.Shortcut  = Shortcut.CtrlX;
			this.editMenu.MenuItems.Add(this.miCut);
			this.miCopy = new MenuItem("Kopieren");
			this.miCopy.Click += new System.EventHandler(this.handleMenuCopyOnClick);
			this.miCopy.Shortcut  = Shortcut.CtrlC;
			this.editMenu.MenuItems.Add(this.miCopy);
			this.miPaste = new MenuItem("Einfügen");
			this.miPaste.Click += new System.EventHandler(this.handleMenuPasteOnClick);
			this.miPaste.Shortcut  = Shortcut.CtrlV;
			this.editMenu.MenuItems.Add(this.miPaste);
			
			this.ContextMenu = this.editMenu;
			this.ContextMenu.Popup += new System.EventHandler(this.handleContextMenuOnPopup);
		}

		/// <summary>
		/// Item states are worked out each time the menu opens. Undo follows CanUndo, Cut and Copy
		/// need a selection, and Paste needs a string on the clipboard.
		/// </summary>
		private void handleContextMenuOnPopup(object sender, System.EventArgs ea)
		{
			this.miUndo.Enabled = this.CanUndo;
			miCut.Enabled = miCopy.Enabled = (this.SelectionLength>0);
			IDataObject dataObject = (DataObject)Clipboard.GetDataObject();
			miPaste.Enabled = dataObject != null && dataObject.GetDataPresent(typeof(string));
		}

		private void handleMenuUndoOnClick(object sender, System.EventArgs ea)
		{
			// ClearUndo empties only the base TextBox's own undo buffer, not undoBufferText.
			this.Undo();
			this.ClearUndo();
		}

		private void handleMenuCutOnClick(object sender, System.EventArgs ea)
		{
			this.Cut();
		}

		private void handleMenuCopyOnClick(object sender, System.EventArgs ea)
		{
			this.Copy();
		}

		private void handleMenuPasteOnClick(object sender, System.EventArgs ea)
		{
			this.Paste();
		}
		#endregion

		public new void Copy()
		{
			// IncludeFormatting copies the selection as shown. ExcludeFormatting puts the
			// unformatted ClipText of the whole box on the clipboard.
			if (this.ClipMode == XNumericTextBoxClipModes.IncludeFormatting)
			{
				base.Copy();
			}
			else
			{
				string s = this.ClipText;
				Clipboard.SetDataObject(s);
			}
		}

		public new void Undo()
		{
			// Restoring goes through the Text setter, so the saved text is parsed and formatted
			// again, and the caret lands on the first digit.
			if (this.CanUndo)
			{
				this.redoBufferText = this.Text;
				this.Text = this.undoBufferText;
				this.SelectionStart = this.GetFirstDataPos();
			}
		}

		private bool containsSingleChar(string source, string searchFor)
		{
			bool found = false;
			for (int i = 0; i < source.Length; i ++)
				if (source[i].ToString() == searchFor)
				{
					found = true;
					break;
				}
			return found;
		}

		public new void Paste()
		{
			System.String text = System.String.Empty;
			IDataObject data  = Clipboard.GetDataObject();
			if (data != null && data.GetDataPresent(DataFormats.Text))
			{
				text = data.GetData(DataFormats.Text).ToString();
				// With negatives disallowed, every negative sign is removed from the pasted text.
				if(!this.allowNegativeNumbers && this.containsSingleChar(text,this.NumberFormatInfoObject.NegativeSign))
				{
					text = text.Replace(this.NumberFormatInfoObject.NegativeSign,String.Empty);
				}

				if (text != null)
				{
					// Pasted text replaces the selection on the same path as typed digits, so
					// non-digits are dropped and the digit limit applies.
					this.InsertString(text);
				}
			}
		}

		public new void Cut()
		{
			Copy();
			if (this.SelectionLength > 0)
			{
				HandleDeleteKey();
			}
		}

		protected override void OnClick(EventArgs args)
		{
			base.OnClick (args);
			// A click at either end of the text selects everything, so the next input replaces the
			// value.
			if ((SelectionStart == 0) || (SelectionStart == TextLength))
			{
				SelectionStart = 0;
				SelectionLength = TextLength;
			}
		}

		private void InitializeComponent()
		{
			this.Multiline = false;
		}

		public void SetControlColor()
		{
			if(this.isNegative)
			{
				this.ForeColor = this.NegativeColor;
			}
			else
			{
				this.ForeColor = this.PositiveColor;
			}
		}

		/// <summary>
		/// This is where the box text is written after an edit. The sign flag is set from the
		/// value, the old text is saved for undo, and the formatted value is written through
		/// base.Text so the overridden setter is skipped. The colour is then updated.
		/// </summary>
		private string applyFormattingAndSetCurrencyText(decimal rawValue)
		{
			if(rawValue < 0)
			{
				this.isNegative = true;
			}
			else{
				this.isNegative = false;
			}

			this.undoBufferText = this.Text;
			string val = this.ApplyFormatting(rawValue);
			base.Text = val;
			this.SetControlColor();
			return val;
		}

		private void currencyFormatChanged(NumberFormatInfo previousFormat)
		{
			try
			{
				// NumberStyles.Any with the old format reads the group and decimal separators as
				// they were. If parsing or formatting throws, the text stays as it is.
				decimal rawValue = decimal.Parse(Text,NumberStyles.Any,previousFormat);
				this.applyFormattingAndSetCurrencyText(rawValue);
			}
			catch(Exception)
			{
			}
		}

		public void SetEmptySelection(int selectionStart)
		{
			SelectionStart = selectionStart;
			SelectionLength = 0;
		}

		public int GetFirstDataPos()
		{
			string s = this.Text;
			if (s == null || s.Length == 0)
			{
				return(0);
			}
			int i;
			for (i=0; (i<s.Length) && !(Char.IsDigit(s[i])); i++);
			return(i);
		}

		/// <summary>
		/// At the decimal separator the position stays put, except when moving forward inside the
		/// decimal part. Otherwise it moves to the next digit, and a forward move in the decimal
		/// part goes one place further. For 12,50 from position 2, the result is 2 outside the
		/// decimal part and 4 for a forward move inside it.
		/// </summary>
		private int getNextDataPos(int startPosition, bool inDecimalPosition, bool back)
		{ 
			string s = this.Text;
			if (s == null || s.Length == 0)
			{
				return(0);
			}
			int i = Math.Max(startPosition, 0);
			int decimalSeparatorAt = s.IndexOf(NumberFormatInfoObject.CurrencyDecimalSeparator);
			if (startPosition == decimalSeparatorAt)
			{
				if (inDecimalPosition){
					if (back)
						return (startPosition);
				}
				else
					return(startPosition);
			}
			while (i < s.Length && !Char.IsDigit(s[i]))
				i++;
			
			if (inDecimalPosition && !back)
				i++;
				
			return(Math.Min(s.Length, i));			
		}

		/// <summary>
		/// Walks back from startPosition to the nearest digit, stopping at 0; positions at or past
		/// the end return the length. For 1.234,50 from position 1, the result is 0.
		/// </summary>
		public int GetPrevDataPos(int startPosition)
		{ 
			string s = this.Text;
			if (s == null || s.Length == 0)
			{
				return(0);
			}
			if (startPosition >= s.Length){
				return(s.Length);
			}
			int decimalSeparatorAt = s.IndexOf(NumberFormatInfoObject.CurrencyDecimalSeparator);
			int i;
			for (i = Math.Min(startPosition, s.Length-1);
				(i > 0) && !(Char.IsDigit(s[i]));
				i--);
				
			if (i == decimalSeparatorAt)
				i--;
				
			return(Math.Max(0, i));
		}
				
		/// <summary>
		/// Returns the text with the selection cut out and leaves the box unchanged. A selection
		/// that spans the separator puts one separator back, so 12,50 with 2,5 selected gives 1,0.
		/// A selection of the whole text gives an empty string.
		/// </summary>
		public string DeleteSelectedText()
		{
			string s = this.Text;
			int start = this.SelectionStart;
			int end = start + this.SelectionLength;
			if (end > start)
			{
				int p = s.IndexOf(this.CurrencyDecimalSeparator);
				if (end > p && p >= start)
				{
					if (start == 0 && s.Length == end)
						s = "";
					else
						s = s.Substring(0, start) + this.CurrencyDecimalSeparator +  s.Substring(end);
				}
				else
					s = s.Substring(0, start) + s.Substring(end);
			}
			return(s);
		}
		
		private int getFirstFillPos(int startPosition)
		{ 						
			int pos = Math.Max(this.GetFirstDataPos(), this.GetPrevDataPos(startPosition));
 			return(pos);
		}

		/// <summary>
		/// Returns how many more digits fit. In the decimal part that is CurrencyDecimalDigits;
		/// otherwise it is NumberDigits minus the digits before the separator, never below zero,
		/// and empty text allows NumberDigits. For example, 1.234.567,00 with 9 allowed and the
		/// caret before the comma leaves 2.
		/// </summary>
		protected int CanInsert(string formattedText)
		{ 
			int startPosition = this.SelectionStart;

			if (formattedText == null || formattedText.Length == 0)
			{
				return(this.NumberDigits);
			}

			int sep = formattedText.IndexOf(this.CurrencyDecimalSeparator);

			if (sep >= 0 && startPosition > sep)
				return(this.CurrencyDecimalDigits);
					
			if (sep < 0)											// if no decimal part, the whole string is the integer part
				sep = formattedText.Length;
		    		
			// Remove the decimal part and count again
			string reducedFormattedText = formattedText.Substring(0, sep);
			
			string clipText = this.RemoveFormatting(reducedFormattedText);    

			int ret = Math.Max(0, this.NumberDigits - clipText.Length);
			return(ret);
		}

		protected string ApplyFormatting(decimal rawValue)
		{
			// The C format rounds to CurrencyDecimalDigits. Trim removes the space some patterns
			// leave where the blank symbol would go.
			string formattedString = string.Format(this.NumberFormatInfoObject,"{0:C}",rawValue);
			return formattedString.Trim();
		}
				
		public decimal Value
		{
			get
			{
				try
				{  
					// The number is read from the whole text, with the stored sign applied by
					// getDecimalValue.
					decimal rawValue = this.getDecimalValue(this.Text,0);
					return (rawValue);
				}
				catch(Exception)
				{
					MessageBox.Show(Text);
					return(0.0M);
				}
			}
			set
			{
				isNegative = value < 0;
				// The value becomes invariant text with the dot swapped for the separator, so
				// -1234.5 becomes -1234,5 with a comma, and then goes through Text.
				string newText  = Convert.ToString(value, CultureInfo.InvariantCulture).Replace(".", this.CurrencyDecimalSeparator);
				Text = newText;			 
			}
		}

		/// <summary>
		/// Keeps only digits, split at the first decimal separator into an integral and a decimal
		/// part joined by one separator. An empty part becomes 0, so empty text gives 0 and 12,
		/// gives 12,0. A leading minus is kept only while the whole box text is selected.
		/// </summary>
		public string RemoveFormatting(string formattedText)
		{
			
			int s = formattedText.Trim().IndexOf(this.CurrencyDecimalSeparator);
			
			string integralNumber = String.Empty;
			string decimalNumber = String.Empty;
			string returnStringFinal = String.Empty;

			formattedText = formattedText.Trim();
			if(formattedText != String.Empty && formattedText[0] == '-' && (this.SelectionStart == 0 && this.SelectionLength == this.TextLength))
			{
				returnStringFinal = "-";
			}

			if(s<0)
			{
				s = formattedText.Length;
			}

			for(int i=0;i<s;i++)
			{
				if(Char.IsDigit(formattedText[i]))
				{
					integralNumber = integralNumber + formattedText[i];
				}
			}

			if(s >= 0 && s < formattedText.Length)
			{
				for(int j=s;j<formattedText.Length;j++)
				{
					if(Char.IsDigit(formattedText[j]))
					{
						decimalNumber = decimalNumber + formattedText[j];
					}
				}

				decimalNumber = decimalNumber.Trim();
				if(decimalNumber == String.Empty)
				{
					decimalNumber = "0";
				}
				returnStringFinal = returnStringFinal + integralNumber + this.CurrencyDecimalSeparator + decimalNumber;
			}
			else
			{
				if(integralNumber == null || integralNumber == String.Empty)
				{
					integralNumber = "0";
				}
				returnStringFinal = returnStringFinal + integralNumber;
			}
								
			return returnStringFinal;
		}
		
		/// <summary>
		/// Only the ASCII digits 0 to 9 pass.
		/// </summary>
		protected bool IsValidCharacter(char inputCharacter)
		{
			bool retval = false;
			if ((inputCharacter >= '0')  &&
				(inputCharacter <= '9'))
			{
				retval = true;
			}
			else
			{
				retval = false;
			}
			return retval;
		}
		
		/// <summary>
		/// A read-only box passes every key to the base. Otherwise every WM_CHAR is consumed: the
		/// separator moves the caret, minus toggles the sign, digits are inserted, and all other
		/// characters are dropped. On WM_KEYDOWN, Backspace and Delete are handled here unless only
		/// Shift is held, and all other keys go on to the base.
		/// </summary>
		protected override bool ProcessKeyMessage(ref Message m)
		{
			//if ReadOnly, ignore keys
			if (this.ReadOnly)
			{
				return base.ProcessKeyEventArgs(ref m);
			}
			// The modifier flags lie above the low 16 bits. The char cast drops them for WM_CHAR,
			// and the 0xffff mask drops them for WM_KEYDOWN.
			int keyData = (int)m.WParam | (int)ModifierKeys;
			if (m.Msg == 0x0102) // WM_CHAR
			{
				// Handle CurrencyDecimalSeparator first
				if ((char)keyData == this.CurrencyDecimalSeparator[0])
				{
					HandleDecimalKey();
				}
				if((char)keyData == '-')
				{
					handleSubtractKey();
				}
				
				if (IsValidCharacter((char)keyData))
				//call function to handle valid key
					HandleCharacterKey((char)keyData);
				else
				{
					if (CausesValidation) //only if we must validate
					{
						try
						{
							string resultingString = Text.Substring(0, SelectionStart)+ (char)keyData + Text.Substring(SelectionStart);
						}
						catch(Exception){
							//don't bother, do nothing
						}
					}
				}
				// Returning true marks the character as handled, so the native text box never
				// inserts it.
				return true;
			}
			else if (m.Msg == 0x0100) // WM_KEYDOWN
			{
				int eventModifiers = (int)ModifierKeys;
				if (eventModifiers != (int)Keys.Shift)
				{
					switch (keyData & 0xffff)
					{
						case (int)Keys.Back:
							HandleBackspaceKey();
							return true;
						case (int)Keys.Delete:
							HandleDeleteKey();
							return true;
					}
				}
			}
			return base.ProcessKeyEventArgs(ref m);
		}
					
		/// <summary>
		/// With no selection, the span back to the previous digit is selected. In 12,50 with the
		/// caret after the comma, this removes the 2 and keeps the separator. The rest of the edit
		/// is the shared delete, parse, reformat and caret path.
		/// </summary>
		protected bool HandleBackspaceKey()
		{		//read only?
			if (this.ReadOnly)
			{
				return false;
			}
			//current caretposition
			int caretPosition = this.SelectionStart;
			//very current text in textbox
			string oldText = this.Text;

			string numberString = string.Empty;
			int startPositionJustNumbers = 0;

			bool inDecimalPosition = false;
			int v = 0;
			decimal d = 0.0M;
			startPositionJustNumbers = this.getStartPositionJustNumbers(oldText,caretPosition);
			inDecimalPosition = this.isInDecimalPosition(oldText,caretPosition);
			if (this.SelectionLength == 0)
			{
				v = 0;
				int end = caretPosition;
				caretPosition = this.GetPrevDataPos(caretPosition - 1);
				this.SelectionStart = caretPosition;
				this.SelectionLength = end - caretPosition;
			}
			else
			{
				v = this.SelectionLength;
			}
			// Without a selection the caret's digit index moves back one for the removed digit.
			if (caretPosition > 0 && v == 0)
			{
				startPositionJustNumbers--;
			}

			oldText = this.DeleteSelectedText();
			
			d = this.getDecimalValue(oldText,caretPosition);
			oldText = this.applyFormattingAndSetCurrencyText(d);
			this.PositionCursorAfterEdit(startPositionJustNumbers,inDecimalPosition,true);
			return true;
		}


		/// <summary>
		/// Strips the formatting, parses with the box's format and forces the stored sign onto a
		/// positive result. Text that cannot be parsed yields 0.
		/// </summary>
		private decimal getDecimalValue(string formattedText, int startPosition)
		{
			decimal d = 0.0M;
			string restText = String.Empty;
			if (startPosition < formattedText.Length)
			{
				restText = formattedText.Substring(0,startPosition)+ formattedText.Substring(startPosition);
			}else{
				restText = formattedText;
			}

			try
			{
				string s = this.RemoveFormatting(restText);
				d = Decimal.Parse(s, NumberStyles.Any, this.NumberFormatInfoObject);
			}
			catch
			{
				d = 0.0M;
			}
			if(this.isNegative && d > 0)
			{
				d = d * - 1;
			}

			return d;
		}

		/// <summary>
		/// Counts the digits before startPosition, giving a caret position that survives
		/// reformatting; caret 4 in 1.234,50 gives 3.
		/// </summary>
		private int getStartPositionJustNumbers(string currentText , int startPosition)
		{
			int newStartPosition = 0;
			for(int a =0 ;a < startPosition;a++)
			{
				if(Char.IsDigit(currentText[a]))
				{
					newStartPosition++;
				}
			}
			return newStartPosition;
		}

		protected bool HandleCharacterKey(char charToBeInserted)
		{
			return this.InsertString(Convert.ToString(charToBeInserted));
		}

		/// <summary>
		/// Shared path for typing, pasting and setting Text. The digits of the new text replace the
		/// selection, are cut to the room CanInsert reports, and the joined text is parsed and
		/// reformatted. With no room the input is dropped. In the integral part the caret moves on
		/// by the inserted digits minus leading zeros, since reformatting removes them; typing 5
		/// after the 0 in 0,00 gives 5,00 with the caret after the 5.
		/// </summary>
		protected bool InsertString(string textToBeInserted)
		{
			//caretPosition ... current caret position
			int caretPosition = this.SelectionStart;
			//oldText ... text currently in the textbox
			string oldText = String.Empty;
			//restText ... rest of old text after inserting text
			string restText = String.Empty;
			string currentText = string.Empty;
			string numberString = string.Empty;
			int startPositionJustNumbers = 0;
			int numberOfZeros = 0;
			bool inDecimalPosition = false;
			decimal d = 0.0M;

			numberString = this.RemoveFormatting(textToBeInserted);

			oldText = this.Text;
			startPositionJustNumbers = this.getStartPositionJustNumbers(oldText,caretPosition);
			numberOfZeros = this.getInitialZeroCount(oldText,caretPosition);
			inDecimalPosition = this.isInDecimalPosition(oldText,caretPosition);
			
			oldText = this.DeleteSelectedText();
			int k = this.CanInsert(oldText);
			if (k == 0)
			{
				if (this.CausesValidation)
				{
					string resultingString = oldText.Substring(0, caretPosition) + numberString + oldText.Substring(caretPosition);
				}
					
				return(true);
			}
			
		
			if (k <= numberString.Length)
			{
				if (this.CausesValidation)
				{
					string resultingString = oldText.Substring(0, caretPosition) + numberString + oldText.Substring(caretPosition);
				}

				numberString = numberString.Substring(0, k);
			}
			currentText = this.RemoveFormatting(oldText.Substring(0,caretPosition) + numberString + oldText.Substring(caretPosition));
			if(inDecimalPosition)
			{   //check if decimal part is not too long
				currentText = this.checkDecimalPartLength(currentText);
			}
			d = this.getDecimalValue(currentText,startPositionJustNumbers);
			
			oldText = this.applyFormattingAndSetCurrencyText(d);
			
			if(!inDecimalPosition)
			{
				startPositionJustNumbers = startPositionJustNumbers + numberString.Length - numberOfZeros;
			}
			this.PositionCursorAfterEdit(startPositionJustNumbers,inDecimalPosition,false);
			return true;
		}

		/// <summary>
		/// Trims decimal digits beyond CurrencyDecimalDigits from the end, e.g. 12,505 becomes
		/// 12,50 with two digits.
		/// </summary>
		private string checkDecimalPartLength(string rawText)
		{
			int pos = 0;
			string decimalPart = string.Empty;
			string cleanedTest = rawText;
			pos = rawText.IndexOf(this.numberFormatInfoObject.CurrencyDecimalSeparator);
			if(pos > 0)
			{
				decimalPart = rawText.Substring(pos + 1 ,rawText.Length - pos - this.numberFormatInfoObject.CurrencyDecimalSeparator.Length);
				if(decimalPart.Length > this.numberFormatInfoObject.CurrencyDecimalDigits)
				{
					int removeLength = decimalPart.Length - this.numberFormatInfoObject.CurrencyDecimalDigits;
					cleanedTest = rawText.Remove(rawText.Length - removeLength,removeLength);
				}
			}
			return cleanedTest;
		}

		/// <summary>
		/// Counts zeros from the first digit of the text up to the first other character, e.g. 0,00
		/// gives 1 and 10,00 gives 0.
		/// </summary>
		private int getInitialZeroCount(string currentText , int startPosition)
		{
			bool isNumber = false;
			int result = 0;
			for(int a=0;a<this.Text.Length;a++)
			{
				if(Char.IsDigit(currentText[a]) || isNumber)
				{
					if(currentText[a] == '0')
					{
						result++;
						isNumber = true;
					}
					else
					{
						break;
					}
				}
			}	
			return result;
		}

		/// <summary>
		/// With no selection, it selects from the caret to the position getNextDataPos finds. In
		/// 12,50, caret 1 removes the 2. At caret 2, on the separator, the text stays as it is
		/// because DeleteSelectedText puts the separator back.
		/// </summary>
		protected bool HandleDeleteKey()
		{   //read only?
			if (this.ReadOnly)
			{
				return false;
			}
			//current caret position
			int caretPosition = this.SelectionStart;
			//current text from textbox
			string oldText = this.Text;
			
			string numberString = null;
			
			int startPositionJustNumbers = 0;
			bool inDecimalPosition = false;
			decimal d = 0.0M;

			startPositionJustNumbers = getStartPositionJustNumbers(oldText,caretPosition);
			inDecimalPosition = this.isInDecimalPosition(oldText,caretPosition);
			if (this.SelectionLength == 0)
			{
				int end = this.getNextDataPos(caretPosition + 1, inDecimalPosition, false);
				this.SelectionStart = caretPosition;
				this.SelectionLength = end - caretPosition;
			}
			
			oldText = this.DeleteSelectedText();
			numberString = this.RemoveFormatting(oldText.Substring(0,caretPosition) +  oldText.Substring(caretPosition));
			//get decimalvalue that has to be set
			d = this.getDecimalValue(numberString,caretPosition);
			//apply just numbers and formatting to text
			oldText = this.applyFormattingAndSetCurrencyText(d);
			this.PositionCursorAfterEdit(startPositionJustNumbers,inDecimalPosition,false);
			return true;
		}

		private bool isInDecimalPosition(string currentText , int startPosition)
		{
			bool retval = false;
			if(startPosition > currentText.IndexOf(this.NumberFormatInfoObject.CurrencyDecimalSeparator))
			{
				retval = true;
			}
			return retval;
		}

		/// <summary>
		/// Puts the caret after the n-th digit of the new text, where n is the digit count taken
		/// before the edit, so it stays on the same digit even when group separators shift. An n of
		/// 0 means after the first digit, and getNextDataPos then adjusts around the separator. For
		/// n = 4 in 12.345,00, the caret goes to index 5.
		/// </summary>
		protected void PositionCursorAfterEdit(int startPositionJustNumbers, bool inDecimalPosition,bool back)
		{  
			string s = this.Text;
			int ret = 0;
			bool found = false;
			for (int i = 0; i < s.Length; i++)
			{
				if (Char.IsDigit(s[i]))
				{
					ret++;
					if ((startPositionJustNumbers == 0) || (ret >= startPositionJustNumbers))
					{
						ret = i + 1;
						found = true;
						break;
					}
				}
			}
		
			if (!found)
			{
				ret = s.Length;
			}

			if (ret < 1)
			{
				ret = s.IndexOf(this.CurrencyDecimalSeparator);
			}
			else if (ret > s.Length)
			{
				ret = s.Length;
			}

			ret = getNextDataPos(ret, inDecimalPosition,back);
	
			SetEmptySelection(ret);
		}
		
		/// <summary>
		/// Minus toggles the sign instead of inserting a character. The flag flips, the absolute
		/// value is negated if the flag is now set, and the caret keeps its digit position. A zero
		/// value stays non-negative because applyFormattingAndSetCurrencyText resets the flag from
		/// the value.
		/// </summary>
		protected bool handleSubtractKey()
		{
			//read-only?
			if (this.ReadOnly) {return false;}
			if(!this.allowNegativeNumbers) {return false;}
			//current caretposition
			int caretPosition = this.SelectionStart;
			//currentPositionJustNumbers ... positionof caret including just numbers
			int currentPositionJustNumbers = 0;
			decimal rawValue = 0.0M;
			string currentText = Text;
			bool inDecimalPosition = false;
			inDecimalPosition = this.isInDecimalPosition(currentText,caretPosition);
			currentPositionJustNumbers = this.getStartPositionJustNumbers(currentText,caretPosition);

			this.isNegative = !this.isNegative;
			//get decimal value
			rawValue = Math.Abs(getDecimalValue(Text,0));
			if(this.isNegative && rawValue > 0)
			{
				rawValue = rawValue * -1;
			}
			//apply formatting		
			this.applyFormattingAndSetCurrencyText(rawValue);
			this.PositionCursorAfterEdit(currentPositionJustNumbers,inDecimalPosition,false);
			return true;
		}

		/// <summary>
		/// Inserts nothing; it only moves the caret just past the existing separator, or to 0 when
		/// there is none, since IndexOf then gives -1.
		/// </summary>
		protected bool HandleDecimalKey()
		{
			//currenr caret position
			int caretPosition = this.SelectionStart;
			//current text in textbox
			string oldText = this.Text;
			//position of decimalseparator
			int commasAt = oldText.IndexOf(this.CurrencyDecimalSeparator);
			commasAt++;
			this.SetEmptySelection(commasAt);
			return true;
		}
	}
}
