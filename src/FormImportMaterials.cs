namespace PelviRel
{
    /// <summary>
    /// Import of materials from a delimited text file: the dialog of FormImportOrders without the
    /// BHP rates. A line whose "Kod nazwy" matches an existing material updates it; any other line
    /// adds a new one.
    /// </summary>
    public class FormImportMaterials : FormImportOrders
    {
        public FormImportMaterials()
        {
            // The rows "BHP I" and "BHP II" (Tags "3" and "4") are the last two of the list.
            listView.Items.RemoveAt(4);
            listView.Items.RemoveAt(3);
            Name = "FormImportMaterials";
            Text = "Import materiałów";
        }

        protected override bool ImportLine(string code)
        {
            Material material = (code != null && code != "") ? Material.mList.Find(delegate(Material m) { return m.mCode == code; }) : null;
            bool insert = material == null;
            if (insert) material = new Material();
            string value;
            if ((value = GetValue("0")) != null) material.mName = value;
            if ((value = GetValue("1")) != null) material.mCode = value;
            if ((value = GetValue("2")) != null) material.mBarcode = value;
            // Insert also adds the material to Material.mList.
            if (insert) material.Insert(); else material.Update();
            return insert;
        }

        protected override string ImportMessage(int added, int updated)
        {
            return "Dodanych materiałów: " + added + "\nZaktualizowanych materiałów: " + updated;
        }
    }
}
