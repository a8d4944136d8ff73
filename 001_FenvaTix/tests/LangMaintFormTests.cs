using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace FenvaTix.Tests
{
    public class LangMaintFormTests : Fixture
    {
        [Fact]
        public void StartListsProgramsByCategoryAndLanguages()
        {
            Open(TwoProgramsTwoLanguages);

            ListView programs = Find<ListView>("programsList");
            Assert.Equal(new[] { "Store", "Head Office" }, programs.Groups.Cast<ListViewGroup>().Select(g => g.Header));
            Assert.Equal("Till", programs.Groups[0].Items.Cast<ListViewItem>().Single().Text);
            Assert.Equal("Office", programs.Groups[1].Items.Cast<ListViewItem>().Single().Text);
            ComboBox languages = Find<ComboBox>("langList");
            Assert.Equal(new[] { "English", "German" }, languages.Items.Cast<string>());
            Assert.Equal("English", languages.SelectedItem);
        }

        [Fact]
        public void LoadShowsDecodedRows()
        {
            File.WriteAllText(Path.Combine(dataDir, "Language", "Till.en"), LangFile("<Hello_x0020_World>Hi all</Hello_x0020_World>", "<_x0031_st>First</_x0031_st>"));
            Open(TwoProgramsTwoLanguages);
            SelectProgram("Till");

            Assert.Equal(new[] { "1", "2" }, Rows("#"));
            Assert.Equal(new[] { "Hello World", "1st" }, Rows("Reference"));
            Assert.Equal(new[] { "Hi all", "First" }, Rows("Edit"));
            Assert.True(Find<ToolStrip>("xmlIOToolStrip").Items["saveToolStripButton"].Enabled);
        }
    }
}
