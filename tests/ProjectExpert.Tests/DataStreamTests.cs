using System.IO;
using Xunit;

namespace PelviRel.Tests
{
    public class DataStreamTests
    {
        [Fact]
        public void ModuleAndTemplateGroupsRoundTripThroughFile()
        {
            DataStream stream = new DataStream();
            stream.AddGroup("Modules");
            stream.AddGroup("Cards");
            // The tab and the backslash check that text with separator and escape characters comes
            // back unchanged.
            stream.AddData("Template", "Podstawowy\tA4\\x");
            stream.AddData("Table");
            stream.AddValue(120);
            stream.AddValue(80);
            stream.EndGroup();
            stream.EndGroup();
            // Get reads the four values back in the order they were added.
            stream.AddData("Margin", 30, 40, 50, 60);
            stream.AddData("Font", "Arial");
            stream.AddValue(8.25f);
            stream.AddValue(true);
            stream.AddValue(false);
            stream.AddData("EachGroupSeparately", true.ToString());

            string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            stream.Save(path, "Test.dat");
            DataStream read = new DataStream(path);
            File.Delete(path);

            // Root items: the "Modules" group at 0, Margin 1, Font 2, EachGroupSeparately 3. Only
            // "Cards" lies inside "Modules".
            DataStreamGroup modules = (DataStreamGroup)read.mRoot.mItems[0];
            DataStreamGroup cards = (DataStreamGroup)modules.mItems[0];
            Assert.Equal("Cards", cards.mName);
            string template = "";
            cards.mItems[0].Get(ref template);
            Assert.Equal("Podstawowy\tA4\\x", template);
            Assert.Equal(new[] { 120, 80 }, new[] { cards.mItems[1].GetInt(0), cards.mItems[1].GetInt(1) });

            int top = 0, bottom = 0, left = 0, right = 0;
            read.mRoot.mItems[1].Get(ref top, ref bottom, ref left, ref right);
            Assert.Equal(new[] { 30, 40, 50, 60 }, new[] { top, bottom, left, right });

            DataStreamItem font = read.mRoot.mItems[2];
            // Index 0 of this item is "Arial", so the added values start at 1.
            Assert.Equal(8.25f, font.GetFloat(1));
            Assert.True(font.GetBool(2));
            Assert.False(font.GetBool(3));
            // The bool was written as the text "True" and is still read by GetBool.
            Assert.True(read.mRoot.mItems[3].GetBool(0));
        }
    }
}
