using System;
using System.Collections.Generic;

namespace PelviRel
{
    /// <summary>
    /// Orders periods by their date and begin (ProductionPeriod.GetDateTime), then by employee.
    /// </summary>
    public class ProductionPeriodSort : IComparer<ProductionPeriod>
    {
        public ProductionPeriodSort()
        {
        }

        public int Compare(ProductionPeriod x, ProductionPeriod y)
        {
            int result = x.GetDateTime().CompareTo(y.GetDateTime());
            return result != 0 ? result : x.EmployeeId.CompareTo(y.EmployeeId);
        }
    }
}
