/*
 * Shows the conditions of a SonstigeDZ in a list view and lets the user add, edit and delete them.
 * Each condition is either an absolute or a percentage movement, and is listed with its date,
 * type, period and monthly amount. OnViewerLoad builds the context menu, hooks up the events and
 * adds the columns, and OnViewerActivate then rebuilds the rows from SonstigeDZ.BewegungDZ. The
 * menu commands open DlgBewegung, copy its values into a movement entity and refresh a single row
 * through FillListViewItem. SonstigeDZ and Adam must be assigned before any of this runs, because
 * their getters throw while the fields are null.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using BriraFen.Wohnbau.Core.Bll;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;

using BriraFen.Wohnbau.Client.Dialogs;
using BriraFen.Wohnbau.Client.Helpers;
using BriraFen.Wohnbau.Client.Interfaces;

namespace BriraFen.Wohnbau.Client.Controls
{
	public class ctlZuschuesseKondition : ctlZuschuesseKondition_vo,  IXMenuContext, IViewer
	{
        /// <summary>
        /// Backing field for Adam; it stays null until assigned, and the getter throws while it is.
        /// </summary>
        private Adam adam = null;

        private SonstigeDZ sdz = null;

        private ToolTip tt = new ToolTip();

        /// <summary>
        /// Store reads AbsolutDZ and ProzentDZ from this manager to decide which kind of movement
        /// to write.
        /// </summary>
        private BewegungDZManager manager = new BewegungDZManager();

        /// <summary>
        /// Exposed only through IsNew; Store takes its own flag rather than reading this one.
        /// </summary>
        private bool isNew = true;

        private Point pt = new Point();

        public ctlZuschuesseKondition()
		{
		}
		
        /// <summary>
        /// The control acts as its own viewer, so the menu host calls OnViewerLoad, OnNew and the
        /// others directly on this instance.
        /// </summary>
        public IViewer Context
        {
            get
            {
                return this;
            }
        }

        protected Point Point
        {
            get
            {
                return this.pt;
            }
            set
            {
                this.pt = value;
            }
        }

        protected bool IsNew
        {
            get
            {
                return this.isNew;
            }
            set
            {
                this.isNew = value;
            }
        }

        protected BewegungDZManager BewegungDZManager
        {
            get
            {
                return this.manager;
            }
        }

		public SonstigeDZ SonstigeDZ
		{
            get
            {
                // Fails at the point of access with a named message instead of handing out null to
                // the code that reads the collection.
                if ( this.sdz == null )
                {
                    throw new NullReferenceException( "ctlZuschuesseKondition.SonstigeDZ nicht initialisiert " );
                }

                return this.sdz;
            }
            set
            {
                this.sdz = value;
            }
		}
		
		public Adam Adam
		{
            get
            {
                if ( this.adam == null )
                {
                    throw new NullReferenceException( "ctlZuschuesseKondition.Adam nicht initialisiert" );
                }

                return this.adam;
            }
            set
            {
                this.adam = value;
            }
		}

        /// <summary>
        /// Runs just before the context menu opens. New is always enabled, Edit and Delete need a
        /// selected row, and DeleteAll needs at least one row. The four states are set through
        /// SetMenuItemStateVirtual and then SetMenuItemState is called once at the end.
        /// </summary>
        private void ContextMenu_Popup( object sender, EventArgs e)
        {
            XContextMenu menu = null;
            // true means that no row is selected, which disables Edit and Delete below.
            bool state = true;

            try
            {
                if ( this.lvKondition.SelectedItem != null )
                {
                    state = false;
                }

                menu = this.lvKondition.ContextMenu as XContextMenu;
                menu.SetMenuItemStateVirtual( "OnNew", XMenuItem.MenuItemState.Enabled );
                menu.SetMenuItemStateVirtual( "OnEdit", state ? XMenuItem.MenuItemState.Disabled : XMenuItem.MenuItemState.Enabled );
                menu.SetMenuItemStateVirtual( "OnDelete", state ? XMenuItem.MenuItemState.Disabled : XMenuItem.MenuItemState.Enabled );
                menu.SetMenuItemStateVirtual( "OnDeleteAll", this.lvKondition.Items.Count > 0 ? XMenuItem.MenuItemState.Enabled : XMenuItem.MenuItemState.Disabled );
                menu.SetMenuItemState();
            }
            catch (Exception ex)
            {
                throw new WohnbauException( "ctlBaukosten.ContextMenu_Popup", ex );
            }
        }

        /// <summary>
        /// The column order must match the sub-items that FillListViewItem adds: the item text,
        /// then type, period and amount.
        /// </summary>
        private void CreateListView()
        {
            //
            // Add columns ...
            //
            ColumnHeader c0 = new ColumnHeader();
            c0.Text = "Datum";
            c0.Width = 100;

            ColumnHeader c1 = new ColumnHeader();
            c1.Text = "Typ";
            c1.Width = 80;

            ColumnHeader c2 = new ColumnHeader();
            c2.Text = "Periode";
            c2.Width = 90;

            ColumnHeader c3 = new ColumnHeader();
            c3.Text = "Betrag monatlich";
            c3.Width = 100;
            // Right alignment suits the formatted amounts; CreateColumnControls copies this
            // alignment for its numeric editor.
            c3.TextAlign = HorizontalAlignment.Right;

            this.lvKondition.Columns.Add( c0 );
            this.lvKondition.Columns.Add( c1 );
            this.lvKondition.Columns.Add( c2 );
            this.lvKondition.Columns.Add( c3 );
        }

        /// <summary>
        /// Builds in-place editors keyed by the Column indices: a date picker, a period combo and a
        /// numeric box. The type column gets no editor.
        /// </summary>
        private ColumnControlCollection CreateColumnControls()
        {
            //
            // Column Nr. 0, Datum
            //
            DateTimePicker dtp = new DateTimePicker();
            dtp.Format = DateTimePickerFormat.Short;
            ColumnControl cc0 = new ColumnControl( (int)Column.Bezeichnung, dtp );


            //
            // Couumn Nr. 1, nothing
            //


            //
            // Column Nr. 2 Periode
            //
            ComboBox cbo = new ComboBox();
            foreach ( Periode p in Periode.List )
            {
                cbo.Items.Add( p );
            }
            cbo.DisplayMember = "Text";
            cbo.ValueMember = "Tag";
            cbo.DropDownStyle = ComboBoxStyle.DropDownList;
            // Selecting index 0 requires Periode.List to contain at least one entry; an empty list
            // makes this assignment throw.
            cbo.SelectedIndex = 0;
            ColumnControl cc2 = new ColumnControl( (int)Column.Periode, cbo );


            //
            // Column Nr. 3 Betrag
            //
            XNumericTextBox ntb = new XNumericTextBox();
            ntb.BorderStyle = BorderStyle.None;
            // Reads Columns[3], so CreateListView must already have added the columns, or this
            // index is out of range.
            ntb.TextAlign = this.lvKondition.Columns[3].TextAlign;
            ntb.CurrencyDecimalDigits = 1;
            ColumnControl cc3 = new ColumnControl( (int)Column.Betrag, ntb );

            ColumnControlCollection cc = new ColumnControlCollection()
            {
                cc0, cc2, cc3
            };

            return cc;
        }

		/// <summary>
		/// Builds one row from a movement. When isNew is false, the row replaces the currently
		/// selected row at the same position, so a selection is required. Example: with three rows
		/// and row 1 selected, row 1 is removed and the new row is inserted at index 1, so the
		/// count stays at three. An item that is neither absolute nor percentage gets only its text
		/// column.
		/// </summary>
		private void FillListViewItem( IDisplay item, bool isNew )
		{
			ListViewItem lvi = null;
			
			try
			{
				lvi = new ListViewItem();
				lvi.Text = item.Bezeichnung;

				if ( item is BewegungAbsolutDZ )
				{
					lvi.SubItems.Add( "Absolut" );
					lvi.SubItems.Add( ( (BewegungDZ)item ).Periode.Text );
                    lvi.SubItems.Add( Format.Betrag( ( (BewegungAbsolutDZ)item ).Value, 2 ) );
				}
				else if ( item is BewegungProzentDZ )
				{
					lvi.SubItems.Add( "Prozent" );
					lvi.SubItems.Add( ( (BewegungDZ)item ).Periode.Text );
					lvi.SubItems.Add( Format.Betrag( ( (BewegungProzentDZ)item ).Value, 2 ) );
				}
			
				// The entity is kept in Tag; OnEdit, OnDelete and the reselection in FillListView
				// all read it back from there.
				lvi.Tag = item;
				lvi.ImageIndex = 0;

				// By default the row is appended at the end; an edit overrides this with the
				// position of the row being replaced.
				int index = this.lvKondition.Items.Count;
				
				if ( !isNew )
				{
					index = this.lvKondition.SelectedItem.Index;
					this.lvKondition.SelectedItem.Remove();
				}
				
				this.lvKondition.Items.Insert( index, lvi );
				// The inserted row is selected and focused, so a follow-up Edit or Delete acts on
				// it.
				this.lvKondition.Items[index].Selected = true;
				this.lvKondition.Items[index].Focused = true;
			}
			catch(Exception e)
			{
				throw new WohnbauException("ViewZuschüsse.FillListViewItem", e);
			}
		}
		
		/// <summary>
		/// Rebuilds all rows from the collection while keeping the user's selection. The entity of
		/// the selected row is remembered before Clear, and the row with that same Tag is marked
		/// again afterwards.
		/// </summary>
		private void FillListView()
		{
			ListViewItem lvItem         = null;
			IDisplay     display        = null;
			
			try
			{
				lvItem = this.lvKondition.SelectedItem;
				
				if ( lvItem != null )
				{
					display = lvItem.Tag as IDisplay;
				}
				
				this.lvKondition.Items.Clear();

                foreach ( IDisplay item in this.SonstigeDZ.BewegungDZ )
                {
                    this.FillListViewItem( item, true );
                }

                if ( display != null )
                {
                    foreach ( ListViewItem item in this.lvKondition.Items )
                    {
                        // Tag is typed as object, so == compares references; the selection is
                        // restored only if the collection returns the same instances.
                        if ( item.Tag == display )
                        {
                            item.Selected = true;
                            item.Focused = true;
                            break;
                        }
                    }
                }
			}
			catch ( Exception e )
			{
				throw new WohnbauException( "ctlEigenleistung.FillListViewItem", e );
			}
		}

        /// <summary>
        /// The dialog receives the SonstigeDZ. On OK, IsProzent decides whether a percentage or an
        /// absolute movement is created through the collection. Its values are copied from the
        /// dialog's manager, and the new row is appended.
        /// </summary>
        public void OnNew()
        {
            DlgBewegung dlg = null;
            
            try
            {
                dlg = new DlgBewegung();          
                dlg.IsNew = true;
                dlg.SonstigeDZ = this.SonstigeDZ;

                if ( dlg.ShowDialog( this ) == DialogResult.OK )
                {
                    if ( dlg.IsProzent )
                    {
                        BewegungProzentDZ bw = this.SonstigeDZ.BewegungDZ.CreateBewegungDZProzent();
                        bw.Prozent = dlg.BewegungDZManager.ProzentDZ.Prozent;
                        bw.Datum = dlg.BewegungDZManager.ProzentDZ.Datum;
                        bw.Periode = dlg.BewegungDZManager.ProzentDZ.Periode;

                        this.FillListViewItem( bw, true );
                    }
                    else
                    {
                        BewegungAbsolutDZ bw = this.SonstigeDZ.BewegungDZ.CreateBewegungDZAbsolut();
                        bw.Betrag = dlg.BewegungDZManager.AbsolutDZ.Betrag;
                        bw.Datum = dlg.BewegungDZManager.AbsolutDZ.Datum;
                        bw.Periode = dlg.BewegungDZManager.AbsolutDZ.Periode;

                        this.FillListViewItem( bw, true );
                    }
                }
            }
            catch ( Exception ex )
            {
                throw new WohnbauException( "ctlZuschuesseKondition.OnEdit", ex );
            }
            finally
            {
                // The dialog is disposed on every path, including cancel and failure.
                if ( dlg != null )
                {
                    dlg.Dispose();
                }
            }
        }

        /// <summary>
        /// Requires a selected row, because SelectedItem is dereferenced straight away. The
        /// existing entity is handed to the dialog's manager under its type. After OK, the dialog's
        /// values are copied back into that same entity and its row is rebuilt in place.
        /// </summary>
        public void OnEdit()
        {
            DlgBewegung dlg = null;

            try
            {
                dlg = new DlgBewegung();
                dlg.IsNew = false;

                // Only one of AbsolutDZ and ProzentDZ is set on the dialog's manager, depending on
                // the entity's concrete type.
                if ( this.lvKondition.SelectedItem.Tag is BewegungAbsolutDZ )
                {
                    dlg.BewegungDZManager.AbsolutDZ = this.lvKondition.SelectedItem.Tag as BewegungAbsolutDZ;
                }
                else if ( this.lvKondition.SelectedItem.Tag is BewegungProzentDZ )
                {
                    dlg.BewegungDZManager.ProzentDZ = this.lvKondition.SelectedItem.Tag as BewegungProzentDZ;
                }

                if ( dlg.ShowDialog( this ) == DialogResult.OK )
                {
                    if ( dlg.IsProzent )
                    {
                        BewegungProzentDZ bw = this.lvKondition.SelectedItem.Tag as BewegungProzentDZ;
                        bw.Prozent = dlg.BewegungDZManager.ProzentDZ.Prozent;
                        bw.Datum = dlg.BewegungDZManager.ProzentDZ.Datum;
                        bw.Periode = dlg.BewegungDZManager.ProzentDZ.Periode;

                        this.FillListViewItem( bw, false );
                    }
                    else
                    {
                        BewegungAbsolutDZ bw = this.lvKondition.SelectedItem.Tag as BewegungAbsolutDZ;
                        bw.Betrag = dlg.BewegungDZManager.AbsolutDZ.Betrag;
                        bw.Datum = dlg.BewegungDZManager.AbsolutDZ.Datum;
                        bw.Periode = dlg.BewegungDZManager.AbsolutDZ.Periode;

                        this.FillListViewItem( bw, false );
                    }
                }
            }
            catch ( Exception ex )
            {
                throw new WohnbauException( "ctlZuschuesseKondition.OnEdit", ex );
            }
            finally
            {
                if ( dlg != null )
                {
                    dlg.Dispose();
                }
            }
        }

        /// <summary>
        /// Removes the entity from the collection first and then the row, using the same selected
        /// item for both steps.
        /// </summary>
        public void OnDelete()
        {
            try
            {
                this.SonstigeDZ.BewegungDZ.Remove( this.lvKondition.SelectedItem.Tag as BewegungDZ );
                this.lvKondition.Items.Remove( this.lvKondition.SelectedItem );
            }
            catch ( Exception ex )
            {
                throw new WohnbauException( "ctlZuschuesseKondition.OnDelete", ex );
            }
        }

        public void OnDeleteAll()
        {
        }

        private void lvKondition_DoubleClick( object sender, EventArgs e )
        {
            this.OnEdit();
        }
		
		/// <summary>
		/// Passes the clicked item's MethodName and this control to Prober.Send; senders that are
		/// not XMenuItem are ignored.
		/// </summary>
		public void OnMenuItemClick( object sender, EventArgs e )
		{
			if ( sender is XMenuItem )
			{
				XMenuItem mi = (XMenuItem)sender;
				Wohnbau.Utility.Prober.Send( this, mi.MethodName, null );
			}
		}

		/// <summary>
		/// One-time setup. It sets the tooltip, loads the "contextListViewCompact" menu with this
		/// control as context, attaches the event handlers and adds the columns.
		/// </summary>
		public bool OnViewerLoad()
		{
			XContextMenu xmnu = null;
			
			try
			{
				this.tt.SetToolTip( this.lvKondition, "Konditionen" );
			
				xmnu = new XContextMenu();
                xmnu.MenuItems.AddRange( WohnbauExplorer.Instance.GetMenu( "contextListViewCompact", this ) );
			
				// The menu must be assigned before the Popup handler is attached, because the next
				// lines read it back from lvKondition.ContextMenu.
				this.lvKondition.ContextMenu = xmnu;
                this.lvKondition.DoubleClick += new EventHandler( lvKondition_DoubleClick );
                this.lvKondition.ContextMenu.Popup += new EventHandler( this.ContextMenu_Popup );


                this.CreateListView();
			
				return true;
			}
			catch ( Exception e )
			{
				throw new WohnbauException( "ctlZuschuesseAKondition.OnViewerLoad", e );
			}
		}

		/// <summary>
		/// Writes the manager's pending movement into the collection. The absolute movement is
		/// checked first, so if both are set, only the absolute one is stored. With neu, a new
		/// entity is created and a row is appended; otherwise the existing entity is opened by its
		/// Id and no row is refreshed. Returns false when neither is set.
		/// </summary>
		public bool Store( bool neu )
		{
			bool success = false;
			
			try
			{
                if ( this.BewegungDZManager.AbsolutDZ != null )
                {
                    BewegungAbsolutDZ bw = null;

                    if ( neu )
                    {
                        bw = this.SonstigeDZ.BewegungDZ.CreateBewegungDZAbsolut();
                    }
                    else
                    {
                        // The Id is cast to Guid, so it must hold a Guid value or this cast
                        // throws.
                        bw = this.SonstigeDZ.BewegungDZ.OpenBewegungDZAbsolut( (Guid)this.BewegungDZManager.AbsolutDZ.Id );
                    }

                    bw.Betrag = this.BewegungDZManager.AbsolutDZ.Betrag;
                    bw.Datum = this.BewegungDZManager.AbsolutDZ.Datum;
                    bw.Periode = this.BewegungDZManager.AbsolutDZ.Periode;

                    if ( neu )
                    {
                        this.FillListViewItem( bw, true );
                    }

                    success = true;
                }
                else if ( this.BewegungDZManager.ProzentDZ != null )
                {
                    BewegungProzentDZ bw = null;

                    if ( neu )
                    {
                        bw = this.SonstigeDZ.BewegungDZ.CreateBewegungDZProzent();
                    }
                    else
                    {
                        bw = this.SonstigeDZ.BewegungDZ.OpenBewegungDZProzent( (Guid)this.BewegungDZManager.ProzentDZ.Id );
                    }

                    bw.Datum = this.BewegungDZManager.ProzentDZ.Datum;
                    bw.Periode = this.BewegungDZManager.ProzentDZ.Periode;
                    bw.Prozent = this.BewegungDZManager.ProzentDZ.Prozent;

                    if ( neu )
                    {
                        this.FillListViewItem( bw, true );
                    }

                    success = true;
                }
                else
                {
                    // With no pending movement, nothing is written and the caller receives false.
                    success = false;
                }

				return success;
			}
			catch ( Exception e )
			{
				throw new WohnbauException( "ctlZuschuesseAKondition.Store", e );
			}
		}
		
		/// <summary>
		/// Rebuilds the list on every activation, so changes made to the SonstigeDZ while this
		/// viewer was inactive become visible.
		/// </summary>
		public bool OnViewerActivate()
		{
			try
			{
				this.FillListView();

				return true;
			}
			catch ( Exception e )
			{
				throw new WohnbauException( "ctlZuschuesseAKondition.OnViewerActivate", e );
			}
		}
		
		/// <summary>
		/// There is nothing to hand back on deactivation; returning true lets the switch go ahead.
		/// </summary>
		public bool OnViewerDeactivate()
		{
			try
			{
				return true;
			}
			catch ( Exception e )
			{
				throw new WohnbauException( "ctlZuschuesseAKondition.OnViewerDeactivate", e );
			}
		}

        /// <summary>
        /// The values are the column positions created in CreateListView and serve as keys for the
        /// in-place editors.
        /// </summary>
        private enum Column : int
        {
            Bezeichnung = 0,
            Typ = 1,
            Periode = 2,
            Betrag = 3
        }
	}
}
