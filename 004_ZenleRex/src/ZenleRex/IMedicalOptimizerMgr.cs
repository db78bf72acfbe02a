namespace ZenleRex {
    /// <summary>
    /// The screen behind TaxOptimizer: told before and after the search, and of its progress.
    /// </summary>
    public interface IMedicalOptimizerMgr {
        void InitBefore();
        void InitAfter();
        void UpdateProgress(int x);
    }
}
