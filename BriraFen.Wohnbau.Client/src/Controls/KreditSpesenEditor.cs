/*
 * Edits one fee, either a percentage or an absolute amount, and writes the inputs back to it only
 * when Commit runs with valid data. The first assignment to Context raises Initialize, which fills
 * the type combo box, copies the fee's values into the fields and wires the change handlers;
 * Collection has to be set before the user switches the type. Picking another type replaces
 * Context with an object converted by the collection. Typing a percentage recomputes a preview
 * amount without changing the model before Commit.
 */
using System;
using System.Text;
using System.ComponentModel;
using System.Windows.Forms;

using BriraFen.Wohnbau.Core.Bll;

using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Collections;


namespace BriraFen.Wohnbau.Client.Controls
{
	/// <summary>
	/// Zusammenfassung für KreditSpesenEditor.
	/// </summary>
	public class KreditSpesenEditor : KreditSpesenEditor_vo
	{
		public KreditSpesenEditor()
		{
			Initialize += new EventHandler(KreditSpesenEditor_Initialize);
		}

		private Spesen sp = null;
		private SpesenCollection collection = null;

		internal event EventHandler Initialize;

		/// <summary>
		/// Holds the messages of the last IsValid check, one per line, for callers to show after it
		/// returns false.
		/// </summary>
		StringBuilder error = new StringBuilder();
		internal StringBuilder Error
		{
			get{return error;}
		}

		public bool IsValid
		{
			get
			{
				// Every read clears Error first, so messages never pile up across checks.
				Error.Length = 0;
				if(tbBezeichnung.Text.Length == 0)
				{
					Error.Append("Bitte Bezeichnung eintragen!");
					Error.Append(Environment.NewLine);
				}

				if(Context is SpesenAbsolut)
				{
					if(this.tbAbsolut.Value <= 0)
					{
						Error.Append("Betrag muß größer 0 sein!");
						Error.Append(Environment.NewLine);
					}
				}
				else if(Context is SpesenProzent)
				{
					if(this.tbProzent.Value <= 0)
					{
						Error.Append("Wert muß größer 0% sein!");
						Error.Append(Environment.NewLine);
					}
					// Example: 99.5 fails here even though the message speaks of below 100; 99
					// itself passes.
					if(this.tbProzent.Value > 99)
					{
						Error.Append("Wert muß kleiner 100% sein!");
						Error.Append(Environment.NewLine);
					}
				}
				else
				{
					// Context types other than the two handled ones throw instead of returning
					// false.
					throw new NotSupportedException(String.Format("Typ {0} wird nicht unterstützt", Context.GetType().FullName));
				}

				return Error.Length == 0;
			}
		}

		/// <summary>
		/// ruft den Context oder setzt diesen, im Setter werden die initialisierungen gemacht
		/// </summary>
		[Browsable(false)]
		internal Spesen Context
		{
			get
			{
				if(sp == null)throw new NullReferenceException("KreditSpesenEditor.Context nicht initialisiert!");
				return sp;
			}
			set
			{
				// Only the first assignment runs Initialize; later ones, such as the conversion in
				// SwitchContext, swap the object without reloading the fields.
				if(sp == null)
				{
					sp = value;
					if(Initialize != null)Initialize(this, EventArgs.Empty);
				}
				else
				{
					sp = value;
				}
			}
		}

		[Browsable(false)]
		internal SpesenCollection Collection
		{
			get
			{
				if(collection == null)throw new NullReferenceException("KreditSpesenEditor.Collection nicht initialisiert!");
				return collection;
			}
			set
			{
				collection = value;
			}
		}

		/// <summary>
		/// initalisiert den Editor
		/// </summary>
		private void KreditSpesenEditor_Initialize(object sender, EventArgs e)
		{
			cboSpesenTyp.DataSource = SpesenCollection.SpesenTypeDescriptor.List;
			cboSpesenTyp.DisplayMember = "Name";
			cboSpesenTyp.ValueMember = "Id";

			cboSpesenTyp.SelectedIndex = -1;
			cboSpesenTyp.SelectedValue = SpesenCollection.SpesenTypeDescriptor.GetSpesenTypeByType(Context.GetType());
			// The handler is attached after the SelectedValue assignment, so that assignment
			// cannot reach SwitchContext; if the SelectedItem assignment below raises the event,
			// SwitchContext finds the type already matching and only sets the panel visibility.
			cboSpesenTyp.SelectedIndexChanged += new EventHandler(cboSpesenTyp_SelectedIndexChanged);
			cboSpesenTyp.SelectedItem = SpesenCollection.SpesenTypeDescriptor.GetSpesenTypeByType(Context.GetType()); //müsste trigger sein

			tbBezeichnung.Text = Context.Bezeichnung;
			// Any stored value other than 1 shows as unchecked; Commit writes back 1 or 0.
			chkGesamtbelastung.Checked = Context.Gesamtbelastung == 1;

			if(Context is SpesenProzent)
			{
				tbProzent.Value = ((SpesenProzent) Context).Prozent;
			}
			else if(Context is SpesenAbsolut)
			{
				tbAbsolut.Value = ((SpesenAbsolut) Context).Betrag;
			}

			// Attached only after all fields are loaded, so the preview is computed once, by the
			// explicit call below.
			tbProzent.TextChanged += new EventHandler(tbProzent_TextChanged);

			UpdateStatus();
		}

		private void UpdateStatus()
		{
			SpesenProzent spp = null;

			spp = Context as SpesenProzent;
			if(spp != null)
			{
				// The typed percentage sits in the model only during the calculation and the old
				// value is restored afterwards, so the preview never alters the fee before Commit.
				// Because IsValid also checks the name, an empty Bezeichnung shows ungültiger Wert
				// too; absolute fees get no preview.
				decimal backup = spp.Prozent;
				spp.Prozent = this.tbProzent.Value;
				if(this.IsValid)
				{
					Kredit hmm = spp.Kredit;
					this.lbProzentInfo.Text = String.Format(" % = {0} €", Format.Betrag(spp.Value, 2));
				}
				else
				{
					this.lbProzentInfo.Text = "ungültiger Wert";
				}
				spp.Prozent = backup;
			}
		}

		private void cboSpesenTyp_SelectedIndexChanged(object sender, EventArgs e)
		{
			SpesenCollection.SpesenTypeDescriptor SelectedItem = null;
			SelectedItem = cboSpesenTyp.SelectedItem as SpesenCollection.SpesenTypeDescriptor;

			// A null selection, or one that is not a SpesenTypeDescriptor, throws instead of
			// leaving the editor without a type.
			if(SelectedItem == null)
			{
				throw new ArgumentException("SpesenTyp konnte aus Datasource nicht ermittelt werden", "SelectedItem");
			}

			SwitchContext(SelectedItem);
		}

		private void SwitchContext(BriraFen.Wohnbau.Bll.Collections.SpesenCollection.SpesenTypeDescriptor item)
		{
			Spesen s = null;
			// Pauschal maps to SpesenAbsolut and Prozent to SpesenProzent; conversion happens only
			// when Context is of the other type, and the new object replaces Context through the
			// setter's second branch, without re-initialising.
			if(item.Id == SpesenCollection.SpesenTypeDescriptor.Pauschal)
			{
				AbsolutPanel.Visible = true;
				ProzentPanel.Visible = false;
				if(Context is SpesenProzent)
				{
					s = Collection.ConvertTo(Context, typeof(SpesenAbsolut));
					Context = s;
				}
			}
			else if(item.Id == SpesenCollection.SpesenTypeDescriptor.Prozent)
			{
				AbsolutPanel.Visible = false;
				ProzentPanel.Visible = true;
				if(Context is SpesenAbsolut)
				{
					s = Collection.ConvertTo(Context, typeof(SpesenProzent));
					Context = s;
				}
			}
			else
			{
				// Any other type id throws.
				throw new NullReferenceException(String.Format("Kein SpesenTyp mit der ID {0} implementiert", item.Id));
			}
		}


		public void Commit()
		{
			// With invalid input nothing is written and no exception is raised; callers tell the
			// difference through IsValid or Error.
			if(IsValid)
			{
				Context.Bezeichnung = tbBezeichnung.Text;
				Context.Gesamtbelastung = chkGesamtbelastung.Checked ? 1:0;
				if(Context is SpesenProzent)
				{
					((SpesenProzent) Context).Prozent = tbProzent.Value;				
				}
				else if(Context is SpesenAbsolut)
				{
					((SpesenAbsolut) Context).Betrag = tbAbsolut.Value;
				}
				else
				{
					throw new NotSupportedException(String.Format("Typ {0} wird nicht unterstützt", Context.GetType().FullName));
				}

				// Only fees that are already persistent are flagged as changed.
				if(Context.IsPersistent)Context.SetChanged();
			}
		}

		private void tbProzent_TextChanged(object sender, EventArgs e)
		{
			UpdateStatus();
		}
	}
}
