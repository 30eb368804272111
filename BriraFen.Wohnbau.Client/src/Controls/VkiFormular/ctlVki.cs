/*
 * Builds a consumer-credit-information form from a FormularProviderContainer that must be assigned
 * before Load. For each item, Initialize creates a field control by class name from this assembly.
 * It gives the control its data source, options and value, wraps it in a captioned GroupBox and
 * stacks it in one of two split panels. Gather walks those group boxes back in the same order and
 * writes one string[4] per field into the container's Values. FormElements collects the items of
 * each field in that same order.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Reflection;
using static BriraFen.Wohnbau.Bll.VerbraucherkreditInformation;

namespace BriraFen.Wohnbau.Client.Controls.VkiFormular
{
	/// <summary>
	/// Zusammenfassung für ctlVKI.
	/// </summary>
    public class ctlVki : BriraFen.Wohnbau.Client.Common.Controls.ctlBaseClass
    {

        //Anfang InitializeComponent
        public ctlVki()
        {
            // Dieser Aufruf ist für den Windows Form-Designer erforderlich.
            InitializeComponent();

            // DesignMode is checked again in Load, because inside a constructor it is usually
            // still false.
            if (!this.DesignMode)
            {
                this.Load += new EventHandler(ctlVki_Load);
            }
        }

        void ctlVki_Load(object sender, EventArgs e)
        {
            this.Splitter.DoubleClick += new EventHandler(Splitter_DoubleClick);

            if (!this.DesignMode)
            {
                Initialize();
            }
        }
        //Ende InitializeComponent

        //Anfang Initialisieren
        public void Initialize()
        {
            // Requires FormularProviderContainer to be set already; a null container makes the
            // foreach below throw.
            MyContainer = FormularProviderContainer;

            // Both panels are emptied, so calling Initialize again rebuilds the form instead of
            // adding to it.
            this.GetPanel(0).Controls.Clear();
            this.GetPanel(1).Controls.Clear();

            GroupBox gb = null;
            Control ctl = null;
            Panel panel = null;

            foreach (FormularProviderContainer.Item item in container)
            {
                gb = new GroupBox();
                ctl = null;
                panel = null;

                // A title of "-" marks a field that has no caption.
                if (item.Title != "-")
                {
                    gb.Text = item.TitleDescription;
                }
                else
                {
                    gb.Text = "";
                }

                // The type is resolved as BriraFen.Wohnbau.Client.Controls.<Classname> in the
                // executing assembly. It must be a Control that implements IFormularProvider.
                ctl = (Control)Assembly.GetExecutingAssembly().CreateInstance(string.Format("BriraFen.Wohnbau.Client.Controls.{0}", item.Classname));
                (ctl as IFormularProvider).SetDataSource(item.Datasource);
                (ctl as IFormularProvider).Options = item.Options;
                item.Provider = ctl as IFormularProvider;

                panel = this.GetPanel(item.Panel);

                gb.Controls.Add(ctl);
                // The extra 20 pixels leave room for the group box caption above the field
                // control.
                gb.Size = new Size(gb.Size.Width, ctl.Size.Height + 20);

                ctl.Dock = DockStyle.Fill;
                gb.Dock = DockStyle.Top;

                // This pair of title and provider is what GenerateFromControl and LoadFormularInfo
                // read back later.
                gb.Tag = new BriraFen.Wohnbau.Utility.TextValuePair(item.Title, ctl as IFormularProvider);

                panel.Controls.Add(gb);

                (ctl as IFormularProvider).SetValue(item.Value);

                // Top-docked controls are laid out from the back of the z-order. Bringing each new
                // box to the front therefore places it below the earlier ones, and the first item
                // ends up at the last index. For example, after items A, B and C, the panel holds
                // [C, B, A] and shows A, then B, then C from the top.
                gb.BringToFront();
            }
        }

        /// <summary>
        /// Position 1 maps to Panel1; any other value, such as 0, 2 or -1, maps to Panel2.
        /// </summary>
        private Panel GetPanel(int position)
        {
            Panel panelDefault = null;

            switch (position)
            {
                case 1:
                    panelDefault = this.Splitter.Panel1;
                    break;
                default:
                    panelDefault = this.Splitter.Panel2;
                    break;
            }
            return panelDefault;
        }
        //Ende Initialisieren

        //Anfang Sammeln
        public void Gather()
        {
            // Must run after Initialize, because it reads the group boxes that Initialize created.
            SetContainerSerialization();
        }
        //Ende Sammeln

        //Anfang Events

        private void SetContainerSerialization()
        {
            Control.ControlCollection coll = null;
            Control ctl = null;
            GroupBox gb = null;
            ArrayList al = new ArrayList();

            // Walks Panel1 before Panel2, and each panel from its last index down to 0. This
            // restores the item order of the container, as explained at the BringToFront call.
            // Panel2 is saved as 0, which GetPanel maps back to Panel2.
            for (int currentpanel = 1; currentpanel >= 0; currentpanel--)
            {
                coll = this.GetPanel(currentpanel).Controls;
                if (coll.Count > 0)
                {
                    for (int i = (coll.Count - 1); i >= 0; i--)
                    {
                        ctl = coll[i];
                        gb = ctl as GroupBox;
                        if (gb != null)
                        {
                            al.Add(GenerateFromControl(gb, currentpanel));
                        }
                    }
                }
            }

            // Replaces any previous Values with a new list.
            this.MyContainer.Values = al;
        }

        /// <summary>
        /// The layout is {provider type name, title, panel number, ValueString}. If the Tag carries
        /// no IFormularProvider, all four entries stay null.
        /// </summary>
        private string[] GenerateFromControl(GroupBox gb, int currentpanel)
        {
            string[] strArray = new string[4];

            Utility.TextValuePair tvp = null;
            IFormularProvider ctl = null;

            tvp = gb.Tag as Utility.TextValuePair;
            ctl = tvp.Tag as IFormularProvider;

            if (ctl != null)
            {
                strArray[0] = ctl.GetType().Name;
                strArray[1] = tvp.Text;
                strArray[2] = currentpanel.ToString();
                strArray[3] = ctl.ValueString;
            }

            return strArray;
        }

        private void Splitter_DoubleClick(object sender, EventArgs e)
        {
            Center();
        }

        private void Center()
        {
            // Half the control's width, so at the designer size of 504 pixels Panel1 becomes 252
            // wide.
            this.Splitter.SplitterDistance = this.Size.Width / 2;
            this.Invalidate();
        }
        //Ende Events

        //Anfang Property

        //FormularProvider
        private FormularProviderContainer container = null;
        public FormularProviderContainer FormularProviderContainer
        {
            get { return this.container; }
            set { this.container = value; }
        }

        /// <summary>
        /// Uses the same Panel1-then-Panel2, last-to-first order as Gather, so the entries line up
        /// with the saved values.
        /// </summary>
        public Utility.TextValuePair[] FormElements
        {
            get
            {
                ArrayList list = new ArrayList();

                LoadFormularInfo(list, GetPanel(1).Controls);
                LoadFormularInfo(list, GetPanel(0).Controls);

                return (Utility.TextValuePair[])list.ToArray(typeof(Utility.TextValuePair));
            }
        }

        private void LoadFormularInfo(ArrayList list, System.Windows.Forms.Control.ControlCollection coll)
        {
            GroupBox gb = null;
            Utility.TextValuePair tvp = null;
            Control ctl = null;

            if (coll.Count > 0)
            {
                for (int i = coll.Count - 1; i >= 0; i--)
                {
                    ctl = coll[i];
                    gb = ctl as GroupBox;
                    if (gb != null)
                    {
                        tvp = gb.Tag as Utility.TextValuePair;
                        // Uses an empty text for uncaptioned "-" fields, matching the empty
                        // caption set in Initialize.
                        list.Add(new Utility.TextValuePair(tvp.Text.Equals("-") ? "" : tvp.Text, (tvp.Tag as IFormularProvider).Items));
                    }
                }
            }
        }

        private SplitContainer Splitter
        {
            get
            {
                return this.splitContainer;
            }
        }
        //Ende Property

        #region Private Felder

        private FormularProviderContainer MyContainer
        {
            // Reads and writes the same field as FormularProviderContainer.
            get { return this.container; }
            set { this.container = value; }
        }

        private System.Windows.Forms.SplitContainer splitContainer;

        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion

        /// <summary> 
        /// Bereinigung der verwendeten Ressourcen.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.splitContainer = new System.Windows.Forms.SplitContainer();
            this.splitContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer
            // 
            this.splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer.Location = new System.Drawing.Point(0, 0);
            this.splitContainer.Name = "splitContainer";
            // 
            // splitContainer.Panel1
            // 
            this.splitContainer.Panel1.AutoScroll = true;
            // 
            // splitContainer.Panel2
            // 
            this.splitContainer.Panel2.AutoScroll = true;
            this.splitContainer.Size = new System.Drawing.Size(504, 462);
            this.splitContainer.SplitterDistance = 168;
            this.splitContainer.TabIndex = 0;
            // 
            // ctlVki
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer);
            this.Name = "ctlVki";
            this.Size = new System.Drawing.Size(504, 462);
            this.splitContainer.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }





}
