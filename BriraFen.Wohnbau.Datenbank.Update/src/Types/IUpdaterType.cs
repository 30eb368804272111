namespace BriraFen.Wohnbau.Datenbank.Update.Types
{
    /// <summary>
    /// Interface für Update-Typen
    /// </summary>
    public interface IUpdaterType
    {
        void Execute(string connectionstring);
    }
}
