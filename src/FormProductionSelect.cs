using System.Collections.Generic;

namespace PelviRel {
    /// <summary>
    /// Chooser of a production (Production.mSelect) from Production.mList. With SetAny(true) the
    /// first entry, "- Dowolne -", means any production, for which Get returns null.
    /// </summary>
    public class FormProductionSelect : FormSelect<Production> {
        public FormProductionSelect()
            : base("FormProductionSelect", "Zlecenie:", "Wybierz zlecenie", "- Dowolne -", delegate(Production production) { return production.Description; }) {
        }

        public void SetAny(bool any) {
            mAny = any;
        }

        /// <summary>
        /// Fills the list from Production.mList and chooses the given production (null: any, or
        /// the first one).
        /// </summary>
        public void Set(Production production) {
            Fill(Production.mList, production);
        }
    }
}
