/*
 * Edits the font, color and alignment of a TemplateStyle and previews them in the tbFont text box.
 * The first assignment of EditObject binds the alignment choices, and each assignment then shows
 * the new object. Changes made through OnFontSelect, OnColorSelect or the alignment combo box are
 * written straight to the object and announced through Updated. The load, activate and edit
 * methods rethrow any failure as a WohnbauException.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Collections;

using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows.Gui;

namespace BriraFen.Wohnbau.Wartung.Client.Controls
{
	/// <summary>
	/// Summary description for ctlTemplateStyle.
	/// </summary>
	public class ctlTemplateStyle : BriraFen.Wohnbau.Wartung.Client.Controls.ctlTemplateStyle_vo
	{
		#region Private Member
		private TemplateStyle			editObject = null;
		/// <summary>
		/// Set after the first EditObject assignment so OnViewerLoad binds the list and attaches
		/// its handler only once.
		/// </summary>
		private bool					initialized = false;
        #endregion

        #region Event Declaration

        /// <summary>
        /// Raised after each user change with the edited TemplateStyle as argument; assigning
        /// EditObject does not raise it.
        /// </summary>
        public event BriraFen.Wohnbau.Utility.XEventHandler Updated;

        #endregion

        /// <summary>
        /// Constructor
        /// </summary>
        public ctlTemplateStyle()
		{
		}
		#region Public Property
		/// <summary>
		/// Runs the one-time load, then OnViewerDeActivate for the previous object if there is one,
		/// then shows the new value; null clears the preview.
		/// </summary>
		public TemplateStyle EditObject
		{
			get
			{
				return this.editObject;
			}
			set
			{
				if (!initialized)
				{
					this.OnViewerLoad();
					initialized = true;
				}
				if (this.editObject != null)
				{
					this.OnViewerDeActivate();
				}
				this.editObject = value;
				this.OnViewerActivate();

			}
		}
		#endregion
		#region Viewer Methods
		/// <summary>
		/// Binds the three alignment choices and selects Left before attaching the change handler,
		/// so that initial selection never reaches cboAlignment_SelectedIndexChanged.
		/// </summary>
		public bool OnViewerLoad()
		{
			ArrayList			lst = null;
			bool				result = false;

			try
			{
				lst = new ArrayList();
				lst.Add(new TextValuePair("Linksbündig", HorizontalAlignment.Left));
				lst.Add(new TextValuePair("Rechtsbündig", HorizontalAlignment.Right));
				lst.Add(new TextValuePair("Zentriert", HorizontalAlignment.Center));				
				this.cboAlignment.DataSource = lst;
				this.cboAlignment.DisplayMember = "Text";
				this.cboAlignment.ValueMember = "Tag";
				this.cboAlignment.SelectedValue = HorizontalAlignment.Left;
				this.cboAlignment.SelectedIndexChanged += new EventHandler(this.cboAlignment_SelectedIndexChanged);
				result = true;
			}
			catch (Exception ex)
			{
				throw (new WohnbauException(String.Format("Fehler in {0}.OnViewerActivate() -> {1}", this.GetType().FullName, ex.ToString())));
			}
			return result;
		}
		/// <summary>
		/// With no object only the text is blanked. Otherwise the style flags are OR-ed into one
		/// FontStyle, e.g. Bold and Underlined give Bold|Underline, and the preview takes the font,
		/// alignment and color.
		/// </summary>
		public void OnViewerActivate()
		{
			Font					font = null;
			FontStyle				fstyle = FontStyle.Regular;

			try
			{
				if (this.editObject == null)
				{
					this.tbFont.Text = "";
					return;
				}
				this.tbFont.Text = this.editObject.ToString();
				if (EditObject.Bold) fstyle |= FontStyle.Bold;
				if (EditObject.Italic) fstyle |= FontStyle.Italic;
				if (EditObject.Underlined) fstyle |= FontStyle.Underline;

				// The handler is detached while the stored alignment is shown, so displaying an
				// object neither writes back nor raises Updated.
				this.cboAlignment.SelectedIndexChanged -= new EventHandler(this.cboAlignment_SelectedIndexChanged);
				this.cboAlignment.SelectedValue = EditObject.Alignment;
				this.cboAlignment.SelectedIndexChanged += new EventHandler(this.cboAlignment_SelectedIndexChanged);
				
				font = new Font(EditObject.FontName, EditObject.FontSize, fstyle);
				tbFont.Font = font;
				
				tbFont.TextAlign = EditObject.Alignment;
				tbFont.ForeColor = EditObject.Color;
				tbFont.Update();
			}
			catch (Exception ex)
			{
				throw (new WohnbauException(String.Format("Fehler in {0}.OnViewerActivate() -> {1}", this.GetType().FullName, ex.ToString())));
			}
		}
		public void OnViewerDeActivate()
		{
		}
		#endregion

		/// <summary>
		/// Presets the font dialog with the current font and color; on OK copies the choices onto
		/// the object, with the size rounded to whole points (9.75 becomes 10), refreshes the
		/// preview and raises Updated.
		/// </summary>
		public void OnFontSelect()
		{
			FontDialog			dlg = null;
			Font				f = null;
			FontStyle			fstyle = FontStyle.Regular;

			try
			{
				if (EditObject == null) return;
				if (EditObject.Bold) fstyle |= FontStyle.Bold;
				if (EditObject.Italic) fstyle |= FontStyle.Italic;
				if (EditObject.Underlined) fstyle |= FontStyle.Underline;
				f = new Font(editObject.FontName, EditObject.FontSize, fstyle);
				dlg = new FontDialog();
				dlg.Font = f;
				dlg.Color = EditObject.Color;
				dlg.ShowColor = true;				
				dlg.AllowVectorFonts = true;
				dlg.AllowVerticalFonts = true;
				dlg.ShowEffects = true;
				if (dlg.ShowDialog() == DialogResult.OK)
				{
					EditObject.FontName = dlg.Font.Name;
					EditObject.FontSize = Convert.ToInt32(dlg.Font.SizeInPoints);
					EditObject.Italic = dlg.Font.Italic;
					EditObject.Bold = dlg.Font.Bold;
					EditObject.Underlined = dlg.Font.Underline;
					EditObject.ColorArgb = dlg.Color.ToArgb();
					this.tbFont.ForeColor = dlg.Color;
					this.tbFont.Font = dlg.Font;
					this.tbFont.Text = this.EditObject.ToString();
					this.tbFont.Update();
                    if (this.Updated != null)
                    {
                        this.Updated(this, new XEventArgs(this.EditObject));
                    }
                }
			}
			catch (Exception ex)
			{
				throw (new WohnbauException(String.Format("Fehler in {0}.OnFontSelect() -> {1}", this.GetType().FullName, ex.ToString()),ex));
			}
			finally
			{
				// Frees the dialog and the preset font f; the preview holds dlg.Font, not f.
				if (dlg != null) dlg.Dispose();
				if (f != null) f.Dispose();
			}
        }

		/// <summary>
		/// Changes only the color, not the font, and raises Updated on OK.
		/// </summary>
		public void OnColorSelect()
		{
			ColorDialog dlg = null;

			try
			{
				if (EditObject == null) return;
				dlg = new ColorDialog();
				dlg.AnyColor = true;
				dlg.FullOpen = true;
				if (dlg.ShowDialog() == DialogResult.OK)
				{
					this.EditObject.Color = dlg.Color;
					this.tbFont.ForeColor = dlg.Color;
					this.tbFont.Update();
                    if (this.Updated != null)
                    {
                        this.Updated(this, new XEventArgs(this.EditObject));
                    }
                }
			}
			catch (Exception ex)
			{
				throw(new WohnbauException(String.Format("Fehler in {0}.OnColorSelect() -> {1}", this.GetType().FullName, ex.ToString())));
			}
		}

		/// <summary>
		/// Writes the chosen alignment to the object and the preview, then raises Updated; ignored
		/// while no object is set.
		/// </summary>
		private void cboAlignment_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				if (this.EditObject == null) return;
				this.EditObject.Alignment = (HorizontalAlignment)this.cboAlignment.SelectedValue;
				this.tbFont.TextAlign = this.EditObject.Alignment;
                if (this.Updated != null)
                {
                    this.Updated(this, new XEventArgs(this.EditObject));
                }
			}
			catch (Exception ex)
            {
                throw new WohnbauException(String.Format("Fehler in {0}.cboAlignment_SelectedIndexChanged() -> {1}", this.GetType().FullName, ex.ToString()));
            }
        }
    }
}
