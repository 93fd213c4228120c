using System;

namespace PelviRel
{
    /// <summary>
    /// One day of a Plan: free, or an absence of the type mAbsence.
    /// </summary>
    public class Day
    {
        public enum Type
        {
            Free,
            Absence
        }

        public Type mType = Type.Free;
        public Absence mAbsence = null;
    }
}
