/*
 * Lets the user search for Benutzer objects and pick one from a list view. Initialize must run
 * first: it binds the mode and criterion combo boxes to QueryBenutzer's lists, wires the search
 * button and adds the single column. A search click builds a QueryBenutzer from Adam.User, the
 * selected tags and the typed text. Admins get one Benutzer per matching row; everyone else gets
 * only themselves. After the list is filled, pbSuchenClicked fires. Scatter then copies the
 * selection into Benutzer and drops the result list.
 */
using System;
using System.Collections;
using System.Windows.Forms;

using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Client.Common.Helpers ;

namespace BriraFen.Wohnbau.Client.Common.Controls
{
	public class ctlSearchUser : ctlSearchUser_vo
	{
		private bool hasContextMenu ;
        ArrayList benutzerList ;
		Adam adam ;
		ArrayList auswahlList ;
		Benutzer benutzer ;

		/// <summary>
		/// Throws until a caller assigns Adam, so every search fails before that.
		/// </summary>
		public Adam Adam
		{
			get 
			{
				if (adam==null) 
					throw new System.NullReferenceException ("Adam nicht initialsiert!");
				return adam ;
			}
			set {adam=value ;}
		}

		public Benutzer Benutzer
		{
			get {return benutzer ;}
			set {benutzer = value ;}
		}

		public bool HasContextMenu
		{
			get {return hasContextMenu ;}
			set {hasContextMenu = value ;}
		}

		/// <summary>
		/// Expects the selected item to be a TextValuePair whose Tag is a string; with no selection
		/// the cast yields null and reading Tag throws.
		/// </summary>
		internal string Kriterium
		{
			get
			{
				TextValuePair tp = (TextValuePair) cboParameter.SelectedItem;
				return (string) tp.Tag;
			}                                               
        }

		internal string QueryMode
		{
			get
			{
				TextValuePair tp = (TextValuePair) cboAuswahl.SelectedItem;
				return (string) tp.Tag;
			}
		}

        string Wert
		{
			get
			{
				return this.tbKriterium.Text;
			}
		}

		public ArrayList BenutzerList 
		{
			get { return benutzerList ; }
			set { benutzerList = value; } 
		}

		/// <summary>
		/// Created on first access with two entries, values 0 and 1, and reused afterwards.
		/// </summary>
		public ArrayList AuswahlList 
		{
			get 
			{
				if (auswahlList == null) 
				{
					auswahlList = new ArrayList ();
					auswahlList.Add (new TextValuePair ("enthält" , 0));
					auswahlList.Add (new TextValuePair ("beginnt mit" , 1));
				}
				return auswahlList;
			}
		}

		public WohnbauListView Lv 
		{
			get { return lv ; }
		}          

		public event EventHandler pbSuchenClicked ;

		/// <summary>
		/// Each call adds another Click handler and another column, so it is meant to be called
		/// once.
		/// </summary>
		public void Initialize ()
		{
			XContextMenu cm = null ;
            QueryBenutzer qb = null;

			qb = new QueryBenutzer ();
			if (HasContextMenu) 
			{
				cm = new XContextMenu ();
				lv.ContextMenu = cm ;
			}

			pb_suchen.Click +=new System.EventHandler(this.pb_suchen_Click);
			// The combo boxes show Text, while Kriterium and QueryMode read Tag from the selected
			// item.
			cboAuswahl.DataSource = qb.QueryModeList;
			cboAuswahl.DisplayMember = "Text";
			cboAuswahl.ValueMember = "Tag";
			cboParameter.DataSource = qb.Kriterien;
			cboParameter.DisplayMember = "Text";
			cboParameter.ValueMember = "Tag";

			CreateLV();
		}

		public void Gather ()
		{
			FillLV ();		
		}

		/// <summary>
		/// With no selection the previously held Benutzer is kept; the result list is cleared
		/// either way.
		/// </summary>
		public void Scatter ()
		{
			if (this.Lv.SelectedItem != null)
				this.Benutzer = this.Lv.SelectedItem.Tag as Benutzer ;
            this.BenutzerList = null;
		}

		void CreateLV ()
		{
			System.Windows.Forms.ColumnHeader cBenukernname ;
			try
			{
				cBenukernname = new System.Windows.Forms.ColumnHeader ();
				cBenukernname.Width = 400;
				cBenukernname.Text="Benutzer";
				this.lv.Columns.Add (cBenukernname) ;
			} 
			catch (Exception ex)
			{
				throw new WohnbauException ("ViewBenutzerList.CreateLV()" , ex);
			}
		}

		/// <summary>
		/// Always clears first, so a null BenutzerList leaves an empty view.
		/// </summary>
		void FillLV ()
		{
			ListViewItem lvi = null ;
			try 
			{
				this.lv.Items.Clear ();
				if (BenutzerList != null) 
				{
					foreach (Benutzer b in BenutzerList) 
					{
						lvi = new ListViewItem ();
						FillLVI (lvi, b);
						lv.Items.Add (lvi);
					}
				}
			}
			catch (Exception ex)
			{
				throw new WohnbauException("ViewBenutzerList.FillLV()", ex);
			}
		}

		public void FillLVI (ListViewItem lvi, Benutzer b)
		{
			lvi.Tag = b ;
			lvi.Text = b.ToString ();
			lvi.ImageIndex=0;
		}

		private void pb_suchen_Click(object sender, EventArgs e)
		{
			QueryBenutzer qb = null ;
			System.Data.DataTable dt = null ;

			try 
			{
				dt = new System.Data.DataTable ();
				qb = new QueryBenutzer ();
				qb.Benutzer  = Adam.User;
				qb.Kriterium = Kriterium ;
				qb.QueryMode = QueryMode ;
				qb.Wert      = Wert ;
				// A fresh list per click replaces the previous results rather than adding to them.
				BenutzerList    = new System.Collections.ArrayList();
				if (Adam.User.IsAdmin) 
				{
					dt = Adam.GetBenutzerByQuery (qb) ;
					foreach (System.Data.DataRow r in dt.Rows) 
					{
						// Opens the user by the row's Id, then overwrites its fields from the row
						// and removes the manager role before listing it.
						Benutzer b = Adam.Mandant.OpenBenutzer ((Guid) r["Id"]);
						b.Id           = (Guid) r["Id"] ;
						b.LoginName    = r["LoginName"].ToString ();
                        b.Name         = r["Name"].ToString();
						b.Mandant      = Adam.Mandant;
						b.Passwort     = r["Passwort"].ToString ();
						b.Roles        = r["Rollen"].ToString ();
						b.RemoveManagerRole ();
                        BenutzerList.Add(b);
					}
				} 
				else 
				{
                    // Non-admins see only their own account, whatever criterion or text they
                    // entered.
                    BenutzerList.Add (Adam.User) ; 
				}
				FillLV ();
				// Raised after FillLV, so subscribers already see the new items.
				if (pbSuchenClicked!=null) pbSuchenClicked (this, System.EventArgs.Empty);
			}
			catch (Exception ex) 
			{
				throw new WohnbauException("ViewBenutzerList.pb_suchen_Click", ex);
			}
		}
	}
}
