using BriraFen.Wohnbau.Bll.Events;

namespace BriraFen.Wohnbau.Client.Controls
{
    /// <summary>
    /// Delegat für den IsValidEvent.
    /// </summary>
    public delegate void IsValidEvent(object sender, IsValidEventArgs e);
}
