using System;
using System.Collections.Generic;

namespace PelviRel
{
    /// <summary>
    /// The terminals' side of a registration. A terminal reads the employee's card and the
    /// barcode, writes the registration and notes the card's last registration ("Ost. odbicie")
    /// and count ("Liczba odbić"). AddEvent does the same for a registration added by hand,
    /// which the dialog has already written: it counts on the employee's first card.
    /// </summary>
    public static class ProductionEventScanner
    {
        public static void AddEvent(Event evt)
        {
            Employee employee = Employee.Get(evt.mEmployeeId);
            if (employee == null || employee.mCards.Count == 0)
                return;

            Card card = employee.mCards[0];
            if (evt.mDateTime > card.mLastOrderDateTime)
            {
                card.mLastOrderDateTime = evt.mDateTime;
                card.Update(Card.Base.LastOrderDateTime);
            }
            card.mUseCount++;
            card.Update(Card.Base.UseCount);
            Helper.SetUpdated(ref Card.mUpdated);
        }
    }
}
