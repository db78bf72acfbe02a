namespace ZenleRex
{
    /// <summary>How serious a problem logged through ReturnData.LogProblem is.</summary>
    public enum ProblemSeverity
    {
        Information,
        Warning,
        Error
    }
}
