using static BriraFen.Wohnbau.Bll.Kreditreferat.Collection;

namespace BriraFen.Wohnbau.Client.Interfaces
{
    /// <summary>
    /// Das ISicherheitenControl-Interface.
    /// </summary>
    public interface ISicherheitenControl
    {
        Sicherheit EditObject { get; set; }

        // für die Aktivierung des enthaltenen Viewers des SicherheitenControls
        bool OnViewerLoad();
        bool OnViewerActivate();
        bool OnViewerDeactivate();
    }
}
