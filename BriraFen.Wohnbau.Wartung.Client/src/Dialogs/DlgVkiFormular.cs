/*
 * Edits the "formular" section of a Formular's XML content as plain text, one line per entry. The
 * Formular property must be set before the dialog loads, because Load calls Scatter, then Render,
 * which reads Formular.Content through XmlParser and FormularParser and fills the text box. Saving
 * runs Commit, which replaces the section with the parsed lines, writes the XML back into
 * Formular.Content and, only on success, closes the dialog with DialogResult OK.
 */
using System;
using System.IO;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;

using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Client.Common.Dialogs;
using BriraFen.Wohnbau.Bll;
using static BriraFen.Wohnbau.Bll.VerbraucherkreditInformation;
using BriraFen.Wohnbau.Wartung.Client.Controls;


namespace BriraFen.Wohnbau.Wartung.Client.Dialogs {
	public class DlgVkiFormular : DlgBaseClass {
		#region Klassenmembervariablen
		private Formular formular = null;
		private MakroManager makromanager=null;

		private System.ComponentModel.IContainer components = null;
		protected System.Windows.Forms.Button pb_save;		
		protected System.Windows.Forms.TextBox tbContent;
		private System.Windows.Forms.ErrorProvider errorProvider;
		#endregion

		#region Konstruktor + Destruktor
        /// <summary>
        /// Only Load is hooked here. The save button handler and the icon are set inside the Load
        /// handler, so they are in place before the user can interact.
        /// </summary>
        public DlgVkiFormular() {
			//
			// Erforderlich für die Windows Form-Designerunterstützung
			//
			this.InitializeComponent();
            this.Load +=new EventHandler(DlgVkiFormular_Load);
		}		
		#endregion

        #region Klasseneigenschaften
        private bool IsValid {
            get {
                return true;
            }        
        }
        public MakroManager MakroManager {
            get {
                return this.makromanager;
            }
            set {
                this.makromanager=value;
            }
        }
        private System.Windows.Forms.ErrorProvider ErrorProvider {
            get {
                return errorProvider;
            }
        }
        /// <summary>
        /// The getter throws until a Formular is assigned, so Render and Commit both fail if the
        /// caller skips this.
        /// </summary>
        public Formular Formular {
            get {
                if (this.formular == null) {
                    throw new NullReferenceException("DlgVkiFormular.Formular nicht initialisiert!");
                }            
                return this.formular;
            }
            set {
                this.formular=value;
            }
        }
        
        #endregion
     
        #region Klassenereignisse
        private void DlgVkiFormular_Load(object sender, EventArgs e) {
            // Attaching the handler in Load means it is added each time Load runs. For a normal
            // form, that is once.
            this.pb_save.Click += new System.EventHandler(this.pb_ok_Click);
            this.Icon = (System.Drawing.Icon)Resourcer.GetObject("BriraFen.Wohnbau.Resourcen.Images", "ico_editor");
            this.Scatter();            
        }
        private void MakrolisteAnzeigen() {
            string text = "";
            MakroItem item = null;
            if (this.MakroManager != null) {

                foreach (TextValuePair tvp in this.MakroManager.Items) {
                    item = tvp.Tag as MakroItem;
                    if (item != null) {
                        foreach (Makro makro in item.List) {
                            text += String.Format("{0}:{1}\r\n", makro.Id, makro.Bezeichnung);
                        }
                    }
                }
                // AnnuitätenKredit Makros
                text += "\r\nAnnuitätenkredit-Makros:\r\n";
                foreach (string[] data in VerbraucherkreditInformation.MakroDefinitionKreditAnnuitaet) {
                    text += String.Format("{0}:{1}\r\n", data[1], data[0]);
                }
            }
            if (text != "") {
                MessageBox.Show(text, "Makroliste", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }        
        }
        private void pbHelp_Click(object sender, System.EventArgs e) {
            string file= Application.StartupPath + "\\VerbraucherkreditinformationAdmin.pdf";
            OpenFile(file);
        }
        private void OpenFile(string file) {
            if (File.Exists(file)==false) {
                MessageBox.Show(string.Format("Datei '{0}' nicht gefunden...",file), "Datei nicht gefunden", MessageBoxButtons.OK);
                return;
            }
            System.Diagnostics.Process.Start(file);
        }
        private void pb_exit_Click(object sender, System.EventArgs e) {
            this.DialogResult = System.Windows.Forms.DialogResult.Abort;
        }
        #endregion
        
        #region Klassenmethoden
        private void Scatter() {
            this.Render();
        }
        /// <summary>
        /// Rebuilds the text from the stored XML: the "formular" section is read as a list and
        /// handed to FormularParser, and its Content becomes the editor text. Any exception,
        /// including a missing Formular, is logged and shown, and the editor is left empty instead
        /// of showing partial content.
        /// </summary>
        private void Render() {
            ArrayList s = null;
            FormularParser parser = null;            
            try {
                XmlParser xml = new XmlParser(this.Formular.Content);
                s=xml.GetSectionAsList("formular");                
                parser = new FormularParser(s);
                this.tbContent.Text = parser.Content;                
            } catch (Exception ex) {
                XLog.WriteLine("Ungültiger Formular-Inhalt (vki)", ex);
                MessageBox.Show(this, "Ungültiger Inhalt im Formular, neues Formular wird erstellt.",
                                        "Fehler beim Laden des Formulars", MessageBoxButtons.OK);
                this.tbContent.Text = "";
            }
        }
        /// <summary>
        /// Returns true only if every step ran without an exception. Formular.Content is replaced
        /// only at the end, so on failure the stored XML keeps its old value, though the text box
        /// has already been trimmed.
        /// </summary>
        private bool Commit() {
            int index = 0;
            bool returnValue = false;
            FormularParser parser = null;
            
            try {
                XmlParser xml = new XmlParser(this.Formular.Content);
                // Schritt 1: vorhandene Formulardaten löschen
                this.tbContent.Text = this.tbContent.Text.Trim();
                xml.DeleteSection("formular");                
                
                // Schritt 2: Formularkonfiguration parsen
                parser = new FormularParser(this.tbContent.Text);
                // Schritt 3: neue Daten sichern
                foreach (FormularParser.Item item in parser.Items) {
                    // Each item is stored under its position as a key padded to three digits: the
                    // first is "000" and the eleventh is "010". From the 1001st item onward the
                    // key grows to four digits, such as "1000".
                    xml.WriteString("formular", (index++).ToString().PadLeft(3,'0'), item.Source);
                }                
                // A line count that differs from the parsed item count turns the text red, for
                // example 5 lines giving 4 items. The content is still saved and Commit still
                // returns true.
                if (this.tbContent.Lines.Length != parser.Items.Length) {                    
                    this.tbContent.ForeColor = Color.Red;
                } else {
                    this.tbContent.ForeColor = Color.Black;
                }
                this.Formular.Content = xml.InnerXml;
                
                returnValue = true;
            } catch (Exception ex) {
                XLog.WriteLine("Fehler beim Lesen der Formulardaten (Vki)", ex);
                MessageBox.Show(this, "Ungültige Formulardaten", "Ihre Formulardaten sind ungültig!", MessageBoxButtons.OK);
                returnValue = false;
            }
            return returnValue;
        }
        #endregion
                
        #region Windows-Komponenten Design
        /// <summary>
        /// The dialog closes with OK only when Commit succeeded. After a failed Commit the dialog
        /// stays open so the text can be corrected.
        /// </summary>
        private void pb_ok_Click(object sender, System.EventArgs e) {
            bool returnValue = true;


            returnValue = this.Commit();
            if (returnValue == true) {
                if (this.IsValid == true) {
                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                }
            }
        }
        protected override void Dispose( bool disposing ) {
            if( disposing ) {
                if(components != null) {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }
		private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgVkiFormular));
            this.pb_save = new System.Windows.Forms.Button();
            this.tbContent = new System.Windows.Forms.TextBox();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            //
            // pb_save
            //
            this.pb_save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pb_save.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pb_save.Location = new System.Drawing.Point(331, 443);
            this.pb_save.Name = "pb_save";
            this.pb_save.Size = new System.Drawing.Size(103, 24);
            this.pb_save.TabIndex = 8;
            this.pb_save.Text = "&Speichern";
            //
            // tbContent
            //
            this.tbContent.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                        | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tbContent.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.tbContent.Location = new System.Drawing.Point(12, 12);
            this.tbContent.Multiline = true;
            this.tbContent.Name = "tbContent";
            this.tbContent.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tbContent.Size = new System.Drawing.Size(422, 425);
            this.tbContent.TabIndex = 7;
            //
            // errorProvider
            //
            this.errorProvider.ContainerControl = this;
            //
            // DlgVkiFormular
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(446, 474);
            this.Controls.Add(this.pb_save);
            this.Controls.Add(this.tbContent);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "DlgVkiFormular";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Formular-Editor";
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
		#endregion
	}
}
