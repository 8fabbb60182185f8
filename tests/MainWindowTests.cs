using System.Data;
using System.IO;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BraviBex.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void OpenFillsMainAndCrate()
        {
            using (Driver d = new Driver())
            {
                Assert.Equal(2, d.Grid(0).Rows.Count - 1);
                Assert.Equal(1, d.Grid(1).Rows.Count - 1);
                Assert.Equal("4161917231,home_example_house ", d.Get<Label>("Header2lbl").Text);
                Assert.Equal("Main 2", d.Get<TabPage>("tpMain").Text);
                Assert.Equal("Bench, oak", d.Grid(0).Rows[1].Cells[1].Value);
            }
        }

        [Fact]
        public void SaveOfUnchangedLayoutIsByteForByte()
        {
            using (Driver d = new Driver())
            {
                string copy = Path.GetTempFileName();
                d.Get<SaveFileDialog>("saveFileDialog1").FileName = copy;
                d.Call("saveFileDialog1_FileOk", null, null);
                Assert.Equal(File.ReadAllBytes(Driver.Data("house.txt")), File.ReadAllBytes(copy));
            }
        }
    }
}
