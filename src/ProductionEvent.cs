using System;
using System.Collections.Generic;

namespace PelviRel
{
    /// <summary>
    /// A registration (mMain) read through its barcode: "R" (rozpoczęcie, begin) or "Z"
    /// (zakończenie, end), the route card's number in six digits, then the operation's barcode
    /// (Action.GetBarcode). The route card names the production. A barcode that does not read so
    /// is neither a begin nor an end, and names nothing.
    /// </summary>
    public class ProductionEvent
    {
        public const string mBeginCode = "R";
        public const string mEndCode = "Z";
        private const int mActionDigits = 6;

        /// <summary>
        /// The registrations loaded by Event.Select, and those added since by hand.
        /// </summary>
        public static List<ProductionEvent> mList = new List<ProductionEvent>();

        public Event mMain;

        public ProductionEvent()
        {
        }

        public DateTime DateTime
        {
            get { return mMain.mDateTime; }
            set { mMain.mDateTime = value; }
        }

        public string DateTimeString { get { return Helper.ToDateTime(mMain.mDateTime); } }

        /// <summary>
        /// A removed registration begins and ends nothing.
        /// </summary>
        public bool IsBegin()
        {
            return !IsRemoved() && GetAction() != null && mMain.mBarcode.StartsWith(mBeginCode);
        }

        public bool IsEnd()
        {
            return !IsRemoved() && GetAction() != null && mMain.mBarcode.StartsWith(mEndCode);
        }

        public Action Action { get { return GetAction(); } }

        public Production Production
        {
            get
            {
                Action action = GetAction();
                return action != null ? action.Production : null;
            }
        }

        public Order Order
        {
            get
            {
                return GetAction() != null ? Order.Get(mMain.mBarcode.Substring(1 + mActionDigits)) : null;
            }
        }

        public string ProductionString
        {
            get
            {
                Production production = Production;
                return production != null ? production.Description : "";
            }
        }

        public string ActionString
        {
            get
            {
                Action action = Action;
                return action != null ? action.Description : "";
            }
        }

        public string OrderString
        {
            get
            {
                Order order = Order;
                return order != null ? order.Description : "";
            }
        }

        /// <summary>
        /// The route card that the barcode names, or null when it does not read.
        /// </summary>
        private Action GetAction()
        {
            string barcode = mMain.mBarcode;
            if (barcode == null || barcode.Length < 1 + mActionDigits)
                return null;
            if (!barcode.StartsWith(mBeginCode) && !barcode.StartsWith(mEndCode))
                return null;
            int id = 0;
            if (!int.TryParse(barcode.Substring(1, mActionDigits), out id))
                return null;
            return Action.Get(id);
        }

        public bool IsRemoved()
        {
            return mMain.IsRemoved();
        }

        public bool IsCorrected()
        {
            return mMain.IsCorrected();
        }

        public bool IsAdded()
        {
            return mMain.IsAdded();
        }

        /// <summary>
        /// A registration added by hand is deleted outright (true: the caller drops it); one
        /// written by a terminal is only marked removed and saved (false: it stays, greyed).
        /// </summary>
        public bool Remove()
        {
            if (mMain.IsAdded())
            {
                mMain.Delete();
                mList.Remove(this);
                return true;
            }
            mMain.mStatus = Event.Status.Removed;
            mMain.Update();
            return false;
        }

        /// <summary>
        /// The loaded registrations of one employee, in time order (the shared instances).
        /// </summary>
        public static List<ProductionEvent> Get(int employeeId)
        {
            List<ProductionEvent> list = new List<ProductionEvent>();
            foreach (ProductionEvent evt in mList)
                if (evt.mMain.mEmployeeId == employeeId)
                    list.Add(evt);
            list.Sort(new ProductionEventSort());
            return list;
        }

        /// <summary>
        /// As Get(employeeId), only those from 'from' to 'to' (both included).
        /// </summary>
        public static List<ProductionEvent> Get(int employeeId, DateTime from, DateTime to)
        {
            List<ProductionEvent> list = new List<ProductionEvent>();
            foreach (ProductionEvent evt in mList)
                if (evt.mMain.mEmployeeId == employeeId && evt.mMain.mDateTime >= from && evt.mMain.mDateTime <= to)
                    list.Add(evt);
            list.Sort(new ProductionEventSort());
            return list;
        }

        /// <summary>
        /// The employees that the loaded registrations belong to, each once.
        /// </summary>
        public static List<int> GetEmployeesId()
        {
            List<int> list = new List<int>();
            foreach (ProductionEvent evt in mList)
                if (list.IndexOf(evt.mMain.mEmployeeId) == -1)
                    list.Add(evt.mMain.mEmployeeId);
            return list;
        }
    }
}
