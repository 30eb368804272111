/*
 * Provides a WinForms control that estimates building costs. On Load it fills the unit, building
 * part, furnishing and garage combo boxes from the Baukostenassistent. After that, every selection
 * or input change runs Store. Store asks the assistant for the floor, cellar and garage amounts,
 * writes them and their total into the amount fields, and receives further values by reference
 * into itemValue and kellerValue. The KostenItem properties read those values back to build
 * KostenItemAbsolut entries. Assistent and Adam must be assigned before the control loads, and two
 * validity flags are combined and reported through ValidChanged.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Drawing;
using System.Data;

using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Bll.Events;

namespace BriraFen.Wohnbau.Client.Controls
{
	public class ctlBaukostenassistent : ctlBaukostenassistent_vo
	{
		private Baukostenassistent assistent;
		private Adam adam;
		private TextValuePair einheit;
		private TextValuePair gebaeudeteil;
		private TextValuePair ausstattung;
		private TextValuePair garage;
		/// <summary>
		/// Filled by reference from Assistent.GetValue in Store and used as the Betrag of
		/// KostenItemGebaeudeteil; kellerValue plays the same role for KostenItemKeller.
		/// </summary>
		private decimal itemValue = 0.0m;
		private decimal kellerValue = 0.0m;
		/// <summary>
		/// Stays false while Load fills the combo boxes, so their change handlers skip Store until
		/// CurrentAusstattung and CurrentGarage have been set.
		/// </summary>
		private bool isInitialized = false;
		private bool isWGinklKeller;
		private bool isKeller = true;
		private bool isDetail = false;
		/// <summary>
		/// Validity of the residential floor and cellar inputs; ValidChanged reports true only when
		/// both flags are true.
		/// </summary>
		private bool isWgValid = false;
		private bool isKellerValid = false;

		/// <summary>
		/// Replaced in SetToolTipps; Store later adds the per-rate tooltips for the amount fields
		/// to whichever instance is current.
		/// </summary>
		private System.Windows.Forms.ToolTip tt = new ToolTip();

		/// <summary>
		/// Backing delegate for the ValidChanged event.
		/// </summary>
		private IsValidEvent is_valid;

		public ctlBaukostenassistent()
		{
			// All setup waits for Load, so Adam and Assistent can be assigned after construction
			// but must be set before the control is shown.
			Load +=new EventHandler(ctlBaukostenassistent_Load);
		}

		bool PrefChkDetailliert 
		{
			get
			{
				// The stored preference is compared with false.ToString(), that is "False". Only
				// that exact string gives false; anything else, including the default "true" used
				// when nothing is stored, gives true.
				bool val = false;
				if(val.ToString() == Adam.Preferences.GetString(this.GetType().Name.ToString(),
					chkDetailliert.Name, "true"))
				{
					val = false;
				}
				else
				{
					val = true;
				}
				return val;
			}
		}

		private bool IsWgValid
		{
			get{return isWgValid;}
			// Every assignment raises ValidChanged, even when the value does not change, passing
			// the AND of both flags to each handler in turn through DynamicInvoke.
			set
			{
				this.isWgValid = value;
				IsValidEventArgs ivEventArgs = null;
				
				if(isWgValid && isKellerValid)
				{
					ivEventArgs = new IsValidEventArgs(true);
				}
				else
				{
					ivEventArgs = new IsValidEventArgs(false);
				}
				if(is_valid != null)
				{
					foreach( System.Delegate d in is_valid.GetInvocationList() )
					{
						d.DynamicInvoke( new object[] { this, ivEventArgs } );
					}
				}
			}
		}
		private bool IsKellerValid
		{
			get{return isKellerValid;}
			set
			{
				// Mirrors IsWgValid: setting the cellar flag also reports the combined state of
				// both flags.
				this.isKellerValid = value;
				IsValidEventArgs ivEventArgs = null;
				
				if(isWgValid && isKellerValid)
				{
					ivEventArgs = new IsValidEventArgs(true);
				}
				else
				{
					ivEventArgs = new IsValidEventArgs(false);
				}
				if(is_valid != null)
				{
					foreach( System.Delegate d in is_valid.GetInvocationList() )
					{
						d.DynamicInvoke( new object[] { this, ivEventArgs } );
					}
				}
			}
		}
		public bool IsGarage
		{
			get
			{
				bool garage = true;

				// The "keine" entry added in Load carries Guid.Empty, so choosing it means no
				// garage; the cast requires the Tag to be a boxed Guid.
				if((Guid)CurrentGarage.Tag == Guid.Empty)
				{
					garage = false;
				}
				return garage;
			}
		}
		public string Title
		{
			set
			{
				lbTitle.Text = value;
			}
		}

		private decimal KellerValue
		{
			get{return kellerValue;}
		}
		private decimal ItemValue
		{
			get{return itemValue;}
		}
		private bool IsWGinklKeller
		{
			get{return isWGinklKeller;}
			set
			{
				isWGinklKeller = value;
				this.chkInklusiveKeller.Visible = value;
			}
		}
		
		public KostenItemAbsolut KostenItemGebaeudeteil
		{
			get
			{
				KostenItemAbsolut item = null;

				try
				{
					item = Adam.CurrentBeratung.Projektkosten.Baukosten.List.CreateAbsolut();

					Guid idTag = new Guid(this.CurrentGebaeudeteil.Tag.ToString());

					// A cellar building part is listed as "WG, Keller" and the cellar itself is
					// priced by KostenItemKeller, so this item is labelled only as the residential
					// floor.
					if((idTag == Baukostenassistent.IdKellerFlaeche) ||
						(idTag == Baukostenassistent.IdKellerKubatur))
					{
						item.Bezeichnung = "Wohngeschoß";
					}
					else if(IsWGinklKeller)
					{
						if(this.chkInklusiveKeller.Checked)
						{
							item.Bezeichnung = "Wohngeschoß inkl. Keller";
						}
						else
						{
							item.Bezeichnung = this.CurrentGebaeudeteil.Text;
						}
					}
					else
					{
						item.Bezeichnung = this.CurrentGebaeudeteil.Text;
					}
									
					// Betrag comes from the last Store run and Multiplikator is the entered area
					// or volume, so Store must have run with the current inputs before this is
					// read.
					item.Betrag = this.ItemValue;
					item.Multiplikator = 	tbWohnfläche.Value;
					item.KostenEinheit = KostenEinheit.GetKostenEinheit(new Guid(this.CurrentEinheit.Tag.ToString()));
					item.KostenTyp = KostenTyp.GetKostenTyp(KostenTyp.ID_Baukosten);

					return item;
				}
				catch(Exception ex)
				{
					// Any failure while building the item is rethrown wrapped in a
					// WohnbauException.
					throw new WohnbauException("ctlBaukostenassistent.KostenItem",ex);
				}
			}
		}
		public KostenItemAbsolut KostenItemKeller
		{
			get
			{
				KostenItemAbsolut item = null;

				try
				{
					item = Adam.CurrentBeratung.Projektkosten.Baukosten.List.CreateAbsolut();

					item.Bezeichnung = "Keller";
									
					// Uses kellerValue from Store and the cellar input; the unit is the same
					// Einheit as the residential floor.
					item.Betrag = this.KellerValue;
					item.Multiplikator = tbKeller.Value;
					item.KostenEinheit = KostenEinheit.GetKostenEinheit(new Guid(this.CurrentEinheit.Tag.ToString()));
					item.KostenTyp = KostenTyp.GetKostenTyp(KostenTyp.ID_Baukosten);

					return item;
				}
				catch(Exception ex)
				{
					throw new WohnbauException("ctlBaukostenassistent.KostenItem",ex);
				}
			}
		}
		public decimal Pauschalbetrag
		{
			get
			{
				return this.tbGesamtbetrag.Value;
			}
		}
		public KostenItemAbsolut KostenItemGarage
		{
			get
			{
				KostenItemAbsolut item = null;

				try
				{
					item = Adam.CurrentBeratung.Projektkosten.Baukosten.List.CreateAbsolut();
					item.Bezeichnung = this.CurrentGarage.Text;
					Guid garageId = new Guid(this.CurrentGarage.Tag.ToString());
					// A garage is a lump sum: Betrag is the assistant's garage price and no
					// Multiplikator is set.
					item.Betrag = this.Assistent.GetGarage(garageId);
					item.KostenEinheit = KostenEinheit.GetKostenEinheit(KostenEinheit.ID_Pauschal);
					item.KostenTyp = KostenTyp.GetKostenTyp(KostenTyp.ID_Baukosten);

					return item;
				}
				catch(Exception ex)
				{
					throw new WohnbauException("ctlBaukostenassistent.KostenItem",ex);
				}
			}
		}
		public Adam Adam
		{
			get
			{
				if(adam == null)
				{
					// Fails early with a readable message when Adam was not assigned before use.
					throw new NullReferenceException("ctlBaukostenassistent.Adam nicht ininitalsiert. ");
				}
				return adam;
			}
			set{adam = value;}
		}
		public bool IsDetail
		{
			get{return isDetail;}
			set{isDetail = value;}
		}
		
		public bool IsKeller
		{
			get{return isKeller;}
			set
			{
				// Showing the cellar hides the inklusive Keller option, because the cellar is then
				// priced separately. Turning it on marks the cellar invalid until
				// tbKeller_TextChanged sees a positive value. Turning it off marks it valid and
				// resets the input to 0.
				this.isKeller = value;
				if(value)
				{
					this.IsWGinklKeller = false;
				}
				this.tbKeller.Visible = value;
				this.tbKellerBetrag.Visible = value;
				this.lbKellerM2.Visible = value;
				this.lbKeller.Visible = value;
				if(!value)
				{
					this.IsKellerValid = true;
					this.tbKeller.Value = 0;
				}
				else
				{
					this.IsKellerValid = false;
				}
			}
		}
		private bool IsInitialized
		{
			get{return isInitialized;}
			set{isInitialized = value;}
		}

		public Baukostenassistent Assistent
		{
			get
			{
				if(assistent == null)
				{
					throw new NullReferenceException("DlgBaukostenassistent.Baukostenassistent nicht initialisiert");
				}
				return assistent;
			}
			set{assistent = value;}
		}

		private TextValuePair CurrentEinheit
		{
			get{return einheit;}
			set
			{
				// The field is assigned first because Gebaeudeteile reads CurrentEinheit to fetch
				// the parts for the new unit.
				einheit = value;
				cboGebaeudeteil.Items.Clear();
				foreach(TextValuePair g in Gebaeudeteile)
				{
					Guid id = new Guid(g.Tag.ToString());
					// Cellar parts are shown as "WG, Keller"; the text is changed on the pair
					// objects the assistant returned.
					if ((id == Baukostenassistent.IdKellerFlaeche) ||
						(id == Baukostenassistent.IdKellerKubatur))
					{
						g.Text = "WG, Keller";
					}
					// The combined part IdWGinklKeller is never listed; it is offered instead
					// through chkInklusiveKeller when IdWGFlaeche is selected.
					if(id != Baukostenassistent.IdWGinklKeller)
					{
						cboGebaeudeteil.Items.Add(g);
					}
				}
				cboGebaeudeteil.DisplayMember = "Text";
				cboGebaeudeteil.ValueMember = "Tag";
				// Selecting the first entry assumes the list is not empty. The index change raises
				// cboGebaeudeteil_SelectedIndexChanged, which updates IsWGinklKeller and IsKeller.
				cboGebaeudeteil.SelectedIndex = 0;
				CurrentGebaeudeteil = cboGebaeudeteil.SelectedItem as TextValuePair;
			}
		}
		private TextValuePair CurrentGebaeudeteil
		{
			get{return gebaeudeteil;}
			set{gebaeudeteil = value;} 
		}
		private TextValuePair CurrentGarage
		{
			get{return garage;}
			set{garage = value;} 
		}
		private TextValuePair CurrentAusstattung
		{
			get{return ausstattung;}
			set{ausstattung = value;}
		}
		private ArrayList Einheiten
		{
			get
			{
				return Assistent.Einheiten;
			}
		}
		private ArrayList Gebaeudeteile
		{
			get
			{
				// The Tag must hold a boxed Guid; the list returned depends on the current unit.
				return Assistent.Gebaeudeteile((Guid)CurrentEinheit.Tag);
			}
		}
		private ArrayList Ausstattungen
		{
			get { return Assistent.Ausstattung;}
		}

		#region Ereignisbehandlung

		private void ctlBaukostenassistent_Load(object sender, System.EventArgs e)
		{
			try
			{
				pic.Image = Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images","hochhaus");
				ico.Image = Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images","house_small");

				// Handlers are attached before the data sources and indexes are set, so those
				// assignments already run them and fill the Current properties. Store is skipped
				// inside them until IsInitialized is set below.
				cboAusstattung.SelectedIndexChanged += new EventHandler(cboAusstattung_SelectedIndexChanged);
				cboEinheit.SelectedIndexChanged += new EventHandler(cboEinheit_SelectedIndexChanged);
				cboGebaeudeteil.SelectedIndexChanged += new EventHandler(cboGebaeudeteil_SelectedIndexChanged);
				cboGarage.SelectedIndexChanged +=new EventHandler(cboGarage_SelectedIndexChanged);
				tbWohnfläche.TextChanged +=new EventHandler(tbWohnfläche_TextChanged);
				tbKeller.TextChanged +=new EventHandler(tbKeller_TextChanged);
				chkInklusiveKeller.CheckedChanged +=new EventHandler(chkInklusiveKeller_CheckedChanged);
				chkDetailliert.CheckedChanged +=new EventHandler(chkDetailliert_CheckedChanged);

				cboEinheit.DataSource = Einheiten;
				cboEinheit.DisplayMember = "Text";
				cboEinheit.ValueMember = "Tag";
				cboEinheit.SelectedIndex = 0;

				cboAusstattung.DataSource = Ausstattungen;
				cboAusstattung.DisplayMember = "Text";
				cboAusstattung.ValueMember = "Tag";
				cboAusstattung.SelectedIndex = 0;
				CurrentAusstattung = cboAusstattung.SelectedItem as TextValuePair;

				// The "keine" entry with Guid.Empty is first, so index 0 means no garage and Store
				// sets the garage amount to 0.
				this.cboGarage.Items.Add(new TextValuePair("keine", Guid.Empty));
				foreach(TextValuePair g in Assistent.Garagen)
				{
					cboGarage.Items.Add(g);
				}
				cboGarage.DisplayMember = "Text";
				cboGarage.ValueMember = "Tag";
				cboGarage.SelectedIndex = 0;

				// Restores the saved checkbox state; if this changes Checked,
				// chkDetailliert_CheckedChanged updates IsDetail and writes the value back.
				chkDetailliert.Checked = PrefChkDetailliert;
				IsInitialized = true;

				SetToolTipps();
			}
			catch(Exception ex)
			{
				throw new WohnbauException("DlgBaukostenassistent.DlgBaukostenassistent_Load",ex);
			}
		}

		private void SetToolTipps()
		{
			tt = new ToolTip();
			tt.SetToolTip(this.cboEinheit,"Berechnungsart");
			tt.SetToolTip(this.cboGebaeudeteil,"Gebäudeteil(e)");
			tt.SetToolTip(this.cboAusstattung,"Ausstattung");
			tt.SetToolTip(this.chkInklusiveKeller,"inklusive Keller");
			tt.SetToolTip(this.tbGarageBetrag,"Betrag für Garage");
			tt.SetToolTip(this.tbGesamtbetrag,"Gesamtbetrag");
		}

		private void cboAusstattung_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			CurrentAusstattung = cboAusstattung.SelectedItem as TextValuePair;
			if(IsInitialized)
			{
				Store();
			}
		}
		private void cboEinheit_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			CurrentEinheit = cboEinheit.SelectedItem as TextValuePair;
			if(IsInitialized)
			{
				Store();
			}
			// Volume pricing shows m³ labels and any other unit shows m². The flags are only
			// raised here, for inputs already holding a positive value, and never lowered.
			if(new Guid(this.CurrentEinheit.Tag.ToString()) == Baukostenassistent.IdKubatur)
			{
				lbKellerM2.Text = "m³";
				lbm2_1.Text = "m³";
			}
			else
			{
				lbKellerM2.Text = "m²";
				lbm2_1.Text = "m²";
			}

			if(this.tbKeller.Value > 0)
			{
				IsKellerValid = true;
			}
			if(this.tbWohnfläche.Value > 0)
			{
				IsWgValid = true;
			}
		}
		private void cboGebaeudeteil_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			CurrentGebaeudeteil = cboGebaeudeteil.SelectedItem as TextValuePair;

			Guid id = new Guid(((TextValuePair)cboGebaeudeteil.SelectedItem).Tag.ToString());
			// Only the residential floor by area offers the inklusive Keller checkbox. A cellar
			// part turns on the separate cellar inputs, which also hides that checkbox.
			if(id == Baukostenassistent.IdWGFlaeche)
			{
				this.IsWGinklKeller = true;
			}
			else
			{
				this.IsWGinklKeller = false;
			}
			if ((id == Baukostenassistent.IdKellerFlaeche) ||
				(id == Baukostenassistent.IdKellerKubatur))
			{
				IsKeller = true;
			}
			else
			{
				IsKeller = false;
			}

			if(IsInitialized)
			{
				Store();
			}
		}
		private void cboGarage_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			CurrentGarage = cboGarage.SelectedItem as TextValuePair;

			if(IsInitialized)
			{
				Store();
			}
		}
		private void Store()
		{
			Guid id = new Guid(CurrentGebaeudeteil.Tag.ToString());

			// The garage amount is the assistant's price for the chosen garage, or 0 for "keine".
			if((Guid)CurrentGarage.Tag != Guid.Empty)
			{
				Guid garageId = new Guid(this.CurrentGarage.Tag.ToString());
				tbGarageBetrag.Value = this.Assistent.GetGarage(garageId);
			}
			else
			{
				tbGarageBetrag.Value = 0.0m;
			}

			// With the checkbox shown and checked, the floor is priced as residential floor
			// including cellar; otherwise it is priced as residential floor by area.
			if(IsWGinklKeller)
			{
				if(this.chkInklusiveKeller.Checked)
				{
					// GetValue's return becomes the displayed amount, and a second result is
					// stored in itemValue through the ref parameter.
					tbWohnflächeBetrag.Value = this.Assistent.GetValue(Baukostenassistent.IdWGinklKeller,
						(int)CurrentAusstattung.Tag,
						tbWohnfläche.Value,
						ref itemValue);
					
					tt.SetToolTip(tbWohnfläche,this.Assistent.GetAusstattung(Baukostenassistent.IdWGinklKeller,
						(int)CurrentAusstattung.Tag).ToString() + " pro m²");
					tt.SetToolTip(tbWohnflächeBetrag,this.Assistent.GetAusstattung(Baukostenassistent.IdWGinklKeller,
						(int)CurrentAusstattung.Tag).ToString() + " pro m²");
				}
				else
				{
					tbWohnflächeBetrag.Value = this.Assistent.GetValue(Baukostenassistent.IdWGFlaeche,
						(int)CurrentAusstattung.Tag,
						tbWohnfläche.Value,
						ref itemValue);
				}

			}
			else
			{
				Guid idCurrent = new Guid(CurrentGebaeudeteil.Tag.ToString());
				// When a cellar part is chosen, the main fields still price the residential floor,
				// by area or by volume, while the cellar is added further below from tbKeller.
				if(idCurrent == Baukostenassistent.IdKellerFlaeche)
				{
					tbWohnflächeBetrag.Value = this.Assistent.GetValue(Baukostenassistent.IdWGFlaeche,
						(int)CurrentAusstattung.Tag,
						tbWohnfläche.Value,
						ref itemValue);
					tt.SetToolTip(tbWohnfläche,this.Assistent.GetAusstattung(Baukostenassistent.IdWGFlaeche,
						(int)CurrentAusstattung.Tag).ToString() + " pro m²");
					tt.SetToolTip(tbWohnflächeBetrag,this.Assistent.GetAusstattung(Baukostenassistent.IdWGFlaeche,
						(int)CurrentAusstattung.Tag).ToString() + " pro m²");
				}
				else if(idCurrent == Baukostenassistent.IdKellerKubatur)
				{
					tbWohnflächeBetrag.Value = this.Assistent.GetValue(Baukostenassistent.IdWGKubatur,
						(int)CurrentAusstattung.Tag,
						tbWohnfläche.Value,
						ref itemValue);
					tt.SetToolTip(tbWohnfläche,this.Assistent.GetAusstattung(Baukostenassistent.IdWGKubatur,
						(int)CurrentAusstattung.Tag).ToString() + " pro m²");
					tt.SetToolTip(tbWohnflächeBetrag,this.Assistent.GetAusstattung(Baukostenassistent.IdWGKubatur,
						(int)CurrentAusstattung.Tag).ToString() + " pro m²");
				}
				else
				{
					// Any other part is priced with its own id.
					tbWohnflächeBetrag.Value = this.Assistent.GetValue(new Guid(CurrentGebaeudeteil.Tag.ToString()),
						(int)CurrentAusstattung.Tag,
						tbWohnfläche.Value,
						ref itemValue);
					tt.SetToolTip(tbWohnfläche,this.Assistent.GetAusstattung(new Guid(CurrentGebaeudeteil.Tag.ToString()),
						(int)CurrentAusstattung.Tag).ToString() + " pro m²");
					tt.SetToolTip(tbWohnflächeBetrag,this.Assistent.GetAusstattung(new Guid(CurrentGebaeudeteil.Tag.ToString()),
						(int)CurrentAusstattung.Tag).ToString() + " pro m²");
				}
			}

			if(this.IsKeller)
			{
				// The cellar follows the unit: IdFlaeche uses the cellar area rate, and any other
				// unit uses the cellar volume rate.
				id = new Guid(CurrentEinheit.Tag.ToString());
				if(id == Baukostenassistent.IdFlaeche)
				{
					tbKellerBetrag.Value = this.Assistent.GetValue(Baukostenassistent.IdKellerFlaeche,
						(int)CurrentAusstattung.Tag,
						tbKeller.Value,
						ref kellerValue);
					tt.SetToolTip(tbKeller,this.Assistent.GetAusstattung(Baukostenassistent.IdKellerFlaeche,
						(int)CurrentAusstattung.Tag).ToString() + " pro m²");
					tt.SetToolTip(tbKellerBetrag,this.Assistent.GetAusstattung(Baukostenassistent.IdKellerFlaeche,
						(int)CurrentAusstattung.Tag).ToString() + " pro m²");
				}
				else
				{
					tbKellerBetrag.Value = this.Assistent.GetValue(Baukostenassistent.IdKellerKubatur,
						(int)CurrentAusstattung.Tag,
						tbKeller.Value,
						ref kellerValue);
				}
				// Example: 180000 for the floor, 40000 for the cellar and 15000 for the garage
				// give 235000. The return keeps the line below from overwriting this total with
				// one that leaves out the cellar.
				tbGesamtbetrag.Value = tbKellerBetrag.Value + tbWohnflächeBetrag.Value + tbGarageBetrag.Value;
				return;
			}
			tbGesamtbetrag.Value = tbWohnflächeBetrag.Value + tbGarageBetrag.Value;
		}

		private void tbWohnfläche_TextChanged(object sender, System.EventArgs e)
		{
			try
			{
				// Amounts are recomputed first; then any positive value makes the floor valid, and
				// 0 makes it invalid again.
				this.Store();

				if(tbWohnfläche.Value > 0)
				{
					IsWgValid = true;
				}
				else
				{
					IsWgValid = false;
				}
			}
			catch(Exception ex)
			{
				throw new WohnbauException("ctlBaukostenassistent.tbWohnfläche_TextChanged",ex);
			}
		}

		private void tbKeller_TextChanged(object sender, System.EventArgs e)
		{
			try
			{
				this.Store();

				// Cellar validity follows the input only while the cellar is shown; otherwise it
				// stays true, as set by IsKeller.
				if(IsKeller)
				{
					if(tbKeller.Value > 0)
					{
						IsKellerValid = true;
					}
					else
					{
						IsKellerValid = false;
					}
				}
			}
			catch(Exception ex)
			{
				throw new WohnbauException("ctlBaukostenassistent.tbWohnfläche_TextChanged",ex);
			}
		}
		private void chkInklusiveKeller_CheckedChanged(object sender, System.EventArgs e)
		{
			// The option decides whether Store prices the floor with IdWGinklKeller or with
			// IdWGFlaeche.
			this.Store();
		}
		private void chkDetailliert_CheckedChanged(object sender, System.EventArgs e)
		{
			this.IsDetail = chkDetailliert.Checked;
			// Saved under the control's type name and the checkbox name as "True" or "False", the
			// form that PrefChkDetailliert reads back on the next Load.
			Adam.Preferences.WriteString(this.GetType().Name.ToString(),
				chkDetailliert.Name, chkDetailliert.Checked.ToString());
		}
		#endregion

		#region Events
		public event IsValidEvent ValidChanged
		{
			add 
			{
				// assure uniqueness or you will get somebody's event twice
				bool isFound = false;

				// A delegate already in the invocation list is not added again, so subscribing the
				// same handler twice still calls it once per change. Delegates compare equal when
				// both target and method match.
				if( is_valid != null )
					foreach( System.Delegate d in is_valid.GetInvocationList() )
						if( d == value )
						{
							isFound = true;
							break;
						}

				if( !isFound )
					is_valid += value;
			}
			remove
			{
				// Removes one subscription of the handler from the backing delegate.
				is_valid -= value;
			}
		}

		#endregion
	}
}
