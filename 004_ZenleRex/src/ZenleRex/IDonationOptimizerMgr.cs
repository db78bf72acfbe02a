namespace ZenleRex {
    public interface IDonationOptimizerMgr {
        void InitBefore();
        void InitAfter();
        void UpdateProgress(int x);
    }
}
