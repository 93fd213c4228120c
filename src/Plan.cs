using System;
using System.Collections.Generic;

namespace PelviRel
{
    /// <summary>
    /// An employee's plan of one month: its days, each free, or an absence (see Absence.Delete).
    /// </summary>
    public class Plan
    {
        public Employee mEmployee;
        public int mYear;
        public int mMonth;
        public List<Day> mDays = new List<Day>();

        public Plan(Employee employee, int year, int month)
        {
            mEmployee = employee;
            mYear = year;
            mMonth = month;
        }
    }
}
