// Stand-in for the AposAnalysisEngine library (another product's image analysis engine, not on
// this machine): only the analysis status its results carry, which the UI turns into text.
namespace AposAnalysisEngine.Models
{
    /// <summary>Why an analysis has no result yet.</summary>
    public enum AnalysisStatus
    {
        NotRequested,
        NotReady,
        SubjectMissing,
        SubjectUnsuitable,
    }
}
