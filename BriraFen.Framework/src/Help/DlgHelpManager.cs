using System;
using System.Windows.Forms;

namespace BriraFen.Framework.Help{
	/// <summary>
	/// Dialog zur Verwaltung der Helpcontexte und ihrer zugehörigen Hilddateien
	/// </summary>
	public class DlgHelpManager	:	DlgHelpManager_vo{
		
		#region member

		private Control currentControl = null;
		
		#endregion

		#region ctor

		public DlgHelpManager() {
			// EventHandling registrieren
			OnDelete.Click	+= new System.EventHandler( OnDelete_Click );
			OnSave.Click	+= new System.EventHandler( OnSave_Click );			
			OnTest.Click	+= new System.EventHandler( OnTest_Click );

		} // end ctor

		#endregion

		#region Properties

		/// <summary>
		/// Gibt das übergebene Control an den Helpkontext weiter
		/// </summary>
		public Control CurrentControl{
			get{
				return currentControl;
			}
			set{
				currentControl = value;
				loadViewer();				
			}
		}

		/// <summary>
		/// liefert aus dem übergebenen Control eine Id für den Helpkontext
		/// </summary>
		/// <param name="c">Das zu betrachtende Content</param>
		/// <param name="withName">Diese Paramter gibt blos an, ob das oberste Element (ohne Namen) 
		/// oder das Element selbst am Ende des Strings mit gerechnet werden sollen
		/// </param>
		public string getIdFromControl(Control c , bool withName){
			string result = string.Empty;
			try{
				if(withName){
					result = c.GetContainerControl().GetType().FullName + "." + c.Name;
				}else{
					result = c.GetType().FullName;
					if(c is TabPage || c is GroupBox){
						result = c.GetContainerControl().GetType().FullName + "." + c.Name;
					}else if(c is TabControl || c is Panel){
						result ="";
					}
				}
			}catch(Exception ex){
				throw new Exception( "Fehler in DlgHelpManager.getIdFromControl() -> " + ex.Message);
			}
			return result;
		}

		/// <summary>
		/// liefert aus dem übergebenen Id-String den Titel für den Treeview
		/// </summary>
		/// <param name="id">Der Id-String </param>
		private string getCaptionFromId(string id){
			string[] Ar;
			string result = string.Empty;
			try{
				Ar = id.Split('.');
				if(Ar.Length == 0){
					throw new Exception( "Die Id enthält keinen Punkt - offensichtlich kein qualifizierter Typ Name!" );
				}
				result = Ar[(Ar.Length-1)];
			}catch(Exception ex){
				throw new Exception( string.Format("DlgHelpManager.getCaptionFromId( {0} ) -> {1}" , id , ex.ToString()) );
			}
			return result;
		}

		/// <summary>
		/// Lädt die Nodestruktur des aktuellen Controls in den Trevo
		/// </summary>
		private void loadViewer(){
			TreeNode root=null;
			TreeNode node=null;
			Control c = null;
			HelpContext hc = null;
			string id=string.Empty;
			string caption = string.Empty;

			try{
				root = new TreeNode( "Hierarchie" );
				c = CurrentControl;

				id = this.getIdFromControl(c,true);
				node = new TreeNode( getCaptionFromId(id) );
				hc = HelpManager.Instance[id];
				if(hc == null ) hc = new HelpContext(id , null , 0 );
				node.Tag = hc;
				root.Nodes.Add( node );
				while(c.Parent != null ){
					c=c.Parent;
					id = this.getIdFromControl(c,false);
					if(id != string.Empty ){
						node = new TreeNode( getCaptionFromId(id) );
						hc = HelpManager.Instance[id];
						if(hc == null ) hc = new HelpContext(id , null , 0 );
						node.Tag = hc;
						root.Nodes.Add( node );
					}
				}

				tv.Nodes.Clear();
				tv.Nodes.Add(root);
				root.Expand();
				if(root.Nodes.Count > 0 ){
					tv.SelectedNode = root.Nodes[0];
				}else{
					tv.SelectedNode = root;
				}
				tv.BeforeSelect -=new TreeViewCancelEventHandler(tv_BeforeSelect);
				tv.BeforeSelect +=new TreeViewCancelEventHandler(tv_BeforeSelect);
				
				updateStatusbar();
				
				if(this.ctlHelpContext.OnViewerLoad() == false ){
					throw new Exception( "Fehler beim Laden von ctlHelpContext aus DlgHelpManager"  );
				}

			}catch(Exception ex){
				throw new Exception( string.Format( "Fehler in {0}.OpenViewerLoad()) -> {1}" , this.GetType().FullName , ex.ToString() ));
			}
			
		}

		#endregion

		#region event handling

		/// <summary>
		/// Event-handler für den Evet TreeView.BeforeSelect
		/// Bringt den rechten Teil der Oberfläche in den gewünschten Zustand
		/// </summary>
		private void tv_BeforeSelect(object sender , TreeViewCancelEventArgs e){
			HelpContext hc=null;
			try{
				hc = (HelpContext)e.Node.Tag;
				if(hc != null ){
					if(!ctlHelpContext.Visible)ctlHelpContext.Show();
					if( ctlHelpValidate.Visible ) ctlHelpValidate.Visible = false;

					lbTitle.Text = hc.Id.Replace( "."+ e.Node.Text , "" );
					
					ctlHelpContext.EditObject = hc;
				}else{
					ctlHelpContext.Hide();
					ctlHelpValidate.Show();
					lbTitle.Text = " Hilfemanager";
					
				}
				updateStatusbar();
			}catch(Exception ex){
				throw new Exception( "Fehler in DlgHelpManager.tv_BeforeSelect -> " + ex.ToString() );
			}
		} // end of tv_BeforeSelect

		/// <summary>
		/// Event-Handler für Button.pb_delete
		/// </summary>
		private void OnDelete_Click( object sender, EventArgs e )	{
			HelpContext hc=null;
			TreeNode tn = null;
			try{
				tn = tv.SelectedNode;
				if(tn==null || tn.Tag==null )return;
				hc = (HelpContext)tn.Tag;

				if(hc!=null){
					hc.Mapid = 0;
					ctlHelpContext.EditObject = hc;
					HelpManager.Instance.Write(hc);
				}
				updateStatusbar();
			}catch(Exception ex){
				throw new Exception( "Fehler in DlgHelpManager.OnDelete_Click -> " + ex.ToString() );
			}
		} // end of OnDelete_Click

		/// <summary>
		/// Event-Handler für Button.pb_save
		/// </summary>
		private void OnSave_Click( object sender, EventArgs e )	{
			HelpContext hc=null;
			TreeNode tn = null;
			try{
				tn = tv.SelectedNode;
				if(tn == null || tn.Tag == null )return;
				hc = ctlHelpContext.EditObject;
				if ( hc != null ){
					ctlHelpContext.Gather();
					HelpManager.Instance.Write(hc);
				}
				updateStatusbar();
				
			}catch(Exception ex){
				throw new Exception( "Fehler in DlgHelpManager.OnSave_Click -> " + ex.ToString() );
			}
		} // end of OnSave_Click

		/// <summary>
		/// Event-Handler für Button.pb_test
		/// </summary>
		private void OnTest_Click( object sender, EventArgs e )	{
			try{
				ctlHelpContext.pb_try_Click( sender , e );
			}catch(Exception ex){
				throw new Exception( "Fehler in DlgHelpManager.OnTest_Click -> " + ex.ToString() );
			}
		} // end of OnTest_Click

		#endregion

		#region statusbar

		/// <summary>
		/// Update des Statusbar
		/// </summary>
		private void updateStatusbar(){
			sbp_info.Text = HelpManager.Instance.Count + string.Format( " Einträge für {0} Hilfedateien vorhanden!" , HelpManager.Instance.Files.Count.ToString() );
		}

		#endregion

	} // end of class DlgHelpManager
}
