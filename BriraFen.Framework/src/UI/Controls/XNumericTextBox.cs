using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using System.Drawing;

namespace BriraFen.Framework.UI.Controls
{
	/// <summary>
	/// Summary description for XNumericTextBox.
	/// </summary>
    public class XNumericTextBox : TextBox
	{

		//Konstante zum Festlegen der maximal aus Eingaben zu Parsenden Zeichen
		private static int MaxNumberLength = 27;

		//Variablen zum Speichern der aktuellen Einstellungen
		private NumberFormatInfo numberFormatInfoObject;
		private Color negativeColor;
		private Color positiveColor;
		private Color colorForeground;
		private int numberDigitsValue;	
		private bool isNegative;
		private bool allowNegativeNumbers = true;
		private XNumericTextBoxClipModes clipMode;		
		//Edit-Kontextmenü
		private ContextMenu editMenu;
		private MenuItem miUndo;
		private MenuItem miCut;
		private MenuItem miCopy;
		private MenuItem miPaste;
		//internes Undo/Redo
		private string undoBufferText;
		private string redoBufferText;
		//eigene Ereignisse
		[BrowsableAttribute(false)]
		public event PropertyChangedEventHandler PropertyChanged;
		public event ValidationErrorEventHandler ValidationError;

		/// <summary>
		/// Löst ein Validationfehler-Ereignis aus.
		/// </summary>
		/// <param name="invalidText">
		/// Die ungültige Eingabe.
		/// </param>
		/// <param name="startPosition">
		/// Startpunkt der Ungültigkeit.
		/// </param>
		protected void RaiseValidationError(string invalidText, int startPosition) 
		{
			ValidationErrorArgs e = new ValidationErrorArgs(invalidText, startPosition);
			this.OnValidationError(e);
		}

		/// <summary>
		/// Objekt wirft ein Validationfehler-Ereignis aus
		/// </summary>
		/// <param name="args">Übergabeargumente.</param>
		protected virtual void OnValidationError(ValidationErrorArgs args)
		{
			if (ValidationError != null)
				ValidationError(this, args);
		}
		
		/// <summary>
		/// Löst ein Eigenschaftsänderung-Ereignis aus.
		/// </summary>
		private void onPropertyChanged(PropertyChangedEventArgs args) 
		{
			if (this.PropertyChanged != null) {
				try {
					this.PropertyChanged(this, args);
				} 
				catch (Exception) {}
			}
		}

		/// <summary>
		///		Handles the type of construction needed for this object in its
		///		(temporary) default state.
		///	</summary>
		public XNumericTextBox()
		{
			this.isNegative = false;
			this.numberDigitsValue = XNumericTextBox.MaxNumberLength;
			this.negativeColor = System.Drawing.Color.Red;
			this.positiveColor = System.Drawing.Color.Black;
			this.colorForeground = Color.Black;

			//Grundinitialisierungen
			this.NumberFormatInfoObject = NumberFormatInfo.CurrentInfo;
			this.TextAlign = HorizontalAlignment.Right;

			//Default-Initialisierung des Controls
			this.InitializeComponent();
			initializeContextMenu();
			this.clipMode = XNumericTextBoxClipModes.IncludeFormatting;
			this.Text = "0";
		}

		/// <summary>
		/// Selektiert beim Betreten des Controls den gesamten Text, wenn der Wert 0 ist.
		/// </summary>
		/// <param name="e"></param>
		protected override void OnEnter(EventArgs e)
		{
			base.OnEnter (e); 
			decimal value = getDecimalValue (this.Text, 0);
			if (value == 0)
				// trafen wir auf einen NullWert dann mache Selektierung.			
				base.SelectAll();
		}                                                                                                                                                  

        /// <summary>
        /// Ermittelt/Legt fest, ob negative Zahlen zugelässig sind.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Description("Dürfen negative Zahlen eingetragen werden oder nicht.")]
		[Category("Display")]
		[Browsable(true)]
        [DefaultValue(true)]
		public bool AllowNegativNumbers 
		{
            get { return this.allowNegativeNumbers; }
            set { this.allowNegativeNumbers = value; }
		}

		/// <summary>
		/// The NumberFormatInfo object that will be used for formattting the currency
		/// string.  
		/// </summary>
		[Description("The NumberFormaInfo object that will be used for formatting the currency string.")]
		[Category("Display")]
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public NumberFormatInfo NumberFormatInfoObject 
		{
			get {return numberFormatInfoObject;}
			set
			{
				//hier Objekt für die Bedienelementwerte
				this.numberFormatInfoObject = new NumberFormatInfo();
				//hier intere Initalisierung des internen Objektwertes
				NumberFormatInfo o = new NumberFormatInfo();
				if (value != null) 
					o = value;
				else
					o = NumberFormatInfo.CurrentInfo;
				// make own fresh copy since changes would modify "static"
				// copy of number format of thread and all other elements of UI 
				// might not expect this internally global change.
				this.numberFormatInfoObject.CurrencyDecimalDigits  = o.CurrencyDecimalDigits;
				this.numberFormatInfoObject.CurrencyDecimalSeparator = o.CurrencyDecimalSeparator;
				this.numberFormatInfoObject.CurrencyGroupSeparator = o.CurrencyGroupSeparator;
				this.numberFormatInfoObject.CurrencyGroupSizes = (int[]) o.CurrencyGroupSizes.Clone();
				this.numberFormatInfoObject.CurrencyNegativePattern = o.CurrencyNegativePattern;
				this.numberFormatInfoObject.CurrencyPositivePattern = o.CurrencyPositivePattern;
				// no currency symbol is displayed
				this.numberFormatInfoObject.CurrencySymbol = "";
			}
		}

		/// <summary>
		/// The number of decimal digits that will be displayed when the
		/// text box loses focus.
		/// </summary>
		[Browsable(true)]
		public int CurrencyDecimalDigits 
		{
			get{return this.NumberFormatInfoObject.CurrencyDecimalDigits;}
			set 
			{
				System.Globalization.NumberFormatInfo previousFormat = this.getCopyOfCurrentNumberFormatInfo();
				this.NumberFormatInfoObject.CurrencyDecimalDigits = value;
				this.currencyFormatChanged(previousFormat);
			}
		}

		public string NegativeSign
		{
			get	{return this.NumberFormatInfoObject.NegativeSign;}
		}

		public string CurrencyDecimalSeparator
		{
			get {return this.NumberFormatInfoObject.CurrencyDecimalSeparator;}
		}

		public string CurrencyGroupSeparator 
		{
			get {return this.NumberFormatInfoObject.CurrencyGroupSeparator;}
		}

		public int[] CurrencyGroupSizes 
		{
			get {return this.NumberFormatInfoObject.CurrencyGroupSizes;}
		}

		public int CurrencyNegativePattern {
			get {return this.NumberFormatInfoObject.CurrencyNegativePattern;}
		}

		public int CurrencyPositivePattern {
			get {return this.NumberFormatInfoObject.CurrencyPositivePattern;}			
		}

		/// <summary>
		/// How many digits will be accepted in the integer portion.
		///	Values not less than MaxNumberLength are ignored.
		/// </summary>
		[Browsable(true)]
		[Localizable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Category("Display")]
		public int NumberDigits 
		{
			get {return this.numberDigitsValue;}
			set 
			{
				if (value < XNumericTextBox.MaxNumberLength)
					this.numberDigitsValue = value;
			}
		}

		//Hilfsmethode zum Erstellen einer Kopie des NumberFormatInfo-Objekts
		private NumberFormatInfo getCopyOfCurrentNumberFormatInfo() 
		{
			NumberFormatInfo numberFormat = new NumberFormatInfo();
			numberFormat.CurrencyDecimalDigits = this.NumberFormatInfoObject.CurrencyDecimalDigits;
			numberFormat.CurrencyDecimalSeparator = this.NumberFormatInfoObject.CurrencyDecimalSeparator;
			numberFormat.CurrencyGroupSeparator = this.NumberFormatInfoObject.CurrencyGroupSeparator;
			numberFormat.CurrencyGroupSizes = this.NumberFormatInfoObject.CurrencyGroupSizes;
			numberFormat.CurrencyNegativePattern = this.NumberFormatInfoObject.CurrencyNegativePattern;
			numberFormat.CurrencyPositivePattern = this.NumberFormatInfoObject.CurrencyPositivePattern;
			numberFormat.CurrencySymbol =  "";
			return numberFormat;	
		}	
		
		/// <summary>
		/// Color that negative values will be displayed in.
		///	Default value is red.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Browsable(true)]
		[Category("Display")]
		public Color NegativeColor 
		{
			get { return this.negativeColor;}
			set 
			{
				this.negativeColor = value;
				this.SetControlColor();
			}
		}

		/// <summary>
		/// Color that positive values and zero will be displayed in.
		/// Default value is black.
		/// </summary>
		[Category("Display")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Browsable(true)]
		public Color PositiveColor 
		{
			get { return this.positiveColor;}
			set 
			{
				this.positiveColor = value;
				this.SetControlColor();
			}
		}
		
		/// <summary>
		/// Control's clip mode.  Describes what type of data will be recorded
		/// when cut or copied operations occur.
		/// </summary>
		[Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Category("Display")]
		[DefaultValue(XNumericTextBoxClipModes.IncludeFormatting)]
		public XNumericTextBoxClipModes ClipMode 
		{
			get{return this.clipMode;}
			set 
			{
				this.clipMode = value;
				this.onPropertyChanged(new PropertyChangedEventArgs("ClipMode"));
			}
		}

		[Browsable(true)]
		public override string Text 
		{
			get{return base.Text;}
			set 
			{
				base.SelectionStart = 0;
				this.SelectionLength = this.Text.Length;
				this.isNegative = false;
				this.InsertString(value);
				this.onPropertyChanged(new PropertyChangedEventArgs("Text"));
			}
		}

		/// <summary>
		/// Content of the control without formatting.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		[Category("Display")]
		public string ClipText 
		{
			get 
			{
				return this.RemoveFormatting(this.Text);
			}
		}

		/// <summary>
		/// Indicates if an undo operation can take place for this control.
		/// </summary>
		public bool CanUndo
		{
			get
			{
				if (this.undoBufferText == base.Text )
					return false;
				return true;
			}
		}

		/// <summary>
		///		Initialisiert das Kontextmenü zum Operieren des Controls.
		///	</summary>
		private void initializeContextMenu()
		{
			// Kontextmenü für die Bearbeitungsfunktionen
			this.editMenu = new ContextMenu();
			// Menüelemente
			this.miUndo = new MenuItem("Rückgängig");
			this.miUndo.Click += new EventHandler(this.handleMenuUndoOnClick);
			miUndo.Shortcut = Shortcut.CtrlZ;
			this.editMenu.MenuItems.Add(this.miUndo);
			this.editMenu.MenuItems.Add("-");
			this.miCut = new MenuItem("Ausschneiden");
			this.miCut.Click += new EventHandler(this.handleMenuCutOnClick);
			miCut.Shortcut = Shortcut.CtrlX;
			this.editMenu.MenuItems.Add(this.miCut);
			this.miCopy = new MenuItem("Kopieren");
			this.miCopy.Click += new EventHandler(this.handleMenuCopyOnClick);
			miCopy.Shortcut = Shortcut.CtrlC;
			this.editMenu.MenuItems.Add(this.miCopy);
			this.miPaste = new MenuItem("Einfügen");
			this.miPaste.Click += new EventHandler(this.handleMenuPasteOnClick);
			miPaste.Shortcut = Shortcut.CtrlV;
			this.editMenu.MenuItems.Add(this.miPaste);
			this.ContextMenu = this.editMenu;
			this.editMenu.Popup += new EventHandler(this.handleContextMenuOnPopup);
		}

		/// <summary>
		/// Event Handler on Control's ContextMenu.Popup event.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="ea"></param>
		private void handleContextMenuOnPopup(object sender, EventArgs ea)
		{
			miUndo.Enabled = CanUndo;
			miCut.Enabled = miCopy.Enabled = base.SelectionLength > 0;
			System.Windows.Forms.DataObject dataObject =
				(System.Windows.Forms.DataObject) Clipboard.GetDataObject();
			miPaste.Enabled = dataObject != null && dataObject.GetDataPresent(typeof(string));
		}


		/// <summary>
		/// Handler for Context Menu Undo Click Event.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="ea"></param>
		private void handleMenuUndoOnClick(object sender, EventArgs ea)
		{
			this.Undo();
			base.ClearUndo();
		}
		
		/// <summary>
		/// Handler for Context Menu Cut Click Event.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="ea"></param>
		private void handleMenuCutOnClick(object sender, EventArgs ea)
		{
			this.Cut();
		}

		/// <summary>
		/// Handler for Context Menu Copy Click Event.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="ea"></param>
		private void handleMenuCopyOnClick(object sender, EventArgs ea)
		{
			this.Copy();
		}

		/// <summary>
		/// Handler for Context Menu Paste Click Event.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="ea"></param>
		private void handleMenuPasteOnClick(object sender, EventArgs ea)
		{
			this.Paste();
		}

		/// <summary>
		/// Control-local Copy operation
		/// </summary>
		public new void Copy()
		{
			if (this.ClipMode == XNumericTextBoxClipModes.IncludeFormatting)
			{
				base.Copy();
				return;
			}
			string clipText = this.ClipText;
			Clipboard.SetDataObject(clipText);
		}

		/// <summary>
		/// Control-local Undo operation
		/// </summary>
		public new void Undo()
		{
			if (!this.CanUndo)
				return;

			this.redoBufferText = this.Text;
			this.Text = this.undoBufferText;
			base.SelectionStart = this.GetFirstDataPos();
		}

		private bool containsSingleChar(string source, string searchFor) 
		{
			bool result = false;
			for (int i = 0; i < source.Length; i++) 
			{
				if (source[i].ToString() == searchFor) 
				{
					result = true;
					break;
				}
			}
			return result;
		}

		/// <summary>
		/// Control-local Paste operation
		/// </summary>
		public void Paste()
		{
			string clipText = string.Empty;
			IDataObject data = Clipboard.GetDataObject();
			if (data != null && data.GetDataPresent(DataFormats.Text)) 
			{
				clipText = data.GetData(DataFormats.Text).ToString();
			
				if (!this.allowNegativeNumbers &&
					this.containsSingleChar(clipText, this.NumberFormatInfoObject.NegativeSign)) 
				{
					clipText = clipText.Replace(this.NumberFormatInfoObject.NegativeSign, string.Empty);
				}
				if (clipText != null)
					this.InsertString(clipText);
			}
		}

		/// <summary>
		/// Control-local Cut operation
		/// </summary>
		public void Cut()
		{
			this.Copy();
			if (this.SelectionLength > 0)
				this.HandleDeleteKey();
		}

		protected override void OnClick(EventArgs args)
		{
			base.OnClick (args);
			if (base.SelectionStart == 0 || base.SelectionStart == TextLength)
			{
				base.SelectionStart = 0;
				SelectionLength = TextLength;
			}
		}

		//Hilfsmethode zum Initialisieren der Komponenten
		private void InitializeComponent()
		{
			this.Multiline = false;
		}

		public void SetControlColor() 
		{
			if (this.isNegative)
				this.ForeColor = this.NegativeColor;
			else
				this.ForeColor = this.PositiveColor;
		}

		//Hilfsmethode zum Anwenden von Formatierung.
		private string applyFormattingAndSetCurrencyText(decimal rawValue) 
		{
			if (rawValue < 0) 
				isNegative = true;
			else
				isNegative = false;
			// Vor dem Setzen der Text-Eigenschaft müssen die aktuelen Werte in den Undo-Puffer kopiert werden.
			this.undoBufferText = base.Text;
			//Anwenden der Formatierung
			string formattedText = this.ApplyFormatting(rawValue);
            //setzen der eigentlichen Text-Eigenschaft
			base.Text = formattedText;
			//Hintergrundfarbe setzen nicht vergessen
			this.SetControlColor();
			return formattedText;
		}

		private void currencyFormatChanged(NumberFormatInfo previousFormat) 
		{
			// consider the case of in="0.01" and "£" with a CurrencyDecimalDigits
			// of "2".  changing CurrencyDecimalDigits to "1" will make
			// the parser and other parts of the system fail with ToDecimal
			decimal rawNumber;
			try 
			{
				rawNumber = Decimal.Parse(this.Text, NumberStyles.Any, previousFormat);
				this.applyFormattingAndSetCurrencyText(rawNumber);
			}
			catch {}
		}

		/// <summary>
		/// A Method that allows SelectionStart and SelectionLength
		/// to be set without affecting the rest of the text
		/// </summary>
		/// <param name="selectionStart">Position where an empty selection should start</param>
		public void SetEmptySelection(int selectionStart)
		{
			base.SelectionStart = selectionStart;
			SelectionLength = 0;
		}
		
		public int GetFirstDataPos() 
		{
			string currentValue = this.Text;

			if (currentValue == null || currentValue.Length == 0)
				return 0;

			//Last character allowed is a decimal separator
			int fillablePos = 0;
			while ( fillablePos < currentValue.Length && !Char.IsDigit(currentValue[fillablePos]) )
				fillablePos++;
			return fillablePos;
		}

		private int getNextDataPos(int startPosition, bool inDecimalPosition, bool back) 
		{
			string currentValue = this.Text;

			if (currentValue == null || currentValue.Length == 0)
				return 0;


			int currentPos = Math.Max(startPosition, 0);
			//Last character allowed is a decimal separator
			int decimalPosition = currentValue.IndexOf(this.NumberFormatInfoObject.CurrencyDecimalSeparator);

			// if we are at the decimal position... don't do anything,
			// unless we move forward inside the decimal part.
			if (startPosition == decimalPosition) 
			{
				if (!inDecimalPosition || back)
				{
					return startPosition;
				}
			}

			while ( currentPos < currentValue.Length && !Char.IsDigit(currentValue[currentPos]) )

				currentPos++;

			if (inDecimalPosition && !back)
				currentPos++;
			
			return Math.Min(currentValue.Length, currentPos);
		}

		public int GetPrevDataPos(int startPosition) 
		{
			string currentValue = this.Text;

			if (currentValue == null || currentValue.Length == 0)
				return 0;

			if (startPosition >= currentValue.Length)
				return currentValue.Length;

			//Last character allowed is a decimal separator
			int decimalPosition = currentValue.IndexOf(this.NumberFormatInfoObject.CurrencyDecimalSeparator);

			int currentPos = Math.Min(startPosition, currentValue.Length - 1);
			while ( currentPos > 0 && !Char.IsDigit(currentValue[currentPos]) )
				currentPos--;

			// if we land on decimal position.  then back up some.
			if (currentPos == decimalPosition)
				currentPos--;
	
			return Math.Max(0, currentPos);
		}

		/// <summary>
		/// Deletes selected text... returns newly formatted string...
		/// </summary>
		/// <returns></returns>
		public string DeleteSelectedText()
		{
			string currentText = this.Text;
			int start = base.SelectionStart;
			int end = base.SelectionStart + this.SelectionLength;
			if (end > start)
			{
				int decimalstart = currentText.IndexOf(this.CurrencyDecimalSeparator);
				if (end > decimalstart && decimalstart >= start)
				{
					if (start == 0 && currentText.Length == end)
						currentText = "";
					else
                        // delete to the left and right of the decimal separator
						currentText = currentText.Substring(0, start) + 
							this.CurrencyDecimalSeparator +
							currentText.Substring(end);
				}
				else
					//normal delete between start and end positions
					currentText = currentText.Substring(0, start) + 
						currentText.Substring(end);
			}
			return currentText;
		}

		private int getFirstFillPos(int startPosition) 
		{
			return Math.Max(this.GetFirstDataPos(), this.GetPrevDataPos(startPosition));
		}

		//Hilfsmethoden zum Ermitteln von einfügbaren Zeichen
		protected int CanInsert(string formattedText) 
		{
			int currentPosition = base.SelectionStart;
			//Überprüfen wir, ob überhaupt Zahlwerte vorhanden sind
			if (formattedText == null || formattedText.Length == 0)
				return this.NumberDigits;

			//Position des Dezimalkommas ermitteln
			int decimalSeparatorPos = formattedText.IndexOf(this.CurrencyDecimalSeparator);

			//befindet sich die Eingabeposition hinter dem Dezimalkomma, dann
			//können im Bruchteil so viele Stellen eingefüht werden, wie dort Zahlen
			//vorhanden sind
			if (decimalSeparatorPos >= 0 && currentPosition > decimalSeparatorPos)
				return this.CurrencyDecimalDigits;
			
			//Falls kein Dezimaltrennzeichen vorhanden ist, dann nehmen wir die Stringlänge
			if (decimalSeparatorPos < 0)
				decimalSeparatorPos = formattedText.Length;

			//Wir ermitteln die vorhandenen Stellen in der Ganzen Zahl
			string currentGanzes = formattedText.Substring(0, decimalSeparatorPos);
			string currentValue = this.RemoveFormatting(currentGanzes);
			int digitsLeft = Math.Max(0, this.NumberDigits - currentValue.Length);

			return digitsLeft;
		}

		protected string ApplyFormatting(decimal rawValue) 
		{
			return String.Format(this.NumberFormatInfoObject, "{0:C}", rawValue).Trim();
		}

		public decimal Value 
		{
			get
			{ 
				return this.getDecimalValue(this.Text, 0);
			}
			set
			{ 
				this.Text = value.ToString(CultureInfo.InvariantCulture).Replace(".", this.CurrencyDecimalSeparator);
			}
		}

		public string RemoveFormatting(string formattedText)
		{
			int atWhich = formattedText.Trim().IndexOf(this.CurrencyDecimalSeparator);

			string leftStr = String.Empty;
			string rightStr = String.Empty;
			string leadingStr = String.Empty;
			
			formattedText = formattedText.Trim();
			if (formattedText != String.Empty &&
				formattedText[0] == '-' && this.SelectionStart == 0 && this.SelectionLength == this.TextLength)
				leadingStr = "-";
			

			if (atWhich < 0)
				atWhich = formattedText.Length;
			for (int i = 0; i < atWhich; i++) 
			{
				if (Char.IsDigit(formattedText[i]))
					leftStr = leftStr + formattedText[i];
			}

			if (atWhich >= 0 && atWhich < formattedText.Length) 
			{
				for (int i = atWhich; i < formattedText.Length; i++) 
				{
					if (Char.IsDigit(formattedText[i]))
						rightStr = rightStr + formattedText[i];
				}
				rightStr = rightStr.Trim();
				if (rightStr == String.Empty)
					rightStr = "0";
				leadingStr = leadingStr + leftStr + this.CurrencyDecimalSeparator + rightStr;
			}
			else 
			{
				if (leftStr == null || leftStr == String.Empty)
					leftStr = "0";
				leadingStr = leadingStr + leftStr;
			}
			
			return leadingStr;
		}

		protected bool IsValidCharacter(char inputCharacter)
		{
			bool result = false;

			if (inputCharacter >= '0' && inputCharacter <= '9')
				result = true;
			else
				result = false;

			return result;
		}

		protected override bool ProcessKeyMessage(ref Message m)
		{
			if (base.ReadOnly) 
				return base.ProcessKeyEventArgs (ref m);
			
			int keyCode = (int) m.WParam | (int) Control.ModifierKeys;
			if (m.Msg == 258)
			{
				// decimal separator... parse
				if ((ushort) keyCode == this.CurrencyDecimalSeparator[0])
					this.HandleDecimalKey();
				else if ((ushort) keyCode == '-')
					this.handleSubtractKey();
				else if (this.IsValidCharacter((char) keyCode))
					this.HandleCharacterKey((char) keyCode);
				//abgelehnte Eingaben signalisieren, die Eingabe der UV abwarten
				else if (this.CausesValidation && (ushort) keyCode != 8)
				{
					try
					{
						string newText = 
							this.Text.Substring(0, this.SelectionStart) + (char) keyCode + 
							this.Text.Substring(this.SelectionStart);
						this.RaiseValidationError(newText, this.SelectionStart);
					}
					catch {}
				}
				return true;
			}
			else if (m.Msg == 256) 
			{
				int extra = (int) Control.ModifierKeys;
				if (extra != 0x10000 /*not shift - multiitem select*/) 
				{
					switch (keyCode & 0xFFFF) 
					{
						case 8 : this.HandleBackspaceKey();
							return true;
						case 46 :
							this.HandleDeleteKey();
							return true;
						default: break;
					}
				}
			}

			return base.ProcessKeyEventArgs(ref m);
		}

		protected bool HandleBackspaceKey() 
		{
			//Keine Bearbeitung, wenn schreibgeschützt
			if (base.ReadOnly)
				return false;
			// start of function
			int currentPosition = base.SelectionStart;
			string currentText = this.Text;
			int startPositionJustNumbers = 0;
			bool inDecimalPosition = false;
			int deleteLength = 0;
			decimal rawValue = 0;
			startPositionJustNumbers = this.getStartPositionJustNumbers(currentText,currentPosition);
			inDecimalPosition = this.isInDecimalPosition(currentText,currentPosition);

			if (this.SelectionLength == 0) 
			{
				deleteLength = 0;
				int storePos = currentPosition;
				currentPosition = this.GetPrevDataPos(currentPosition - 1);
				SelectionStart = currentPosition;
				SelectionLength = storePos - currentPosition;
			}
			else
				deleteLength = this.SelectionLength;

			if (currentPosition > 0 && deleteLength == 0)
				startPositionJustNumbers--;

			// get string versions
			currentText = this.DeleteSelectedText();
			rawValue = getDecimalValue(currentText, currentPosition);
			// format
			currentText = this.applyFormattingAndSetCurrencyText(rawValue);

			this.PositionCursorAfterEdit(startPositionJustNumbers, inDecimalPosition, true);
			// don't want to process the rest of the characters.
			// return to caller.
			return true;
		}

		private decimal getDecimalValue(string formattedText, int startPosition) 
		{
			//Necessary only if there is going to be a parse error in ToDecimal()
			decimal rawValue = 0;
			string prePositionStr = string.Empty;
			if (startPosition < formattedText.Length)
				prePositionStr = 
					formattedText.Substring(0, startPosition) + 
					formattedText.Substring(startPosition);
			else
				prePositionStr = formattedText;
			try 
			{
				string convertedToNumerals = this.RemoveFormatting(prePositionStr);
				rawValue = Decimal.Parse(convertedToNumerals, NumberStyles.Any, this.NumberFormatInfoObject);
			}
			catch 
			{
				//no valid decimal value here.
				rawValue = 0;
			}

			// ggf negativen Wert erzeugen
			if (isNegative && rawValue > 0)
				rawValue = -1 * rawValue;
			
			return rawValue;
		}

		/// <summary>
		/// Ermittelt den Cursorstartpunkt
		/// Ermittelt aus einem Text an einer Position eines markiert bereiches wie viel Zahlen es vor der Position gibt
		/// </summary>
		/// <param name="currentText"></param>
		/// <param name="startPosition"></param>
		/// <returns></returns>
		private int getStartPositionJustNumbers(string currentText, int startPosition)
		{
			int retVal = 0;
			for (int i = 0; i < startPosition; i++) 
			{
				if (Char.IsDigit(currentText[i]))
					retVal++;
			}
			return retVal;
		
		}

		protected bool HandleCharacterKey(char charToBeInserted) 
		{
			// function starts
			return this.InsertString(Convert.ToString(charToBeInserted));
		}

		protected bool InsertString(string textToBeInserted) 
		{
			// start of function.
			int currentPosition = base.SelectionStart;
			// aktueller Text
			string currentText = string.Empty;
			// eintragbare digits
			string textToInsert = string.Empty;
			string justDigits = string.Empty;
			int numberOfDigitsLeftOfPosition = 0;
			int numberOfInitialZerosToPosition = 0;
			bool inDecimalPosition = false;
			// z.B. spezialchar
			textToInsert = this.RemoveFormatting(textToBeInserted);
			currentText = base.Text;

			numberOfDigitsLeftOfPosition = this.getStartPositionJustNumbers(currentText,currentPosition);
			numberOfInitialZerosToPosition = this.getInitialZeroCount(currentText,currentPosition);
			inDecimalPosition = this.isInDecimalPosition(currentText,currentPosition);

			currentText = this.DeleteSelectedText();

			int charactersMayBeInserted = this.CanInsert(currentText);
			// if digitsLeft = 0, then don't insert the string.
			if (charactersMayBeInserted == 0) 
			{
				if (this.CausesValidation)
				{
					string newText = 
						currentText.Substring(0, currentPosition) + textToInsert +
						currentText.Substring(currentPosition);
					this.RaiseValidationError(newText, currentPosition);
				}
				return true;
			}

			if (charactersMayBeInserted < textToInsert.Length) 
			{
				if (this.CausesValidation)
				{
					string newText = 
						currentText.Substring(0, currentPosition) + textToInsert +
						currentText.Substring(currentPosition);
					this.RaiseValidationError(newText, currentPosition);
				}
				// Ungültige Einträge werden nicht akzeptiert, dann schneiden wir einfach den nicht akzeptierten Part weg,
				// damit vernünftige Copy&Paste-Operationen möglich sind
				textToInsert = textToInsert.Substring(0, charactersMayBeInserted);
			}
			justDigits = this.RemoveFormatting(currentText.Substring(0, currentPosition) + textToInsert + currentText.Substring(currentPosition));

			if (inDecimalPosition)
				justDigits = this.checkDecimalPartLength(justDigits);

			decimal rawValue = this.getDecimalValue(justDigits, numberOfDigitsLeftOfPosition);
			currentText = this.applyFormattingAndSetCurrencyText(rawValue);
		
			if (!inDecimalPosition)
				numberOfDigitsLeftOfPosition = numberOfDigitsLeftOfPosition + textToInsert.Length - numberOfInitialZerosToPosition;

			this.PositionCursorAfterEdit(numberOfDigitsLeftOfPosition, inDecimalPosition, false);
			return true;
		}

		/// <summary>
		/// Es muss nach dem Parsen sichergestellt werden, dass nicht zu viele Nachkommastellen eingetragen werden
		/// Fehlerbeispiel: NumberFormatInfoObject.CurrencyDecimalDigits = 2; Eintrag käme sonst "12,44" Wert würde nicht in die Datenbank eingetragen werden"/>
		/// </summary>
		/// <param name="rawText">aufgespalteter Double-Text der Text-Box</param>
		/// <returns>gibt die Number-String zurück</returns>
		private string checkDecimalPartLength(string rawText)
		{
			string decimalDigits = string.Empty;
			int pos = 0;

			pos = rawText.IndexOf(this.numberFormatInfoObject.CurrencyDecimalSeparator );
			if (pos > 0)
			{
				decimalDigits = rawText.Substring
					(pos + 1, rawText.Length - pos - this.numberFormatInfoObject.CurrencyDecimalSeparator.Length );
				if (decimalDigits.Length > this.numberFormatInfoObject.CurrencyDecimalDigits ) 
				{
					int numToRemove = decimalDigits.Length - this.numberFormatInfoObject.CurrencyDecimalDigits ;
					decimalDigits = 
						rawText.Remove(rawText.Length - numToRemove, numToRemove);
					rawText = decimalDigits;
				}		
			}
			return rawText;
		}

		private int getInitialZeroCount(string currentText, int startPosition)
		{
			int nulls = 0;
			bool isInInt = false;
			for (int i = 0; i < this.Text.Length; i++) 
			{
				if (Char.IsDigit(currentText[i]) || isInInt) 
				{
					if (currentText[i] != '0')
						break;
					nulls ++;
					isInInt = true;
				}
			}
			return nulls;

		}

		protected bool HandleDeleteKey() 
		{
			//Keine Bearbeitung, wenn schreibgeschützt
			if (base.ReadOnly)
				return false;

			//Start der Methode
			int currentPosition = base.SelectionStart;
			string currentText = this.Text;
			string justDigits = null;
			int startPositionJustNumbers = 0;
			bool inDecimalPosition = false;
			decimal rawValue = 0;

			startPositionJustNumbers = 
				this.getStartPositionJustNumbers(currentText,currentPosition);
			inDecimalPosition = 
				this.isInDecimalPosition(currentText,currentPosition);

			if (this.SelectionLength == 0) 
			{
				int nextPosition = this.getNextDataPos(currentPosition + 1, inDecimalPosition, false);
				SelectionStart = currentPosition;
				SelectionLength = nextPosition - currentPosition;
			}
			currentText = this.DeleteSelectedText();
			justDigits = 
				this.RemoveFormatting(currentText.Substring(0, currentPosition) + currentText.Substring(currentPosition));
			rawValue = getDecimalValue(justDigits, currentPosition);
			currentText = this.applyFormattingAndSetCurrencyText(rawValue);	
			this.PositionCursorAfterEdit(startPositionJustNumbers,inDecimalPosition,false);

			// don't want to process the rest of the characters.
			// return to caller.
			return true;
		}


		/// <summary>
		/// Liefert Aussage, ob Position sich im Dezimalteil der Nummer befindet.
		///	</summary>
		private bool isInDecimalPosition(string currentText, int startPosition)
		{
			bool result = false;
			if (startPosition > currentText.IndexOf(this.NumberFormatInfoObject.CurrencyDecimalSeparator))
				result = true;
			return result;
		}

		protected void PositionCursorAfterEdit(int startPositionJustNumbers, bool inDecimalPosition, bool back)
		{
			string text	= this.Text;
			int newSelectionStart = 0;
			bool isOutside = false;

			for (int i = 0; i < text.Length; i++) 
			{
				if (Char.IsDigit(text[i])) 
				{
					newSelectionStart++;

					if (startPositionJustNumbers == 0 ||
						(newSelectionStart >= startPositionJustNumbers)) 
					{
						newSelectionStart = i + 1;
						isOutside = true;
						break;
					}
				}
			}

			if (!isOutside)
				newSelectionStart = text.Length;

			// ist noch kein Zeichen eingetragen worden, wird die Position
			// des Dezimaltrennzeichens angenommen
			if (newSelectionStart < 1)
				newSelectionStart = text.IndexOf(this.CurrencyDecimalSeparator);
			else if (newSelectionStart > text.Length)
				newSelectionStart = text.Length;

			newSelectionStart = this.getNextDataPos(newSelectionStart, inDecimalPosition, back);

			this.SetEmptySelection(newSelectionStart);
		}

		/// <summary>
		/// Handles user's Subtract keystroke for entering/switching negative value.
		/// </summary>
		protected bool handleSubtractKey()
		{
			//Keine Bearbeitung, wenn schreibgeschützt
			if (base.ReadOnly)
				return false;

			//Wenn Negative Zahlen nicht zugelässig, dann brechen wir hier ab
			if (!this.allowNegativeNumbers)
				return false;
			
			int currentPosition = base.SelectionStart;
			int startPositionJustNumbers = 0;
			decimal rawValue = 0;
			string currentText = this.Text;
			bool inDecimalPosition = false;

			inDecimalPosition =	this.isInDecimalPosition(currentText,currentPosition);
			startPositionJustNumbers = this.getStartPositionJustNumbers(currentText,currentPosition);

			isNegative = !isNegative;	
		
			//ermitteln von aktuellen Daten
			rawValue = Math.Abs(this.getDecimalValue(this.Text, 0));

			// ggf negativen Wert erzeugen
			if (isNegative && rawValue > 0)
				rawValue = -1 * rawValue;

			this.applyFormattingAndSetCurrencyText(rawValue);
			this.PositionCursorAfterEdit(startPositionJustNumbers, inDecimalPosition, false);
			return true;
		}

		protected bool HandleDecimalKey() 
		{
			//Zeiger stets dahinter hin
			string currentText = this.Text;
			int decimalPos = currentText.IndexOf(this.CurrencyDecimalSeparator);
			decimalPos++;
			this.SetEmptySelection(decimalPos);			
			return true;
		}

		/// <summary>
		/// XNumericTextBoxClipModes is a supporting enum for the ClipMode property.
		/// </summary>
		public enum XNumericTextBoxClipModes
		{
			IncludeFormatting,
			ExcludeFormatting
		}

	}
}
