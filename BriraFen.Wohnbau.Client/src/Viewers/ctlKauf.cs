/*
 * Edits the purchase price of the current Beratung and its list of purchase side-cost items,
 * keeping two amount boxes, a percentage label, a total box and a list view in step with the
 * business objects reached through Adam.CurrentBeratung. The host must set Adam before any data
 * access, because every data property runs through the Adam getter, which throws while it is
 * unset. OnViewerLoad builds the list columns and the context menu, OnViewerActivate copies stored
 * values into the controls, and OnViewerDeactivate writes the two amounts back. Menu commands hand
 * their method name to Prober.Send, and each command changes the item collection and then rebuilds
 * the list and recomputes the totals.
 */
using System;
using System.Collections.Specialized ;
using System.Windows.Forms;

using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces ;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows;
using BriraFen.Wohnbau.Client.Helpers;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Client.Dialogs;
using BriraFen.Wohnbau.Utility.Windows.Gui;

using BriraFen.Wohnbau.Bll.Collections;

namespace BriraFen.Wohnbau.Client.Viewers
{
	/// <summary>
	/// Zusammenfassung für ctlKauf.
	/// </summary>
	public class ctlKauf	:	BriraFen.Wohnbau.Client.Controls.ctlKauf_vo, IViewer, IMenuClient, IXMenuContext
	{
		#region [ Fields ]
		
		/// <summary>
		/// One tooltip object serves all four controls registered in OnViewerLoad.
		/// </summary>
		ToolTip tt = new ToolTip();
		/// <summary>
		/// Backing field for IsKaufnebenkosten; OnViewerLoad resets it to false.
		/// </summary>
		private bool isKaufnebenkosten ;
		/// <summary>
		/// Stays null until the host assigns the Adam property; the getter throws instead of
		/// returning null.
		/// </summary>
		private	Adam adam ;

		#endregion [ Fields ]

		#region [ Constructors ]
		
		/// <summary>
		/// Standard-Konstruktor
		/// </summary>
		public ctlKauf()
		{
			// The text box and list view handlers are attached only in the Load handler, after
			// construction; all of them read Adam, which cannot be assigned before the constructor
			// returns.
			this.Load += new EventHandler(ViewProjektkosten_Load);
		}

		#endregion [ Constructors ]

		#region [ Methods ]
		
		/// <summary>
		/// Erzeugt den ListView für die Kaufnebenkosten
		/// </summary>
		private  void CreateLV()
		{
			ColumnHeader 	ch 	= null ;
			ColumnHeader 	ch1 = null ;
			
			try
			{
				// FillLVI sets ImageIndex 0 on every row, so both image lists need at least one
				// image.
				lvNebenkosten.SmallImageList = WohnbauExplorer.GetSmallImageList("listview") ;
				lvNebenkosten.LargeImageList = WohnbauExplorer.GetLargeImageList("listview") ;
	
				// The first column holds the item name; the second holds the amount as
				// SubItems[1], which tbKaufpreis_TextChanged later rewrites for percentage rows.
				ch	= new ColumnHeader();
				ch.Text = "Bezeichnung" ;
				ch.Width = 250 ;
				ch.TextAlign = HorizontalAlignment.Left;
				lvNebenkosten.Columns.Add(ch); 

				ch1	= new ColumnHeader();
				ch1.Text = "Betrag" ;
				ch1.Width = 100 ;
				ch1.TextAlign = HorizontalAlignment.Right;
				lvNebenkosten.Columns.Add(ch1); 
			}
			catch( Exception ex )
			{
				throw new WohnbauException("ctlKauf.CreateLV()", ex);
			}
		}


		#region [ IViewer-Members ]
		
		/// <summary>
		/// OnViewerLoad
		/// </summary>
		/// <returns></returns>
		public bool OnViewerLoad()
		{
			bool  ret  = false ;
			XContextMenu xmnu = null;

			try
			{	
				this.tt.SetToolTip(tbKaufpreis,"Höhe des Kaufpreises");
				this.tt.SetToolTip(tbGesamtkosten,"Höhe der Gesamtkosten");
				this.tt.SetToolTip(this.tbNebenkosten,"Höhe der Nebenkosten");
				this.tt.SetToolTip(this.lvNebenkosten,"Kostenstellen der Kaufnebenkosten");

				// Goes through the Kaufpreis property chain, so loading fails with a wrapped
				// exception if Adam, the Beratung, its Projektkosten or its Kaufpreis is missing.
				this.IsKaufnebenkosten = false;
		
				KaufNebenkosten.CanProzent = true;
				CreateLV();
				
				xmnu = new XContextMenu();

				// The items come from the explorer's "contextKauf" menu definition, with this
				// control passed in.
				xmnu.MenuItems.AddRange( WohnbauExplorer.Instance.GetMenu("contextKauf", this) );
				this.lvNebenkosten.ContextMenu = xmnu;
				// The popup handler enables or disables the commands according to the current
				// selection each time the menu opens.
				this.lvNebenkosten.ContextMenu.Popup += new System.EventHandler(ContextMenu_Popup);
				
				ret = true ;
			}
			catch(Exception ex)
			{
				throw new WohnbauException("ctlKauf.OnViewerLoad", ex);
			}
			
			return ret ;
		}


		/// <summary>
		/// OnViewerDeactivate
		/// </summary>
		/// <returns></returns>
		public bool OnViewerDeactivate()
		{
			bool ret= false; 
			try
			{
				// Only the two typed amounts are written back; the cost items are edited directly
				// in the collection and need no copy here.
				this.Beratung.Kaufnebenkosten = this.tbNebenkosten.Value;
				this.Beratung.Kaufpreis = this.tbKaufpreis.Value;
				this.Beratung.SetChanged();
				ret = true; 
			}
			catch(Exception ex)
			{ 
				throw new WohnbauException("ctlKauf.OnViewerDeactivate", ex); 
			}
			return ret; 
		}


		/// <summary>
		/// OnViewerActivate
		/// </summary>
		/// <returns></returns>
		public bool OnViewerActivate()
		{
			bool ret = false ;

			try
			{
				// The list is rebuilt before the amounts are set, so the rows match the collection
				// that the totals are computed from.
				FillListView();

				this.tbKaufpreis.Value	 = Beratung.Kaufpreis;
				this.tbNebenkosten.Value = Beratung.Projektkosten.Kaufpreis.Kaufnebenkosten.Value;

				// When any cost item exists, the side-cost total comes from the items and cannot
				// be typed; with an empty list the user enters the amount directly.
				this.tbNebenkosten.ReadOnly = Adam.CurrentBeratung.Projektkosten.Kaufpreis.Kaufnebenkosten.List.Count > 0;

				// Prozent relates the two boxes, e.g. 15000 side costs on a 200000 price gives 7.5
				// before formatting.
				this.lbProzent.Text 	 = Format.Betrag(this.Prozent,2).ToString() + " %" ;

				this.tbGesamtkosten.Value = Beratung.Projektkosten.Kaufpreis.Value ;
			
				ret = true ;
			}
			catch(Exception ex) 
			{
				throw new WohnbauException("ctlKauf.OnViewerActivate", ex);
			}
			return ret;
		}
		#endregion [ IViewer-Members ]

		#region [ IMenuClient-Members ]
		
		/// <summary>
		/// Fügt neun Kostenitem im OK-Fall hinzu
		/// </summary>
		public void OnWizard()
		{
			DlgAssistentKosten dlg =null ;
			KostenItemDefaultProzent	 kipdp ;
			KostenItemDefaultAbsolut	 kipda ;

			KostenItemProzent	kip ;
			KostenItemAbsolut	kia ;

			try
			{
				dlg	= new DlgAssistentKosten(Adam.Mandant);
				// The dialog is limited to default items of the purchase side-cost type.
				dlg.Typ = KostenTyp.GetKostenTyp(KostenTyp.ID_Kaufnebenkosten) 	;

				if(dlg.ShowDialog(this) == DialogResult.OK)
				{
					// Defaults of any type other than the two handled here are skipped without
					// error.
					foreach(IKostenItemDefault kipd in dlg.DefaultKostenItems)
					{
						if(kipd is KostenItemDefaultProzent)
						{
							kipdp = kipd as KostenItemDefaultProzent ;

							// Items are created through the collection itself, as in OnProzent and
							// OnAbsolut, and are not opened in an edit dialog here.
							kip = KaufNebenkosten.CreateProzent();
							kip.Prozent 		= kipdp.Prozent ;
							kip.Beratung 		= Adam.CurrentBeratung ;
							kip.Bezeichnung 	= kipdp.Bezeichnung;
						}
						else if(kipd is KostenItemDefaultAbsolut)
						{
							kipda = kipd as KostenItemDefaultAbsolut;
							
							kia = KaufNebenkosten.CreateAbsolut();
							kia.Bezeichnung 	= kipda.Bezeichnung ;
							kia.Betrag 			= kipda.Betrag;
							kia.Beratung 		= Adam.CurrentBeratung;
							kia.Multiplikator 	= kipda.Multiplikator;
							kia.KostenEinheit	= kipda.KostenEinheit;
							kia.KostenTyp		= KostenTyp.GetKostenTyp(KostenTyp.ID_Kaufnebenkosten) ;
						}
					}
				}
				// This refresh runs whether the dialog returned OK or not.
				this.tbNebenkosten.Value = Beratung.Projektkosten.Kaufpreis.Kaufnebenkosten.Value;
				this.FillListView();
				this.tbKaufpreis.Value	 = Beratung.Kaufpreis;
				this.tbGesamtkosten.Value = Beratung.Projektkosten.Kaufpreis.Value ;
			}
			catch(Exception ex)
			{
				throw new WohnbauException("ctlKauf.OnWizard fehlgeschlagen", ex);
			}
			finally
			{
				if(dlg != null) dlg.Dispose();
			}
		}
		
		/// <summary>
		/// OnEdit
		/// </summary>
		public void OnEdit()
		{
			KostenItemAbsolut	kia =null ;
			KostenItemProzent	kip =null ;

			try
			{
				// Without a selection, for example after a double click on empty space, the method
				// does nothing.
				if(lvNebenkosten.SelectedItem != null)
				{
					if(lvNebenkosten.SelectedItem.Tag is KostenItemAbsolut)
					{
						kia = lvNebenkosten.SelectedItem.Tag as KostenItemAbsolut;
						AbsolutNewOrEdit(kia,false);
					}
					else if(lvNebenkosten.SelectedItem.Tag is KostenItemProzent)
					{
						kip = lvNebenkosten.SelectedItem.Tag as KostenItemProzent;
						// The percentage item's type is set again before editing, just as
						// OnAbsolut and the wizard set it on new absolute items.
						kip.KostenTyp = KostenTyp.GetKostenTyp(KostenTyp.ID_Kaufnebenkosten) ;
						ProzentNewOrEdit(kip,false);
					}
					else 
					{
						// This is thrown inside the try block, so the caller receives it wrapped
						// once more by the catch below.
						throw new WohnbauException("ctlKauf.OnEdit --> Typ des selectierten Item ist ungültig!");
					}
				}
			}
			catch(Exception ex)
			{
				throw new WohnbauException("ctlKauf.OnEdit", ex);
			}
		}
		
		
		/// <summary>
		/// OnMenuItemClick
		/// </summary>
		public	void	OnMenuItemClick(	object				sender ,
											EventArgs			e	   )
		{
			// Senders that are not XMenuItem instances are ignored.
			if( typeof( XMenuItem ).IsInstanceOfType( sender ) )
			{
				XMenuItem m	 =  (XMenuItem) sender ;
				Prober.Send( this, m.MethodName) ;
			}
		}

		#endregion [ IMenuClient-Members ]

		#region [ IXMenuContext-Members ]
		
		/// <summary>
		/// IXMenuContext.Context
		/// </summary>
		public IViewer	Context
		{ 
			get { return this; } 
		}

		/// <summary>
		/// IXMenuContext.MenuItems
		/// </summary>
		public	StringCollection	MenuItems
		{
			get
			{
				StringCollection	slc 	=	new StringCollection(); 
				
				// The list starts from the connected menu items; OnWizard and OnPrint are always
				// added.
				string[] connected = Helpers.WohnbauMenu.GetConnectedItems() ;
				slc.AddRange(connected);

				slc.Add("OnWizard");
				slc.Add("OnPrint");
				if(lvNebenkosten.SelectedItem != null) 
				{ 
					// The Contains checks keep a name from appearing twice when the connected
					// items already include it.
					if(!slc.Contains("OnDelete"))slc.Add("OnDelete"); 
					if(!slc.Contains("OnOpen"))slc.Add("OnOpen"); 
				}
				else
				{ 
					// Without a selection these two commands are removed even when the connected
					// items supplied them.
					if(slc.Contains("OnDelete"))slc.Remove("OnDelete"); 
					if(slc.Contains("OnOpen"))slc.Remove("OnOpen"); 
				}

				return slc ;
			}
		}

		#endregion [ IXMenuContext-Members ]

		/// <summary>
		/// Prozent-Aufstellung der Kaufnebenkosten über die Nebenkosten
		/// </summary>
		/// <param name="kip">KostenItemProzent-Objekt</param>
		/// <param name="isNew">Neue Zeile oder editieren</param>
		public void ProzentNewOrEdit(KostenItemProzent kip,bool isNew)
		{
			DlgKaufnebenkosten dlg= null;
			
			try
			{
				dlg = new DlgKaufnebenkosten() ;
				dlg.Kip = kip;
				// The dialog has no owner form and edits the item directly.
				dlg.ShowDialog();
							
				// Only a cancelled new item is removed again; a cancelled edit still takes the
				// else branch, refreshes the view and marks the objects changed.
				if(dlg.DialogResult!=DialogResult.OK && isNew)
				{
					this.KaufNebenkosten.Remove(kip);
				}
				else
				{
					this.FillListView();

					this.tbNebenkosten.Value = Adam.CurrentBeratung.Projektkosten.Kaufpreis.Kaufnebenkosten.Value;
					this.tbGesamtkosten.Value = Adam.CurrentBeratung.Projektkosten.Kaufpreis.Value ;
					Adam.CurrentBeratung.Projektkosten.SetChanged();
					Adam.CurrentBeratung.SetChanged();

					// A new item is not marked itself; only the Projektkosten and the Beratung
					// are.
					if(!isNew) kip.SetChanged();
				}
			}
			catch(Exception ex)
			{
				throw new WohnbauException("ctlKauf.ProzentNewOrEdit", ex);
			}
			finally
			{
				if(dlg != null) dlg.Dispose();
			}
		}

		/// <summary>
		/// Absolute Aufstellung der Kaufnebenkosten über die Nebenkosten
		/// </summary>
		/// <param name="kia">KostenItemAbsolut-Objekt</param>
		/// <param name="isNew">Neue Zeile oder editieren</param>
		public void AbsolutNewOrEdit(KostenItemAbsolut kia,bool isNew)
		{
			DlgKaufnebenkosten dlg= null;
			
			try
			{
				dlg = new DlgKaufnebenkosten() ;
				dlg.Kia = kia;
				dlg.ShowDialog();
							
				// Same cancel rule as ProzentNewOrEdit: a cancelled new item is removed from the
				// collection it was created in.
				if(dlg.DialogResult!=DialogResult.OK && isNew)
				{
					this.KaufNebenkosten.Remove(kia);
				}
				else
				{
					this.FillListView();

					this.tbNebenkosten.Value  = Kaufpreis.Kaufnebenkosten.Value;
					this.tbGesamtkosten.Value = Kaufpreis.Value ;
					// Only Projektkosten is marked changed here, not the Beratung.
					Adam.CurrentBeratung.Projektkosten.SetChanged();

					if(!isNew) kia.SetChanged();
				}
			}
			catch(Exception ex)
			{
				throw new WohnbauException("ctlKauf.AbsolutNewOrEdit", ex);
			}
			finally
			{
				if(dlg != null) dlg.Dispose();
			}
		}
		
		/// <summary>
		/// OnNew
		/// </summary>
		public void OnNew()
		{
			// A plain "new" command always creates an absolute item.
			this.OnAbsolut();
		}
		
		/// <summary>
		/// OnAbsolut
		/// </summary>
		public void OnAbsolut()
		{
			KostenItemAbsolut kia = null ;
			try
			{
				kia = this.KaufNebenkosten.CreateAbsolut();
				// New absolute items default to the purchase side-cost type and a flat-rate unit
				// before the dialog opens.
				kia.KostenTyp = KostenTyp.GetKostenTyp(KostenTyp.ID_Kaufnebenkosten);
				kia.KostenEinheit = KostenEinheit.GetKostenEinheit(KostenEinheit.ID_Pauschal);
				this.AbsolutNewOrEdit(kia,true);
			}
			catch(Exception ex)
			{
				throw new WohnbauException("ctlKauf.OnAbsolut", ex);
			}			
		}
			
		/// <summary>
		/// OnProzent
		/// </summary>
		public void OnProzent()
		{
			KostenItemProzent kip = null;

			try
			{
				kip = this.KaufNebenkosten.CreateProzent();
				this.ProzentNewOrEdit(kip ,true);
			}
			catch(Exception ex)
			{
				throw new WohnbauException("ctlKauf.OnProzent", ex);
			}
		}
		
		/// <summary>
		/// OnDeleteAll
		/// </summary>
		public void OnDeleteAll()
		{
			try
			{
				// Removing from the end keeps the remaining indices valid; with three items
				// RemoveAt is called with 2, 1 and then 0.
				for(int i = this.KaufNebenkosten.Count ;i > 0 ;i--) 
					this.KaufNebenkosten.RemoveAt(i-1);
				
				this.lvNebenkosten.Items.Clear();
				this.tbNebenkosten.Value = (decimal) 0.0;
				Adam.CurrentBeratung.Projektkosten.SetChanged();
							
				// The list is now empty, so this leaves the side-cost box editable again.
				this.tbNebenkosten.ReadOnly = Adam.CurrentBeratung.Projektkosten.Kaufpreis.Kaufnebenkosten.List.Count > 0;
			}
			catch(Exception ex)
			{
				throw new WohnbauException("ctlKauf.OnDeleteAll",ex);
			}
		}
		
		/// <summary>
		/// OnDelete
		/// </summary>
		public void OnDelete()
		{
			KostenItemAbsolut	kia = null ;
			KostenItemProzent	kip = null ;
			ListViewItem		lvi = null ;

			try
			{
				// A selection is required; the popup handler enables OnDelete only when one
				// exists. The exact type comparison does not match subclasses, unlike the is
				// checks in OnEdit.
				if(lvNebenkosten.SelectedItem.Tag.GetType().Equals(typeof(KostenItemAbsolut)))
				{
					lvi = lvNebenkosten.SelectedItem ;
					kia = lvi.Tag as KostenItemAbsolut;
					this.KaufNebenkosten.Remove(kia);
					this.lvNebenkosten.Items.Remove(lvi);
					FillListView();
				}
				else if(lvNebenkosten.SelectedItem.Tag.GetType().Equals(typeof(KostenItemProzent)))
				{
					lvi = lvNebenkosten.SelectedItem ;
					kip = lvi.Tag as KostenItemProzent;
					this.KaufNebenkosten.Remove(kip);
					this.lvNebenkosten.Items.Remove(lvi);
					FillListView();
				}
				else 
				{
					throw new WohnbauException("ctlKauf.OnEdit --> Typ des selectierten Item ist ungültig!");
				}

				this.tbGesamtkosten.Value = Adam.CurrentBeratung.Projektkosten.Kaufpreis.Value; 
				this.tbNebenkosten.Value = Adam.CurrentBeratung.Projektkosten.Kaufpreis.Kaufnebenkosten.Value; 
				// The shown side costs are the sum of the absolute and the percentage items.
				this.tbNebenkosten.Value = this.KaufNebenkosten.ValueAbsolut +
					this.KaufNebenkosten.ValueProzent;
				Adam.CurrentBeratung.Projektkosten.SetChanged();
			}
			catch(Exception ex)
			{
				throw new WohnbauException("ctlKauf.OnDelete", ex);
			}			
		}
		#endregion [ Methods ]

		#region [ Properties ]
		/// <summary>
		/// Side costs as a percentage of the price; a price of zero yields 0 instead of a division
		/// by zero.
		/// </summary>
		private	decimal Prozent
		{
			get
			{
				decimal aProzent = 0;
				if( tbKaufpreis.Value != 0 ) aProzent = (tbNebenkosten.Value / tbKaufpreis.Value) * 100;
				return aProzent;
			}
		}
		
		/// <summary>
		/// Reference to Project collecction class
		/// </summary>
		internal	Bll.Projektkosten		Projektkosten
		{
			// Projektkosten, Kaufpreis and Beratung form a chain down from Adam; each getter
			// throws NullReferenceException with its own message when its step is missing.
			get
			{
				if(this.Beratung.Projektkosten == null)
				{
					throw new NullReferenceException("ctlKauf.Projektkosten ist nicht initialisiert!");
				}
				return this.Beratung.Projektkosten ;
			}
		}

		internal Bll.Kaufpreis Kaufpreis
		{
			get
			{
				if(this.Projektkosten.Kaufpreis == null)
				{
					throw new NullReferenceException("ctlKauf.Kaufpreis ist nicht initialisiert!");
				}
				return this.Projektkosten.Kaufpreis;
			}
		}
		
		internal Bll.Beratung Beratung
		{
			get
			{
				if(this.Adam.CurrentBeratung == null)
				{
					throw new NullReferenceException("ctlKauf.Beratung ist nicht initialisiert!");
				}
				return Adam.CurrentBeratung;
			}
		}

		internal Adam Adam
		{
			get
			{
				if(this.adam== null)
				{
					throw new NullReferenceException("ctlKauf.Adam nicht initialisiert");
				}
				return this.adam;
			}
			set
			{
				this.adam = value;
			}
		}

		/// <summary>
		/// Gibt an ob das Ctrl für Projekt oder Kaufnebenkosten verwendet wird
		/// </summary>
		internal bool IsKaufnebenkosten
		{
			get{return this.isKaufnebenkosten ;}
			set{this.isKaufnebenkosten = value ;}
		}
	
		/// <summary>
		/// 'KostenItemCollection' holt die Nebenkosten vom Kaufpreis
		/// </summary>
		internal KostenItemCollection KaufNebenkosten
		{
			get
			{
				// This is the item list, while Kaufpreis.Kaufnebenkosten.Value is the total that
				// the boxes display.
				return this.Kaufpreis.Kaufnebenkosten.List ;
			}		
		}
		
		#endregion [ Properties ]

		#region [ EventHandlers ]

		private void ContextMenu_Popup(object sender, EventArgs e)
		{
			XContextMenu	xmnu	 = null;
			bool			isEmpty	 = true;
			
			try
			{
				xmnu		= this.lvNebenkosten.ContextMenu as XContextMenu;
				// OnEdit and OnDelete need a selection; OnDeleteAll needs at least one row; the
				// other three commands are always available.
				isEmpty		= (this.lvNebenkosten.SelectedItem == null) ;
				
				xmnu.SetMenuItemStateVirtual("OnAbsolut"	,true	);
				xmnu.SetMenuItemStateVirtual("OnProzent"	,true	);
				xmnu.SetMenuItemStateVirtual("OnEdit"		,!isEmpty	);
				xmnu.SetMenuItemStateVirtual("OnDelete"		,!isEmpty	);
				xmnu.SetMenuItemStateVirtual("OnDeleteAll"	,this.lvNebenkosten.Items.Count > 0  );
				xmnu.SetMenuItemStateVirtual("OnWizard"		,true);

				// The six states are set by name first, and this call follows them.
				xmnu.SetMenuItemState();
			}
			catch(Exception ex)
			{
				throw new WohnbauException("ctlKauf.ContextMenu_Popup", ex);
			}
		}

		/// <summary>
		/// Wird der KaufpreisTextfeld verändert sind verschiedene dependicies
		/// auzufrischen
		/// </summary>
		private void tbKaufpreis_TextChanged(object sender, EventArgs e)
		{
			try
			{
				// The new price is stored before the rows are refreshed, so the percentage items'
				// values read below are based on it.
				Adam.CurrentBeratung.Kaufpreis = tbKaufpreis.Value;
				
				for(int i= 0; i < this.lvNebenkosten.Items.Count ; i++)
				{
					ListViewItem	lvi = 	this.lvNebenkosten.Items[i];
					
					// Only percentage rows depend on the price; absolute rows keep their amount.
					if(lvi.Tag is KostenItemProzent)
					{
						KostenItemProzent kpi =	lvi.Tag as KostenItemProzent ;
						// Uses the current culture's "N" number format, while FillLVI formats
						// through Format.Betrag.
						lvi.SubItems[1].Text = kpi.Value.ToString("N");
						XListView.UpdateListViewItem(lvi);
					}
				}

				this.tbNebenkosten.Value = Kaufpreis.Kaufnebenkosten.Value;
				this.lbProzent.Text 	 = Format.Betrag(this.Prozent,2).ToString() + " %" ;
				this.tbGesamtkosten.Value = Kaufpreis.Value ;
				this.Beratung.Projektkosten.SetChanged();
			}
			catch(Exception ex)
			{
				throw new WohnbauException("ctlKauf.tbKaufpreis_Leave", ex);
			}
		}

		private void tbNebenkosten_TextChanged(object sender, EventArgs e)
		{
			try
			{
				// Accepts side costs below the price, or any amount while the price is zero; e.g.
				// 120000 on a 100000 price is rejected, and so is an amount equal to the price.
				if( tbKaufpreis.Value > tbNebenkosten.Value || tbKaufpreis.Value == (decimal) 0.00 )
				{
					this.Beratung.Kaufnebenkosten = tbNebenkosten.Value ;
					this.lbProzent.Text 	 = Format.Betrag(this.Prozent,2).ToString() + " %" ;
					this.tbGesamtkosten.Value =  Kaufpreis.Value ;
					Beratung.Projektkosten.SetChanged();
				}
				else
				{
					MessageBox.Show(this, "Die Nebenkosten können nicht höher als der Kaufpreis sein!",
						"Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);

					// The box is reset to the last accepted amount stored in the Beratung.
					this.tbNebenkosten.Value = Beratung.Kaufnebenkosten;
				}
			}
			catch(Exception ex)
			{
				throw new WohnbauException("ctlKauf.tbNebenkosten_TextChanged", ex);
			}

		}

		private void lvNebenkosten_DoubleClick(object sender, EventArgs e)
		{
			this.OnEdit();
		}

		/// <summary>
		/// FillListView
		/// </summary>
		private	void	FillListView()
		{
			ListViewItem		lvi	 = null ;
			IKostenItem			ki	 = null ;

			try
			{
				// The selected item's cost object is remembered so the selection can be restored
				// after the rebuild.
				lvi = lvNebenkosten.SelectedItem;		
			
				if( lvi != null ) 
				{
					ki = lvi.Tag as IKostenItem;
				}

				this.lvNebenkosten.Items.Clear();
			
				foreach(IKostenItem item in (Kosten) Kaufpreis.Kaufnebenkosten)
				{
					FillLVI(item);
				}
			
				if(ki != null)
				{
					foreach(ListViewItem item in this.lvNebenkosten.Items)
					{
						// Matching is by reference to the same cost object, since the rows
						// themselves are recreated.
						if(item.Tag == ki)
						{
							item.Selected = true ;
							item.Focused = true ;
							break;
						}
					} 		
				}
				
				// Same read-only rule as in OnViewerActivate, applied after every rebuild.
				this.tbNebenkosten.ReadOnly = Adam.CurrentBeratung.Projektkosten.Kaufpreis.Kaufnebenkosten.List.Count > 0;
			}
			catch(Exception ex)
			{
				throw new WohnbauException("ctlKauf.FillLVI( )", ex);
			}
		}

		/// <summary>
		/// FillLVI kostenitems
		/// </summary>
		private void FillLVI( IKostenItem item )
		{
			ListViewItem lvi = null ;
			try
			{
				lvi = new ListViewItem();
				lvi.Text = item.Bezeichnung;
				lvi.SubItems.Add(Format.Betrag(item.Value,2));
				// The Tag carries the cost object that the edit, delete and price-change handlers
				// read back.
				lvi.Tag = item	;
				lvi.ImageIndex = 0;
				this.lvNebenkosten.Items.Add(lvi);
			}
			catch(Exception ex)
			{
				throw new WohnbauException("ctlKauf.FillLVIProzent",ex);
			}
		}

		private void ViewProjektkosten_Load(object sender, EventArgs e)
		{
			// These handlers first run only after loading, so the stored values set during
			// activation are in place before they react.
			this.tbKaufpreis.TextChanged += new EventHandler(tbKaufpreis_TextChanged);
			this.tbNebenkosten.TextChanged += new EventHandler(tbNebenkosten_TextChanged);
			this.lvNebenkosten.DoubleClick += new EventHandler(lvNebenkosten_DoubleClick);
		}
		#endregion [ EventHandlers ]
	}
}
