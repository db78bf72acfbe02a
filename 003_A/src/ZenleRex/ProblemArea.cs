namespace ZenleRex
{
    /// <summary>Where a problem logged through ReturnData.LogProblem happened.</summary>
    public enum ProblemArea
    {
        General,
        Printing
    }
}
