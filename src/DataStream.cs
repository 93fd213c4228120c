using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace PelviRel
{
    /// <summary>
    /// Strumień danych: drzewo nazwanych grup i elementów z wartościami, zapisywane do pliku
    /// tekstowego (ustawienia programu, stan modułów, szablony wydruków).
    /// </summary>
    /// <remarks>
    /// Plik ma jedną linię na wpis: "G" i nazwa otwiera grupę, "E" ją zamyka, "I", nazwa i
    /// wartości to element. Pola rozdziela tabulator; tabulator, nowa linia i ukośnik w tekście są
    /// zapisywane jako \t, \n, \r i \\. Liczby są zapisywane w kulturze niezmiennej, więc np.
    /// rozmiar czcionki 8.25 wraca bez zmian także przy polskich ustawieniach.
    /// </remarks>
    public class DataStream
    {
        public DataStreamGroup mRoot = new DataStreamGroup("");

        private Stack<DataStreamGroup> mGroups = new Stack<DataStreamGroup>();
        private DataStreamItem mItem = null;

        public DataStream()
        {
            mGroups.Push(mRoot);
        }

        /// <summary>
        /// Odczytuje strumień z pliku.
        /// </summary>
        public DataStream(string path) : this()
        {
            foreach (string line in File.ReadAllLines(path, Encoding.UTF8))
            {
                string[] parts = line.Split('\t');
                switch (parts[0])
                {
                    case "G":
                        AddGroup(Decode(parts[1]));
                        break;
                    case "E":
                        EndGroup();
                        break;
                    case "I":
                        AddData(Decode(parts[1]));
                        for (int i = 2; i < parts.Length; i++)
                            mItem.mValues.Add(Decode(parts[i]));
                        break;
                    case "N":
                        mRoot.mName = Decode(parts[1]);
                        break;
                }
            }
            mGroups.Clear();
            mGroups.Push(mRoot);
            mItem = null;
        }

        /// <summary>
        /// Otwiera nową grupę w bieżącej grupie; kolejne dane trafiają do niej aż do EndGroup.
        /// </summary>
        public void AddGroup(string name)
        {
            DataStreamGroup group = new DataStreamGroup(name);
            mGroups.Peek().mItems.Add(group);
            mGroups.Push(group);
            mItem = null;
        }

        /// <summary>
        /// Dodaje wcześniej odczytaną grupę w całości do bieżącej grupy.
        /// </summary>
        public void AddGroup(DataStreamGroup group)
        {
            mGroups.Peek().mItems.Add(group);
            mItem = null;
        }

        public void EndGroup()
        {
            if (mGroups.Count > 1)
                mGroups.Pop();
            mItem = null;
        }

        /// <summary>
        /// Dodaje element o podanej nazwie; dalsze wartości można dopisać przez AddValue.
        /// </summary>
        public void AddData(string name, params object[] values)
        {
            mItem = new DataStreamItem(name);
            mGroups.Peek().mItems.Add(mItem);
            foreach (object value in values)
                AddValue(value);
        }

        public void AddValue(object value)
        {
            mItem.mValues.Add(Convert.ToString(value, CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// Zapisuje strumień do pliku; name to sama nazwa pliku, zapamiętywana w jego nagłówku.
        /// </summary>
        public void Save(string path, string name)
        {
            StringBuilder text = new StringBuilder();
            text.Append("N\t").Append(Encode(name)).Append('\n');
            SaveItems(text, mRoot);
            File.WriteAllText(path, text.ToString(), Encoding.UTF8);
        }

        private void SaveItems(StringBuilder text, DataStreamGroup group)
        {
            foreach (DataStreamItem item in group.mItems)
            {
                if (item is DataStreamGroup)
                {
                    text.Append("G\t").Append(Encode(item.mName)).Append('\n');
                    SaveItems(text, (DataStreamGroup)item);
                    text.Append("E\n");
                }
                else
                {
                    text.Append("I\t").Append(Encode(item.mName));
                    foreach (string value in item.mValues)
                        text.Append('\t').Append(Encode(value));
                    text.Append('\n');
                }
            }
        }

        private static string Encode(string text)
        {
            return text.Replace("\\", "\\\\").Replace("\t", "\\t").Replace("\n", "\\n").Replace("\r", "\\r");
        }

        private static string Decode(string text)
        {
            StringBuilder result = new StringBuilder(text.Length);
            for (int i = 0; i < text.Length; i++)
            {
                if (text[i] == '\\' && i + 1 < text.Length)
                {
                    i++;
                    switch (text[i])
                    {
                        case 't': result.Append('\t'); break;
                        case 'n': result.Append('\n'); break;
                        case 'r': result.Append('\r'); break;
                        default: result.Append(text[i]); break;
                    }
                }
                else
                    result.Append(text[i]);
            }
            return result.ToString();
        }
    }

    /// <summary>
    /// Element strumienia: nazwa i lista wartości zapisanych jako tekst.
    /// </summary>
    public class DataStreamItem
    {
        public string mName;
        public List<string> mValues = new List<string>();

        public DataStreamItem(string name)
        {
            mName = name;
        }

        public int GetInt() { return GetInt(0); }
        public int GetInt(int index)
        {
            return int.Parse(mValues[index], CultureInfo.InvariantCulture);
        }

        public float GetFloat(int index)
        {
            return float.Parse(mValues[index], CultureInfo.InvariantCulture);
        }

        public string GetString(int index)
        {
            return mValues[index];
        }

        /// <summary>
        /// Odczytuje wartość logiczną zapisaną przez AddValue(bool) ("True"/"False") lub jako "1"/"0".
        /// </summary>
        public bool GetBool() { return GetBool(0); }
        public bool GetBool(int index)
        {
            string value = mValues[index];
            return value == "1" || string.Equals(value, "True", StringComparison.OrdinalIgnoreCase);
        }

        public void Get(ref string value) { value = GetString(0); }
        public void Get(ref int value) { value = GetInt(0); }
        public void Get(ref int a, ref int b, ref int c)
        {
            a = GetInt(0); b = GetInt(1); c = GetInt(2);
        }
        public void Get(ref int a, ref int b, ref int c, ref int d)
        {
            a = GetInt(0); b = GetInt(1); c = GetInt(2); d = GetInt(3);
        }
    }

    /// <summary>
    /// Grupa strumienia: element zawierający kolejne elementy i grupy.
    /// </summary>
    public class DataStreamGroup : DataStreamItem
    {
        public List<DataStreamItem> mItems = new List<DataStreamItem>();

        public DataStreamGroup(string name) : base(name)
        {
        }
    }
}
