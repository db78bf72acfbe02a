/*
 * Stores ChildCareExp items in a CollectionBase list, adding them through the untyped List and
 * casting them back on indexed read.
 */
using System;
using System.Collections;
namespace ZenleRex
{
    public class ChildCareExpCollection
    : CollectionBase
    {
        public ChildCareExpCollection()
        {
        }

        public virtual void Add(ChildCareExp exp)
        {
            int index = this.List.Add(exp);
        }

        public virtual ChildCareExp this[int Index]
        {
            get
            {
                // An Index outside 0 to Count-1 makes CollectionBase throw
                // ArgumentOutOfRangeException.
                return (ChildCareExp)this.List[Index];
            }
        }
    }
}
