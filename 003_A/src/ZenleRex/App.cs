namespace ZenleRex
{
    /// <summary>What the print dialog (GD) reads through: the current return's data and the machine's.</summary>
    public static class App
    {
        public static readonly ReturnData ds = new ReturnData();
    }
}
