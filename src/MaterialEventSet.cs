using System;
using System.Collections.Generic;

namespace PelviRel
{
    /// <summary>
    /// A material entry (mMain) as the production screens show it, as ProductionEvent does for a
    /// registration.
    /// </summary>
    public class MaterialEventSet
    {
        /// <summary>
        /// The entries loaded by MaterialEvent.Select; Production.Report takes its own from here.
        /// </summary>
        public static List<MaterialEventSet> mList = new List<MaterialEventSet>();

        public MaterialEvent mMain;

        public MaterialEventSet()
        {
        }

        public string MaterialString { get { return mMain.mMaterial != null ? mMain.mMaterial.mName : ""; } }

        public string DateTimeString { get { return Helper.ToDateTime(mMain.mDateTime); } }

        public int EmployeeId { get { return mMain.mEmployeeId; } }

        public string CountString { get { return Helper.ToInt(mMain.mCount); } }

        public int Count { get { return mMain.mCount; } }

        public bool IsRemoved()
        {
            return mMain.IsRemoved();
        }

        /// <summary>
        /// An entry added by hand is deleted outright (true: the caller drops it); another is only
        /// marked removed and saved (false: it stays, greyed).
        /// </summary>
        public bool Remove()
        {
            if (mMain.IsAdded())
            {
                mMain.Delete();
                mList.Remove(this);
                return true;
            }
            mMain.mStatus = MaterialEvent.Status.Removed;
            mMain.Update();
            return false;
        }
    }
}
