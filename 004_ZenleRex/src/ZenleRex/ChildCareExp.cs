namespace ZenleRex
{
    /// <summary>
    /// One child-care expense entry, the element type of ChildCareExpCollection.
    /// </summary>
    public class ChildCareExp
    {
    }
}
