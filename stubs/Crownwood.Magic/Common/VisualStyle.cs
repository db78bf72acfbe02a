// Stand-in for the Crownwood.Magic library, not the original: written from the program's calls.
namespace Crownwood.Magic.Common
{
    /// <summary>Drawing style of the docking windows. The program asks only for IDE.</summary>
    public enum VisualStyle
    {
        IDE
    }
}
