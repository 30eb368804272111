/*
 * Lets the user page through the groups of a Kodex shown in a KodexGroupList and records which
 * groups have been visited. Assigning Kodex raises the private Initialize event. Its handler hands
 * the Kodex to the list, subscribes to the list's events, seeds the visited table and sets the
 * buttons. Next and previous mark the group being left, move with wrap-around and then recompute
 * the buttons. While VeryFirstTime is set, OK and delete stay disabled until every group has been
 * visited. OK commits the list, delete ends the dialog with Cancel and exit ends it with Abort.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Client.Controls;
using BriraFen.Wohnbau.Client.Common;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows;

namespace BriraFen.Wohnbau.Client.Dialogs
{
	/// <summary>
	/// Summary description for DlgKodexGroup.
	/// </summary>
	public class DlgKodexGroup : BriraFen.Wohnbau.Client.Dialogs.DlgKodexGroup_vo
	{
		/// <summary>
		/// Read only through the Kodex property, which throws while this is still null.
		/// </summary>
		private Kodex kodex;

		#region Initialization

		/// <summary>
		/// Raised by the Kodex setter and handled by DlgKodexGroup_Initialize. A second assignment
		/// runs the handler again, and Hashtable.Add throws for a group id that is already present.
		/// </summary>
		private event EventHandler  Initialize;
		/// <summary>
		/// Maps each group Id to a bool that starts false and becomes true once the user leaves
		/// that group with next or previous.
		/// </summary>
		private System.Collections.Hashtable visited = new Hashtable();

		public DlgKodexGroup()
		{
			Initialize += new EventHandler( DlgKodexGroup_Initialize);
			pb_ok.Click += new EventHandler(pb_ok_Click);
			pb_exit.Click += new EventHandler(pb_exit_Click);
			pb_delete.Click += new EventHandler(pb_delete_Click);
			this.Icon = (Icon) Resourcer.GetObject("BriraFen.Wohnbau.Resourcen.Images", "ico_editor");
			pb_next.Click += new EventHandler(pb_next_Click);
			pb_previous.Click += new EventHandler(pb_previous_Click);
		}

		#endregion 

		#region Prorperties

		private Hashtable Visited
		{
			get { return visited; }
		}

		/// <summary>
		/// Stored on the list rather than the dialog. While it is true, OK and delete are disabled.
		/// </summary>
		internal bool VeryFirstTime
		{
			get { return List.VeryFirstTime; }
			set { List.VeryFirstTime = value; }
		}

		private KodexGroupList List
		{
			get { return kodexGroupList; }
		}

		internal Kodex Kodex
		{
			get 
			{ 
				if(kodex == null) 
				{
					throw new NullReferenceException("DlgKodexGroup.Kodex ist nicht inititalisiert!");
				}
				return kodex; 
			}
			set 
			{ 
				kodex = value;
				// Assigning Kodex is what starts initialization, so set it before the dialog is
				// used.
				if( Initialize != null) 
				{
					Initialize(this, EventArgs.Empty);
				}
			}
		}

		#endregion 

		#region Private Methods
		private void ToggleConditionalControls()
		{
			pb_ok.Enabled = !VeryFirstTime;
			pb_delete.Enabled = !VeryFirstTime;
			UpdateGroupStatus();
		}

		private void UpdateGroupStatus()
		{
			// With five groups and the second one current, this shows "Gruppe 2 von 5".
			lbGroup.Text = String.Format("Gruppe {0} von {1}", Position.ToString(), Kodex.Groups.Count);
		}

		private void SetConditionalControls()
		{
			// The flag is only ever cleared here and never set back to true, so the buttons stay
			// enabled after the first full pass.
			if(VeryFirstTime && HasAllVisited)
			{
				this.VeryFirstTime = false;
			}
			ToggleConditionalControls();
		}

		#endregion

        private void pb_delete_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

		#region Event handler

		private void DlgKodexGroup_Initialize(object sender, EventArgs e)
		{
			List.Kodex = Kodex;
			List.MenuItem_Clicked +=new XEventHandler(List_MenuItem_Clicked);
			List.Group_Selected +=new EventHandler(List_Group_Selected);
			// Every group starts unvisited. Two groups with the same Id make Add throw.
			foreach(Kodex.Group g in Kodex.Groups)
			{
				Visited.Add(g.Id, false);
			}
			SetConditionalControls();
		}

		private void SetVisited(Kodex.Group g)
		{
			Visited[g.Id] = true;
		}

		private bool HasVisited(Kodex.Group g)
		{
			return (bool) Visited[g.Id];
		}

        private bool HasAllVisited
        {
            get
            {
                bool hasAll = true;
                // A Kodex with zero or one group counts as fully visited, so initialization clears
                // VeryFirstTime at once. With three groups, three presses in one direction are
                // needed, because each press marks only the group being left.
                if (this.Kodex.Groups.Count > 1)
                {
                    foreach (DictionaryEntry e in this.Visited)
                    {
                        if (!(bool)e.Value)
                        {
                            hasAll = false;
                            break;
                        }
                    }
                }
                return hasAll;
            }
        }

		/// <summary>
		/// Gives the 1-based index of the current group, matched by Id. With three groups and the
		/// second one current it returns 2; with no match it returns Count + 1, here 4.
		/// </summary>
		private int Position
		{
			get
			{
				int i = 1;
				foreach(Kodex.Group g in Kodex.Groups)
				{
					if(g.Id == List.Current.Id)
					{
						return i;
					}
					i++;
				}
				return i;
			}
		}


		private void pb_ok_Click(object sender, EventArgs e)
		{
			// The list is committed before DialogResult is set, because setting DialogResult
			// closes the modal dialog.
			this.kodexGroupList.Commit();
			this.DialogResult = DialogResult.OK;
		}

		private void pb_exit_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Abort;
		}

		/// <summary>
		/// The list reaches this method through the Tag handed back in List_MenuItem_Clicked. It
		/// opens the text-block dialog on the current group's Vorlage. Only on OK does the chosen
		/// content replace the list's Rtf, and the dialog is disposed because ShowDialog does not
		/// dispose it.
		/// </summary>
		public void OnOpenTextbaustein()
		{
			DlgKodexTextbausteine dlg = null;
			dlg = new DlgKodexTextbausteine ();
			dlg.Vorlage =  List.Current.Vorlage;
			dlg.ShowDialog(this);
			if(dlg.DialogResult == DialogResult.OK) 
			{
				List.Rtf = dlg.Current.Content;
			}
			dlg.Dispose();
		}

		private void pb_next_Click(object sender, EventArgs e)
		{
			// The group being left is marked before moving, so the group that becomes current
			// stays unvisited until it is left in turn.
			SetVisited(List.Current);
			MoveForwards();
			SetConditionalControls();
		}

		private void pb_previous_Click(object sender, EventArgs e)
		{
			SetVisited(List.Current);
			MoveBackwards();
			SetConditionalControls();
		}

		/// <summary>
		/// Finds the current group by reference, not by Id as Position does, and steps forward with
		/// wrap-around. With four groups, index 3 goes to 0. If the current group is not found, the
		/// index ends at Count and also wraps to 0.
		/// </summary>
		private void MoveForwards()
		{
			Kodex.Group currentGroup = null;
			int currentIdx = 0;

			currentGroup = List.Current;
			foreach(Kodex.Group c in Kodex.Groups)
			{
				if(c == currentGroup) 
				{
					break;
				}
				currentIdx++;
			}

			if(currentIdx < Kodex.Groups.Count-1)
			{
				currentIdx++;
			}
			else
			{
				currentIdx = 0;
			}

			currentGroup = Kodex.Groups[currentIdx];
			List.Current = currentGroup;
		}

		/// <summary>
		/// Steps backward with wrap-around, so index 0 goes to Count - 1. A current group that is
		/// not found gives the index Count, which also becomes Count - 1.
		/// </summary>
		private void MoveBackwards()
		{
			Kodex.Group currentGroup = null;
			int currentIdx = 0;

			currentGroup = List.Current;
			foreach(Kodex.Group c in Kodex.Groups)
			{
				if(c == currentGroup) 
				{
					break;
				}
				currentIdx++;
			}
			if(currentIdx > 0)
			{
				currentIdx--;
			}
			else
			{
				currentIdx = Kodex.Groups.Count-1;
			}

			currentGroup = Kodex.Groups[currentIdx];
			List.Current = currentGroup;
		}

		/// <summary>
		/// OnKodexGroupMenuItem opens the Editor if selected from context menu
		/// </summary>
		/// <param name="o"></param>
		/// <param name="e"></param>
		private void List_MenuItem_Clicked(object o, XEventArgs e)
		{
			string tag = string.Empty;

			tag = e.Tag as string;
			switch(tag)
			{
				case "OnOpenTextbaustein":
					e.Tag = this;
					break;
				default:
					e.Tag = null;
					break;
			}
		}

		private void List_Group_Selected(object sender, System.EventArgs e)
		{
			// Keeps the "Gruppe x von y" label in step when the list changes its current group
			// itself.
			UpdateGroupStatus();
		}
		#endregion
	}
}
