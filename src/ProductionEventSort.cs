using System;
using System.Collections.Generic;

namespace PelviRel
{
    /// <summary>
    /// Orders registrations by time; those of the same time keep the order they were stored in.
    /// </summary>
    public class ProductionEventSort : IComparer<ProductionEvent>
    {
        public ProductionEventSort()
        {
        }

        public int Compare(ProductionEvent x, ProductionEvent y)
        {
            int result = x.mMain.mDateTime.CompareTo(y.mMain.mDateTime);
            return result != 0 ? result : x.mMain.mId.CompareTo(y.mMain.mId);
        }
    }
}
