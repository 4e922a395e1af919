/*
 * Tests each job of FormShow through a real form that has been shown, so that FormShow_Load has
 * attached SjRgpVar.imgList. Needs a display: run under xvfb-run.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace QQGameRecord.Tests
{
    /// <summary>
    /// Builds one shown DragForm per test and drives it only through FormShow's public calls and
    /// mouse events, then reads the result back from its child controls, which it finds by name.
    /// Each test checks one job: tile layout and sizing, dividers from PAdd, first-match removal,
    /// clearing, hint colours, the name label and dragging. The size checks follow one rule: one
    /// row of 18-pixel tiles up to forty cards, two rows of 28-pixel height from forty-one on, and
    /// a form 10 pixels taller than the list and as wide as its right edge.
    /// </summary>
    public class FormShowTests : IDisposable
    {
        /// <summary>
        /// Lets a test raise the mouse events that drag the form.
        /// </summary>
        private class DragForm : FormShow
        {
            public void Mouse(string what, MouseButtons button)
            {
                // Coordinates are zero because the drag tests set Cursor.Position instead, so the
                // form must move by the cursor's position, not by these event coordinates.
                MouseEventArgs e = new MouseEventArgs(button, 1, 0, 0, 0);
                if (what == "down") OnMouseDown(e);
                else if (what == "move") OnMouseMove(e);
                else OnMouseUp(e);
            }
        }

        private readonly DragForm form = new DragForm();
        private readonly ListView list;

        public FormShowTests()
        {
            // Show and DoEvents let the Load handler run before any test, so the list has its
            // image lists and its child labels exist.
            form.Show();
            Application.DoEvents();
            list = (ListView)form.Controls["listView1"];
        }

        public void Dispose()
        {
            form.Dispose();
        }

        /// <summary>
        /// The first n keys of one deck: S2 … SA, H2 … DA, BJ, RJ.
        /// </summary>
        private static List<string> Deck(int n)
        {
            // Four suits of 13 ranks plus two jokers give 54 keys, so Take(n) is a full prefix
            // only for n up to 54.
            string[] ranks = { "2", "3", "4", "5", "6", "7", "8", "9", "10", "J", "Q", "K", "A" };
            return "SHCD".SelectMany(s => ranks.Select(r => s + r)).Concat(new[] { "BJ", "RJ" }).Take(n).ToList();
        }

        private List<string> Keys()
        {
            return list.Items.Cast<ListViewItem>().Select(i => i.ImageKey).ToList();
        }

        private Label[] Dividers()
        {
            // A divider is any Label whose name starts with lblS_, so this finds the ones added by
            // PAdd and nothing else.
            return form.Controls.OfType<Label>().Where(c => c.Name.StartsWith("lblS_")).ToArray();
        }

        private Color[] Hints()
        {
            // The order here is the order PLblHint numbers them: 1 is lblHei through 4 is lblFang.
            return new[] { "lblHei", "lblHong", "lblMei", "lblFang" }.Select(n => form.Controls[n].ForeColor).ToArray();
        }

        [Fact]
        public void PShowFitsFortyCardsInOneRowAndWrapsFromFortyOne()
        {
            form.PShow(Deck(40));
            Assert.Equal(Deck(40), Keys());
            Assert.All(list.Items.Cast<ListViewItem>(), i => Assert.Equal(i.ImageKey, i.Text));
            Assert.All(Keys(), k => Assert.True(list.LargeImageList.Images.ContainsKey(k), k));
            Assert.Same(SjRgpVar.imgList, list.SmallImageList);
            Assert.Equal(new Size(18, 28), list.LargeImageList.Images["SA"].Size);
            // Forty tiles of 18 pixels give 720 wide; the form adds 10 to the list's 28 height for
            // 38.
            Assert.Equal(new Size(720, 28), list.Size);
            Assert.Equal(list.Left + 720, form.Width);
            Assert.Equal(38, form.Height);

            form.PShow(Deck(41));
            Assert.Equal(41, list.Items.Count);
            // At forty-one cards the expected width is 41 × 9 + 18 = 387, and the height doubles
            // to 56, making the form 66 tall.
            Assert.Equal(new Size(41 * 9 + 18, 56), list.Size);
            Assert.Equal(66, form.Height);
        }

        [Fact]
        public void PAddArrayPutsADividerAtTheOldRightEdgeOnlyWhenCardsAreShown()
        {
            // With nothing shown, this first add puts no divider down, and two tiles give 36
            // pixels.
            form.PAdd(new[] { "SA", "H10" });
            Assert.Empty(Dividers());
            Assert.Equal(new[] { "SA", "H10" }, Keys());
            Assert.Equal(36, list.Width);

            form.PAdd(new[] { "RJ" });
            Label divider = Assert.Single(Dividers());
            // The new divider sits at the old right edge, 36, before RJ widens the list to 54.
            Assert.Equal("lblS_2", divider.Name);
            Assert.Equal(list.Left + 36, divider.Left);
            Assert.Equal(new[] { "SA", "H10", "RJ" }, Keys());
            Assert.Equal(54, list.Width);
            Assert.Equal(list.Left + 54, form.Width);
        }

        [Fact]
        public void PAddListWidensTheListAndTheForm()
        {
            form.PShow(Deck(2));
            form.PAdd(new List<string> { "RJ" });
            Assert.Equal(new[] { "S2", "S3", "RJ" }, Keys());
            Assert.Equal(54, list.Width);
            Assert.Equal(list.Left + 54, form.Width);

            form.PAdd(new List<string> { "BJ" });
            // Each later add leaves another divider at the edge it started from, 36 and then 54.
            Assert.Equal(new[] { list.Left + 36, list.Left + 54 }, Dividers().Select(d => d.Left).OrderBy(x => x));
        }

        [Fact]
        public void PRemoveListTakesTheFirstMatchPerKeyAndReturnsToOneRowUnderForty()
        {
            List<string> cards = Deck(39);
            // Deck(39) ends at CA; two more S2 give three copies, the first at index 0.
            cards.AddRange(new[] { "S2", "S2" });
            form.PShow(cards);
            Assert.Equal(56, list.Height);

            // The first S2 removes index 0, XX matches nothing, and the second S2 removes the
            // earlier of the two trailing copies, leaving one S2 at index 38.
            form.PRemove(new List<string> { "S2", "XX", "S2" });
            Assert.Equal(39, list.Items.Count);
            Assert.Equal("S3", Keys()[0]);
            Assert.Equal("S2", Keys()[38]);
            Assert.Equal(new Size(39 * 18, 28), list.Size);
            Assert.Equal(38, form.Height);
            Assert.Equal(list.Left + 39 * 18, form.Width);
        }

        [Fact]
        public void PRemoveArrayKeepsTwoRowsAboveFortyAndOneRowAtForty()
        {
            form.PShow(Deck(43));
            form.PRemove(new[] { "S2" });
            // Forty-two cards expect 42 × 9 = 378 wide, with no extra 18 added, unlike the
            // forty-one-card case above.
            Assert.Equal(new Size(42 * 9, 56), list.Size);

            // Dropping to exactly forty returns the list to one row of 720 by 28.
            form.PRemove(new[] { "S3", "S4" });
            Assert.Equal(Deck(43).Skip(3), Keys());
            Assert.Equal(new Size(720, 28), list.Size);
            Assert.Equal(38, form.Height);
            Assert.Equal(list.Left + 720, form.Width);
        }

        [Fact]
        public void PClearRemovesTilesDividersAndHints()
        {
            form.PShow(Deck(3));
            form.PAdd(new[] { "RJ" });
            form.PLblHint(3);
            form.PClear();
            Assert.Empty(list.Items);
            Assert.Empty(Dividers());
            Assert.All(Hints(), c => Assert.Equal(Color.Black, c));
            Assert.Equal(0, list.Width);
            Assert.Equal(list.Left, form.Width);
        }

        [Fact]
        public void PLblHintBuildsUpHighlightsUntilANegativeValue()
        {
            form.PLblHint(1);
            form.PLblHint(4);
            form.PLblHint(0);
            // Hint 0 changes nothing, and the labels not yet lit keep their default ControlText
            // colour, not Black.
            Assert.Equal(new[] { Color.Pink, SystemColors.ControlText, SystemColors.ControlText, Color.Pink }, Hints());
            form.PLblHint(2);
            form.PLblHint(3);
            Assert.All(Hints(), c => Assert.Equal(Color.Pink, c));
            form.PLblHint(-1);
            Assert.All(Hints(), c => Assert.Equal(Color.Black, c));
        }

        [Fact]
        public void NameGoesInTheNameLabel()
        {
            // A form built with a name shows it in lblName; the test form built without one shows
            // 人.
            using (FormShow named = new FormShow("东"))
                Assert.Equal("东", named.Controls["lblName"].Text);
            Assert.Equal("人", form.Controls["lblName"].Text);
        }

        [Fact]
        public void LeftButtonDragMovesTheFormByTheMouseDelta()
        {
            form.Location = new Point(300, 200);
            Cursor.Position = new Point(100, 100);
            // A right-button press starts no drag, so the move after it leaves the form at 300,
            // 200.
            form.Mouse("down", MouseButtons.Right);
            Cursor.Position = new Point(110, 110);
            form.Mouse("move", MouseButtons.None);
            Assert.Equal(new Point(300, 200), form.Location);

            form.Mouse("down", MouseButtons.Left);
            Cursor.Position = new Point(115, 108);
            form.Mouse("move", MouseButtons.Left);
            Cursor.Position = new Point(120, 108);
            form.Mouse("move", MouseButtons.Left);
            // The left press at 110, 110 and the final cursor at 120, 108 give a delta of 10, −2,
            // so 300, 200 becomes 310, 198.
            Assert.Equal(new Point(310, 198), form.Location);

            // After the button comes up, a move of the cursor no longer moves the form.
            form.Mouse("up", MouseButtons.Left);
            Cursor.Position = new Point(150, 150);
            form.Mouse("move", MouseButtons.None);
            Assert.Equal(new Point(310, 198), form.Location);
        }
    }
}
