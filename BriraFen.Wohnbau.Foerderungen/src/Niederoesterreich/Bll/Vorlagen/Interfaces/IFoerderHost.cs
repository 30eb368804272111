/*
 * Declares a read-only contract that exposes a rate, a Darlehen amount and a term in months.
 */
namespace BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Bll.Vorlagen.Interfaces
{
    public interface IFoerderHost
    {
        decimal FoerderHostRate { get; }
        decimal FoerderHostDarlehen { get; }
        int FoerderHostLaufzeitMonate { get; }
    }
}
