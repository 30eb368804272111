using BriraFen.Wohnbau.Utility.Windows.Interfaces;

namespace BriraFen.Wohnbau.Client.Interfaces
{
    public interface IctlKreditAssistent : IViewer
    {
        bool IsFirst { get; }
        bool IsLast { get; }
        bool IsValid { get; }

        string Error { get; set; }
        string Info { get; }

        /// <summary>
        /// Behandlung des Buttonclicks des Controllers.
        /// </summary>
        /// <param name="text">Der Text des gedrückten Buttons.</param>
        /// <returns>Nach Abschluß die aktuelle Instanz, ansonsten die gerade zu bearbeitende Instanz</returns>
        IctlKreditAssistent ButtonClicked(string text);
    }
}
