/*
 * A read-only rich text viewer built on a shared text control wrapper: the constructor creates the
 * control, resets the button bar layout, then locks editing. The Rtf property moves RTF text in
 * and out through the control's selection, swallowing exceptions whose Source is "TXTextControl"
 * and rethrowing others.
 */
namespace BriraFen.Wohnbau.Wartung.Client.Controls
{
    public class RichTextViewer
        : BriraFen.Wohnbau.Utility.Windows.Gui.XTextControl
    {

        public RichTextViewer() :
            base()
        {
            this.CreateControl();
            this.Configure();
            this.TextControl.EditMode = TXTextControl.EditMode.ReadOnly;
        }

        public string Rtf
        {
            get
            {
                // Stays empty when there is no selection or the save fails inside the text control
                // library, so callers get "" rather than an exception.
                string text = string.Empty;
                if (this.TextControl.Selection != null)
                {
                    try
                    {
                        this.TextControl.Selection.Save(out text, TXTextControl.StringStreamType.RichTextFormat);
                    }
                    catch (System.Exception e)
                    {
                        if (e.Source != "TXTextControl")
                        {
                            throw e;
                        }
                    }
                }
                return text;
            }

            set
            {
                // Clearing comes before the empty check, so assigning string.Empty blanks the
                // viewer, and loading into the emptied selection replaces the old content.
                this.TextControl.Text = "";
                if (value == string.Empty)
                {
                    return;
                }

                if (this.TextControl.Selection != null)
                {
                    try
                    {
                        this.TextControl.Selection.Load(value, TXTextControl.StringStreamType.RichTextFormat);
                    }
                    catch (System.Exception e)
                    {
                        if (e.Source != "TXTextControl")
                        {
                            throw e;
                        }
                    }
                }
            }
        }

        private void Configure()
        {
            // Copies of each array are built and assigned back whole, sized from the current
            // arrays.
            int[] offsets = new int[this.ButtonBar.ButtonOffsets.Length];
            for (int i = 0; i < this.ButtonBar.ButtonOffsets.Length; i++)
            {
                offsets[i] = 0;
            }

            this.ButtonBar.ButtonOffsets = offsets;

            TXTextControl.Button[] positions;
            positions = new TXTextControl.Button[this.ButtonBar.ButtonPositions.Length];
            // The first slot gets no button and every later slot gets a combo box.
            positions[0] = TXTextControl.Button.None;
            for (int i = 1; i < this.ButtonBar.ButtonPositions.Length; i++)
            {
                positions[i] = TXTextControl.Button.ComboBox;
            }

            this.ButtonBar.ButtonPositions = positions;

            bool[] separaters;
            separaters = new bool[this.ButtonBar.ButtonSeparators.Length];
            // Index 0 also ends false, since a new bool array starts all false, so no separators
            // show.
            for (int i = 1; i < this.ButtonBar.ButtonSeparators.Length; i++)
            {
                separaters[i] = false;
            }

            this.ButtonBar.ButtonSeparators = separaters;
        }
    }
}
