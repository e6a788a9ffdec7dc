/*
 * Builds RoomSystem from edited name files and checks the group buttons, the Ho buttons and the
 * room panels it lays out. Each room row is "name,controller,start,count", and each group's rows
 * start 101 lines after the previous group's.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ValbeNex.Tests
{
    /// <summary>The group buttons and the Ho/room grid built from the name files.</summary>
    public class MainWindowTests
    {
        static List<string> Texts(RoomSystem main, string list)
        {
            return Ui.Get<List<Button>>(main, list).Select(b => b.Text).ToList();
        }

        [Fact]
        public void StackedGridComesFromTheFilesAndAGroupClickRebuildsIt()
        {
            Ui.Run(() =>
            {
                Ui.Edit("Set0GroupName.dll", (0, "본관"), (1, "별관"), (100, "2"));
                Ui.Edit("Set1RoomName.dll", (0, "101호,1,0,3"), (1, "102호,2,4,2"), (100, "2"), (101, "B01,3,0,1"));
                var main = new RoomSystem();
                main.Show();

                Assert.Equal(new[] { "본관", "별관" }, Texts(main, "groupButton"));
                // With two groups, the group-control button is shown.
                Assert.True(Ui.Get<Button>(main, "btnGroupControl").Visible);
                Assert.Equal(new[] { "101호", "102호" }, Texts(main, "HoButton"));
                List<Panel> rooms = Ui.Get<List<Panel>>(main, "roomPanel");
                Assert.Equal(5, rooms.Count);
                // In the stacked layout, the second Ho panel starts lower than the 70-pixel step
                // of the side-by-side layout.
                Assert.Equal(new Point(5, 210), Ui.Get<List<Panel>>(main, "HoPanel")[1].Location);
                Assert.Equal(new Point(140, 75), rooms[4].Location);
                Assert.Equal("R5", rooms[4].Controls.OfType<Label>().First().Text);

                Ui.Call(Ui.Get<List<Button>>(main, "groupButton")[1], "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
                // A group click rebuilds the grid from that group's rows, and Pump waits for the
                // rebuild.
                Assert.True(Ui.Pump(() => Texts(main, "HoButton").SequenceEqual(new[] { "B01" })));
                Assert.Single(Ui.Get<List<Panel>>(main, "roomPanel"));
            });
        }

        [Fact]
        public void SideBySideGridPutsEachHoOnOneRow()
        {
            Ui.Run(() =>
            {
                Ui.Edit("Set0GroupName.dll", (101, "false"));
                Ui.Edit("Set1RoomName.dll", (0, "101호,1,0,3"), (1, "102호,2,4,2"), (100, "2"));
                var main = new RoomSystem();
                main.Show();

                Assert.Equal(new[] { "1동" }, Texts(main, "groupButton"));
                Assert.False(Ui.Get<Button>(main, "btnGroupControl").Visible);
                // Side by side, each Ho takes one 70-pixel row, and its rooms go across that row.
                Assert.Equal(new Point(5, 75), Ui.Get<List<Panel>>(main, "HoPanel")[1].Location);
                Assert.Equal(new Point(1140, 5), Ui.Get<List<Panel>>(main, "roomPanel")[1].Location);
            });
        }
    }
}
