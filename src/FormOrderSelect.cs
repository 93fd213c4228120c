using System.Collections.Generic;

namespace PelviRel {
    /// <summary>
    /// Chooser of an operation (Order.mSelect) from the list the caller gives; the first entry,
    /// "- Dowolna -", means any operation, for which Get returns null.
    /// </summary>
    public class FormOrderSelect : FormSelect<Order> {
        public FormOrderSelect()
            : base("FormOrderSelect", "Czynność:", "Wybierz czynność", "- Dowolna -", delegate(Order order) { return order.Description; }) {
            mAny = true;
        }

        /// <summary>
        /// Fills the list; the operation chosen before stays chosen when it is in the new list.
        /// </summary>
        public void Set(List<Order> orders) {
            // A period without an operation gives null, which is "any" already.
            Fill(orders.FindAll(delegate(Order order) { return order != null; }), Get());
        }
    }
}
