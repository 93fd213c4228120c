using System;
using System.Collections.Generic;

namespace PelviRel
{
    /// <summary>
    /// One operation of one employee: its begin and end registrations. Either may be missing (a
    /// begin never ended, an end without a begin); such a period is not IsOk and counts no time.
    /// </summary>
    public class ProductionPeriod
    {
        public ProductionEvent mBegin = null;
        public ProductionEvent mEnd = null;

        public ProductionPeriod()
        {
        }

        public ProductionPeriod(ProductionEvent begin, ProductionEvent end)
        {
            mBegin = begin;
            mEnd = end;
        }

        /// <summary>
        /// Pairs one employee's registrations (in time order) into periods: a begin is closed by
        /// the next end of the same route card and operation. A begin followed by another begin, or
        /// by an end of something else, has no end; an end with no begin open has no begin.
        /// Removed registrations and barcodes that do not read are left out.
        /// </summary>
        public static List<ProductionPeriod> Get(List<ProductionEvent> events)
        {
            List<ProductionPeriod> periods = new List<ProductionPeriod>();
            ProductionEvent begin = null;
            foreach (ProductionEvent evt in events)
            {
                if (evt.IsBegin())
                {
                    if (begin != null)
                        periods.Add(new ProductionPeriod(begin, null));
                    begin = evt;
                }
                else if (evt.IsEnd())
                {
                    if (begin != null && begin.mMain.mBarcode.Substring(1) == evt.mMain.mBarcode.Substring(1))
                    {
                        periods.Add(new ProductionPeriod(begin, evt));
                    }
                    else
                    {
                        if (begin != null)
                            periods.Add(new ProductionPeriod(begin, null));
                        periods.Add(new ProductionPeriod(null, evt));
                    }
                    begin = null;
                }
            }
            if (begin != null)
                periods.Add(new ProductionPeriod(begin, null));
            return periods;
        }

        /// <summary>
        /// The periods of one employee from the registrations loaded by Event.Select, from 'from'
        /// to 'to'; with a production, only its periods.
        /// </summary>
        public static List<ProductionPeriod> Get(Employee employee, Production production, DateTime from, DateTime to)
        {
            List<ProductionPeriod> periods = Get(ProductionEvent.Get(employee.mId, from, to));
            return production != null ? Get(periods, production) : periods;
        }

        /// <summary>
        /// As above for each employee, all in time order.
        /// </summary>
        public static List<ProductionPeriod> Get(List<Employee> employees, Production production, DateTime from, DateTime to)
        {
            List<ProductionPeriod> periods = new List<ProductionPeriod>();
            foreach (Employee employee in employees)
                periods.AddRange(Get(employee, production, from, to));
            periods.Sort(new ProductionPeriodSort());
            return periods;
        }

        /// <summary>
        /// The periods of that production.
        /// </summary>
        public static List<ProductionPeriod> Get(List<ProductionPeriod> periods, Production production)
        {
            List<ProductionPeriod> list = new List<ProductionPeriod>();
            foreach (ProductionPeriod period in periods)
                if (period.Production == production)
                    list.Add(period);
            return list;
        }

        /// <summary>
        /// The registration that names the period: the begin, or the end when there is no begin.
        /// </summary>
        private ProductionEvent Main { get { return mBegin != null ? mBegin : mEnd; } }

        public int EmployeeId { get { return Main != null ? Main.mMain.mEmployeeId : 0; } }

        public Production Production { get { return Main != null ? Main.Production : null; } }

        public Action Action { get { return Main != null ? Main.Action : null; } }

        public Order Order { get { return Main != null ? Main.Order : null; } }

        public string ProductionString { get { return Main != null ? Main.ProductionString : ""; } }

        public string ActionString { get { return Main != null ? Main.ActionString : ""; } }

        public string OrderString { get { return Main != null ? Main.OrderString : ""; } }

        /// <summary>
        /// From begin to end; nothing for a period that is not IsOk.
        /// </summary>
        public TimeSpan Time { get { return IsOk() ? mEnd.DateTime - mBegin.DateTime : new TimeSpan(); } }

        public bool IsOk()
        {
            return mBegin != null && mEnd != null;
        }

        public bool IsBegin()
        {
            return mBegin != null;
        }

        public bool IsEnd()
        {
            return mEnd != null;
        }

        /// <summary>
        /// The time of the begin (or of the end when there is no begin).
        /// </summary>
        public DateTime GetDateTime()
        {
            return Main != null ? Main.DateTime : new DateTime(1900, 1, 1);
        }

        public string GetDate()
        {
            return Helper.ToDate(GetDateTime());
        }

        // Times -- "HH:mm", or "--:--" / "brak" when that end is missing (DataViewRowSort.ConvertTime)
        public string GetBeginTime()
        {
            return mBegin != null ? Helper.ToTime(mBegin.DateTime) : "--:--";
        }

        public string GetEndTime()
        {
            return mEnd != null ? Helper.ToTime(mEnd.DateTime) : "--:--";
        }

        public string GetBeginTimeFull()
        {
            return mBegin != null ? Helper.ToTime(mBegin.DateTime) : "brak";
        }

        public string GetEndTimeFull()
        {
            return mEnd != null ? Helper.ToTime(mEnd.DateTime) : "brak";
        }

        public string GetTime()
        {
            return IsOk() ? Helper.ToTimeSpan(Time) : "";
        }

        public string GetLengthFull()
        {
            return IsOk() ? Helper.ToTimeSpan(Time) : "brak";
        }

        /// <summary>
        /// "Opis": what is missing, or how the registrations were changed by hand.
        /// </summary>
        public string GetInfo()
        {
            if (mBegin == null && mEnd == null)
                return "";
            if (mBegin == null)
                return "Brak rozpoczęcia czynności";
            if (mEnd == null)
                return "Brak zakończenia czynności";
            if (mBegin.IsCorrected() || mEnd.IsCorrected())
                return "Korekta";
            if (mBegin.IsAdded() || mEnd.IsAdded())
                return "Dodane ręcznie";
            return "";
        }
    }
}
