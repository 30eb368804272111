/*
 * Contract for a control that is given a Kredit through a write-only property and commits it.
 */
using BriraFen.Wohnbau.Bll;

namespace BriraFen.Wohnbau.Client.Interfaces
{
    /// <summary>
    /// Das Kredit-Interface
    /// </summary>
    public interface IKreditControl
    {
        Kredit Kredit { set; }
        int AutomatischRechnen { get; set; }
        bool Commit();
    }
}
