namespace A
{
    /// <summary>Raised by a missing-value line (MN.B) when its value changes.</summary>
    public delegate void WHX(object sender);
}
