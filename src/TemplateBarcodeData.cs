using System;
using System.Collections.Generic;

namespace PelviRel
{
    /// <summary>
    /// One row of a barcode template: a group (name and barcode) with its subgroup rows in
    /// mTemplates. The modules fill the list through GetBarcodeData.
    /// </summary>
    public class TemplateBarcodeData
    {
        public string mName = "";
        public string mBarcode = "";
        /// <summary>
        /// A group row is drawn with the gradient background.
        /// </summary>
        public bool mGroup = false;
        /// <summary>
        /// Subgroup rows; never null, because printing reads its Count for every group.
        /// </summary>
        public List<TemplateBarcodeData> mTemplates = new List<TemplateBarcodeData>();

        public TemplateBarcodeData(string name, string barcode, bool group)
        {
            mName = name;
            mBarcode = barcode;
            mGroup = group;
        }
    }
}
