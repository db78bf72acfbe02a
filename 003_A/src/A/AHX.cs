namespace A
{
    /// <summary>Raised by a missing-value line (MN.C) when the user asks to go to the form named by value.</summary>
    public delegate void AHX(object sender, string value);
}
