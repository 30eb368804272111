namespace BriraFen.Wohnbau.Foerderungen.Lantano.Gui.Controls {
    partial class ctlFoerderVorlage_3 {
        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent() {
            this.gbArbeiterkammerfoerderung.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbArbeiterkammerfoerderung
            // 
            this.gbArbeiterkammerfoerderung.Size = new System.Drawing.Size(330, 114);
            // 
            // tbDarlehen
            // 
            this.tbDarlehen.CurrencyGroupSizes = new int[] {
        3};
            // 
            // tbRate
            // 
            this.tbRate.CurrencyGroupSizes = new int[] {
        3};
            // 
            // lbEinkommen
            // 
            this.lbEinkommen.Location = new System.Drawing.Point(3, 119);
            // 
            // ctlFoerderVorlage_3
            // 
            this.Name = "ctlFoerderVorlage_3";
            this.Size = new System.Drawing.Size(338, 152);
            this.gbArbeiterkammerfoerderung.ResumeLayout(false);
            this.gbArbeiterkammerfoerderung.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
