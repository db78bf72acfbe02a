namespace ZenleRex {
    /// <summary>
    /// The screen behind TaxPensionOptimizer: told of the search's progress.
    /// </summary>
    public interface IPensionOptimizerManager {
        void UpdateProgress(int x);
    }
}
