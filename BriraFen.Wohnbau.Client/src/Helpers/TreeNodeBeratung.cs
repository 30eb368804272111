/*
 * Builds and maintains the tree node for a Beratung. Assigning EditObject labels the node from the
 * Beratung's Description and builds a fixed subtree of section nodes. Each section node is tagged
 * with a ViewerInfo that names a viewer class and the object it edits. The Szenarien children are
 * generated one per Szenario, and flags on the Beratung choose the Förderungen viewer and whether
 * a Kreditreferat node appears. A handler registered with TreeEventManager in the constructor
 * relabels the node when its own Beratung reports a label change. EditObject must be set before
 * ViewerInfo is read or a label change arrives, because its getter throws while unset.
 */
using System;
using System.Windows.Forms;

using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Core.Bll;
using BriraFen.Wohnbau.Bll.Events;
using BriraFen.Wohnbau.Client.Panes;
using BriraFen.Wohnbau.Client.Viewers;


namespace BriraFen.Wohnbau.Client.Helpers
{
	public class TreeNodeBeratung : WohnbauTreeNode
	{
		/// <summary>
		/// Backing field for EditObject. It stays null until the setter receives a non-null value.
		/// </summary>
		private Beratung beratung;
		/// <summary>
		/// ViewerInfo for this node itself, built once on the first read of the ViewerInfo
		/// property.
		/// </summary>
		private ViewerInfo vi;
		public TreeNodeBeratung(string text) : base(text)
		{
			// The handler is attached per instance and receives label changes from every sender.
			// It filters for its own Beratung further down.
			TreeEventManager.LabelChanged += new TreeNodeLabelChanged(TreeEventManager_LabelChanged);
			this.ImageIndex = PaneLeft.ImageContainer.Projekt;
			this.SelectedImageIndex = PaneLeft.ImageContainer.Projekt; ;
		}
		/// <summary>
		/// Hides the base Text with new and forwards unchanged, so code that holds the node as a
		/// TreeNode gets the same result through the base property.
		/// </summary>
		public new string Text
		{
			get
			{
				return base.Text;
			}
			set
			{
				base.Text = value;
			}
		}
		public ViewerInfo ViewerInfo
		{
			get
			{
				// The instance is cached with the EditObject current at first read, so assigning a
				// different Beratung later leaves this ViewerInfo pointing at the old one. Reading
				// it before EditObject is set throws through the EditObject getter.
				if (this.vi == null)
				{
					this.vi = new ViewerInfo("BriraFen.Wohnbau.Client.Viewers.ViewBeratung", this.EditObject,
						PaneLeft.ImageContainer.Projekt,
						PaneLeft.ImageContainer.Projekt,
						PaneLeft.ImageContainer.Projekt);
				}
				return this.vi;
			}
		}
		public Beratung EditObject
		{
			get
			{
				// Throws WohnbauException instead of returning null. Every caller, including
				// AddChilds and the label handler, therefore needs the node initialized first.
				if (this.beratung == null)
					throw new WohnbauException("TreeNodeBeratung.EditObject ist nicht initialisiert.");
				return this.beratung;
			}
			set
			{
				this.beratung = value;
				// Assigning null clears the field without touching Text or the existing children.
				if (this.beratung != null)
				{
					this.Text = beratung.Description;
					// AddChilds appends to Nodes without clearing them, so each non-null
					// assignment adds another complete set of child nodes.
					this.AddChilds();
				}
			}
		}
		/// <summary>
		/// Builds the subtree in display order: Haushaltsbudget (Einkommen, Ausgaben), Projekt
		/// (Kosten), Finanzierung (six leaves), Szenarien (one leaf per Szenario), and optionally
		/// Kreditreferat. Group nodes use the Closed image and a ViewerInfo with Open, Closed and
		/// Leaf icons. Leaves use the regular font and Leaf for all three icons.
		/// </summary>
		private void AddChilds()
		{
			WohnbauTreeNode newTreeNode = null;
			WohnbauTreeNode parentTreeNode = null;

			// parentTreeNode is reused for each group, and children go to whichever group it holds
			// at that moment. The order of the statements therefore defines the hierarchy.
			try
			{
				// Haushaltsbudget
				parentTreeNode = new WohnbauTreeNode("Haushaltsbudget");
				parentTreeNode.ImageIndex = PaneLeft.ImageContainer.Closed;
				parentTreeNode.SelectedImageIndex = PaneLeft.ImageContainer.Closed;
				parentTreeNode.Text = "Haushaltsbudget";
				parentTreeNode.Tag = new ViewerInfo("BriraFen.Wohnbau.Client.Viewers.ViewSummaryHaushaltsbudget", this.EditObject,
					PaneLeft.ImageContainer.Open,
					PaneLeft.ImageContainer.Closed,
					PaneLeft.ImageContainer.Leaf);
				Nodes.Add(parentTreeNode);

				// Einkommen
				newTreeNode = new WohnbauTreeNode("Einkommen");
				newTreeNode.NodeFont = PaneLeft.RegularFont;
				newTreeNode.ImageIndex = PaneLeft.ImageContainer.Leaf;
				newTreeNode.SelectedImageIndex = PaneLeft.ImageContainer.Leaf;
				newTreeNode.Text = "Einkommen";
				newTreeNode.Tag = new ViewerInfo("BriraFen.Wohnbau.Client.Viewers.ViewEinkommen", this.EditObject,
					PaneLeft.ImageContainer.Leaf,
					PaneLeft.ImageContainer.Leaf,
					PaneLeft.ImageContainer.Leaf);
				parentTreeNode.Nodes.Add(newTreeNode);

				// Ausgaben
				newTreeNode = new WohnbauTreeNode("Ausgaben");
				newTreeNode.NodeFont = PaneLeft.RegularFont;
				newTreeNode.ImageIndex = PaneLeft.ImageContainer.Leaf;
				newTreeNode.SelectedImageIndex = PaneLeft.ImageContainer.Leaf;
				newTreeNode.Text = "Ausgaben";
				// The Ausgaben leaf opens ViewHaushaltsbudget, not a viewer named after its label.
				newTreeNode.Tag = new ViewerInfo("BriraFen.Wohnbau.Client.Viewers.ViewHaushaltsbudget", this.EditObject,
					PaneLeft.ImageContainer.Leaf,
					PaneLeft.ImageContainer.Leaf,
					PaneLeft.ImageContainer.Leaf);
				parentTreeNode.Nodes.Add(newTreeNode);
				parentTreeNode.Expand();


				// Projekt
				parentTreeNode = new WohnbauTreeNode("Projekt");
				parentTreeNode.Tag = new ViewerInfo("BriraFen.Wohnbau.Client.Viewers.ViewSummaryProjektkosten", this.EditObject,
					PaneLeft.ImageContainer.Open,
					PaneLeft.ImageContainer.Closed,
					PaneLeft.ImageContainer.Leaf);
				parentTreeNode.ImageIndex = PaneLeft.ImageContainer.Closed;
				parentTreeNode.SelectedImageIndex = PaneLeft.ImageContainer.Closed;
				Nodes.Add(parentTreeNode);

				// Projekt/Kosten
				newTreeNode = new WohnbauTreeNode("Kosten");
				newTreeNode.Text = "Kosten";
				newTreeNode.NodeFont = PaneLeft.RegularFont;
				newTreeNode.Tag = new ViewerInfo("BriraFen.Wohnbau.Client.Viewers.ViewProjektkosten", this.EditObject,
					PaneLeft.ImageContainer.Leaf,
					PaneLeft.ImageContainer.Leaf,
					PaneLeft.ImageContainer.Leaf);
				newTreeNode.ImageIndex = PaneLeft.ImageContainer.Leaf;
				newTreeNode.SelectedImageIndex = PaneLeft.ImageContainer.Leaf;
				parentTreeNode.Nodes.Add(newTreeNode);
				parentTreeNode.Expand();


				// Finanzierung
				parentTreeNode = new WohnbauTreeNode("Finanzierung");
				parentTreeNode.Text = "Finanzierung";
				parentTreeNode.ImageIndex = PaneLeft.ImageContainer.Closed;
				parentTreeNode.SelectedImageIndex = PaneLeft.ImageContainer.Closed;
				parentTreeNode.Tag = new ViewerInfo("BriraFen.Wohnbau.Client.Viewers.ViewSummaryFinanzierung",
					this.EditObject,
					PaneLeft.ImageContainer.Open,
					PaneLeft.ImageContainer.Closed,
					PaneLeft.ImageContainer.Leaf);
				Nodes.Add(parentTreeNode);

				// Finanzierung/Eigenmittel
				newTreeNode = new WohnbauTreeNode("Eigenmittel");
				newTreeNode.NodeFont = PaneLeft.RegularFont;
				newTreeNode.ImageIndex = PaneLeft.ImageContainer.Leaf;
				newTreeNode.SelectedImageIndex = PaneLeft.ImageContainer.Leaf;
				newTreeNode.Text = "Eigenmittel";
				// The Eigenmittel leaf is shown through ViewBarmittel.
				newTreeNode.Tag = new ViewerInfo("BriraFen.Wohnbau.Client.Viewers.ViewBarmittel", this.EditObject,
					PaneLeft.ImageContainer.Leaf,
					PaneLeft.ImageContainer.Leaf,
					PaneLeft.ImageContainer.Leaf);
				parentTreeNode.Nodes.Add(newTreeNode);

				// Finanzierung/Eigenleistungen
				newTreeNode = new WohnbauTreeNode("Eigenleistungen");
				newTreeNode.NodeFont = PaneLeft.RegularFont;
				newTreeNode.ImageIndex = PaneLeft.ImageContainer.Leaf;
				newTreeNode.SelectedImageIndex = PaneLeft.ImageContainer.Leaf;
				newTreeNode.Text = "Eigenleistungen";
				newTreeNode.Tag = new ViewerInfo("BriraFen.Wohnbau.Client.Viewers.ViewEigenleistungen", this.EditObject,
					PaneLeft.ImageContainer.Leaf,
					PaneLeft.ImageContainer.Leaf,
					PaneLeft.ImageContainer.Leaf);
				parentTreeNode.Nodes.Add(newTreeNode);
				parentTreeNode.Expand();

				// Finanzierung/Förderungen
				if (this.EditObject.IsOnlineFoerderung)
				{
					// IsOnlineFoerderung chooses only the viewer class. In both branches Text
					// overwrites the constructor text with the label Förderungen, and the node
					// sits in the same place under Finanzierung.
					newTreeNode = new WohnbauTreeNode("Förderungen (Online)");
					newTreeNode.NodeFont = PaneLeft.RegularFont;
					newTreeNode.ImageIndex = PaneLeft.ImageContainer.Leaf;
					newTreeNode.SelectedImageIndex = PaneLeft.ImageContainer.Leaf;
					newTreeNode.Text = "Förderungen";
					newTreeNode.Tag = new ViewerInfo("BriraFen.Wohnbau.Client.Viewers.ViewOnlineFoerderungen", this.EditObject,
						PaneLeft.ImageContainer.Leaf,
						PaneLeft.ImageContainer.Leaf,
						PaneLeft.ImageContainer.Leaf);
					parentTreeNode.Nodes.Add(newTreeNode);
				}
				else
				{
					newTreeNode = new WohnbauTreeNode("Förderungen");
					newTreeNode.NodeFont = PaneLeft.RegularFont;
					newTreeNode.ImageIndex = PaneLeft.ImageContainer.Leaf;
					newTreeNode.SelectedImageIndex = PaneLeft.ImageContainer.Leaf;
					newTreeNode.Text = "Förderungen";
					newTreeNode.Tag = new ViewerInfo("BriraFen.Wohnbau.Client.Viewers.ViewFoerderungen", this.EditObject,
						PaneLeft.ImageContainer.Leaf,
						PaneLeft.ImageContainer.Leaf,
						PaneLeft.ImageContainer.Leaf);
					parentTreeNode.Nodes.Add(newTreeNode);
				}

				// Finanzierung/Bauspardarlehen
				newTreeNode = new WohnbauTreeNode("Bauspardarlehen");
				newTreeNode.NodeFont = PaneLeft.RegularFont;
				newTreeNode.ImageIndex = PaneLeft.ImageContainer.Leaf;
				newTreeNode.SelectedImageIndex = PaneLeft.ImageContainer.Leaf;
				newTreeNode.Text = "Bauspardarlehen";
				newTreeNode.Tag = new ViewerInfo("BriraFen.Wohnbau.Client.Viewers.ViewBauspardarlehen", this.EditObject,
					PaneLeft.ImageContainer.Leaf,
					PaneLeft.ImageContainer.Leaf,
					PaneLeft.ImageContainer.Leaf);
				parentTreeNode.Nodes.Add(newTreeNode);

				// Finanzierung/Kredite
				newTreeNode = new WohnbauTreeNode("Kredite");
				newTreeNode.NodeFont = PaneLeft.RegularFont;
				newTreeNode.ImageIndex = PaneLeft.ImageContainer.Leaf;
				newTreeNode.SelectedImageIndex = PaneLeft.ImageContainer.Leaf;
				newTreeNode.Text = "Kredite";
				newTreeNode.Tag = new ViewerInfo("BriraFen.Wohnbau.Client.Viewers.ViewKredite", this.EditObject,
					PaneLeft.ImageContainer.Leaf,
					PaneLeft.ImageContainer.Leaf,
					PaneLeft.ImageContainer.Leaf);
				parentTreeNode.Nodes.Add(newTreeNode);

				// Finanzierung/Sonstiges
				newTreeNode = new WohnbauTreeNode("Sonstiges");
				newTreeNode.NodeFont = PaneLeft.RegularFont;
				newTreeNode.ImageIndex = PaneLeft.ImageContainer.Leaf;
				newTreeNode.SelectedImageIndex = PaneLeft.ImageContainer.Leaf;
				newTreeNode.Text = "Sonstiges";
				// The Sonstiges leaf opens ViewZuschuesse.
				newTreeNode.Tag = new ViewerInfo("BriraFen.Wohnbau.Client.Viewers.ViewZuschuesse", this.EditObject,
					PaneLeft.ImageContainer.Leaf,
					PaneLeft.ImageContainer.Leaf,
					PaneLeft.ImageContainer.Leaf);
				parentTreeNode.Nodes.Add(newTreeNode);

				// Szenario
				parentTreeNode = new WohnbauTreeNode("Szenarien");
				parentTreeNode.Text = "Szenarien";
				parentTreeNode.ImageIndex = PaneLeft.ImageContainer.Closed;
				parentTreeNode.SelectedImageIndex = PaneLeft.ImageContainer.Closed;
				parentTreeNode.Tag = new ViewerInfo("BriraFen.Wohnbau.Client.Viewers.ViewSzenarien",
					this.EditObject,
					PaneLeft.ImageContainer.Open,
					PaneLeft.ImageContainer.Closed,
					PaneLeft.ImageContainer.Leaf);
				Nodes.Add(parentTreeNode);

				// Szenarien/Name
				foreach (Szenario szenario in this.EditObject.Szenarien)
				{
					// Each leaf is labelled with the scenario's Name, and its ViewerInfo edits
					// that Szenario rather than the Beratung. With an empty Szenarien collection
					// the group is still added, with no children.
					newTreeNode = new WohnbauTreeNode(szenario.Name);
					newTreeNode.NodeFont = PaneLeft.RegularFont;
					newTreeNode.ImageIndex = PaneLeft.ImageContainer.Leaf;
					newTreeNode.SelectedImageIndex = PaneLeft.ImageContainer.Leaf;
					newTreeNode.Text = szenario.Name;
					newTreeNode.Tag = new ViewerInfo("BriraFen.Wohnbau.Client.Viewers.ViewSzenario", szenario,
						PaneLeft.ImageContainer.Leaf,
						PaneLeft.ImageContainer.Leaf,
						PaneLeft.ImageContainer.Leaf);
					parentTreeNode.Nodes.Add(newTreeNode);
				}
				parentTreeNode.Expand();

				// This node is added to this node's own Nodes, not to the Szenarien group still
				// held in parentTreeNode, so it appears as a fifth top-level entry. It edits the
				// Beratung's Kreditreferat, and its label comes only from the constructor
				// argument.
				if (this.EditObject.HasKreditreferat)
				{
					newTreeNode = new WohnbauTreeNode("Kreditreferat");
					newTreeNode.NodeFont = PaneLeft.RegularFont;
					newTreeNode.ImageIndex = PaneLeft.ImageContainer.Leaf;
					newTreeNode.SelectedImageIndex = PaneLeft.ImageContainer.Leaf;
					newTreeNode.Tag = new ViewerInfo("BriraFen.Wohnbau.Client.Viewers.ViewKreditreferat",
						this.EditObject.Kreditreferat,
						PaneLeft.ImageContainer.Leaf,
						PaneLeft.ImageContainer.Leaf,
						PaneLeft.ImageContainer.Leaf);
					this.Nodes.Add(newTreeNode);
				}
			}
			catch (Exception exp)
			{
				throw exp;
			}
		}
		private void TreeEventManager_LabelChanged(object sender, TreeLabelEventArgs e)
		{
			Beratung objCheck = null;
			try
			{
				// Senders that are not Beratung objects are ignored, and so are Beratung objects
				// other than this node's own.
				objCheck = sender as Beratung;
				if (objCheck != null)
				{
					// Compares references through the EditObject getter. That getter throws if
					// this node is not yet initialized, and the exception then reaches whoever
					// raised the event.
					if (objCheck == this.EditObject)
					{
						Text = e.Text;
					}
				}
			}
			catch (Exception exp)
			{
				throw exp;
			}
		}
	}
}
