/*
 * Exercises the sample MainForm menu: it checks the menu tree, draws one owner-drawn item onto a
 * bitmap and inspects its pixels, then clicks two items. Raise calls MenuItem's non-public
 * OnMeasureItem and OnDrawItem by reflection, so the item's own measuring and drawing code runs
 * without a real menu on screen.
 */
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using WELRERIA.Utilities;
using Xunit;

namespace Tests
{
    /// <summary>Job 12: the sample menu window and its self-drawn PruebaMenu items.</summary>
    public class MainFormTests
    {
        static void Raise(MenuItem item, string method, object args)
        {
            // The named method must exist as a non-public instance method, or GetMethod returns
            // null and the Invoke call throws instead of an assertion failing.
            typeof(MenuItem).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(item, new[] { args });
        }

        [Fact]
        public void MenuItemsDrawTheirImageAndTextAndAClickShowsTheText()
        {
            Ui.Run(() =>
            {
                MainForm form = new MainForm();
                form.Show();
                Menu.MenuItemCollection top = form.Menu.MenuItems;
                Assert.Equal(new[] { "&File", "&Help" }, top.Cast<MenuItem>().Select(m => m.Text));
                Assert.Equal(new[] { "&New", "&Open", "&Close", "-", "E&xit" }, top[0].MenuItems.Cast<MenuItem>().Select(m => m.Text));
                Assert.Equal("&About", top[1].MenuItems[0].Text);
                Assert.False(top[0].MenuItems[1].Enabled);

                MenuItem item = top[0].MenuItems[0];
                Assert.True(item.OwnerDraw);
                using (Bitmap b = new Bitmap(300, 40))
                using (Graphics g = Graphics.FromImage(b))
                {
                    MeasureItemEventArgs measure = new MeasureItemEventArgs(g, 0);
                    Raise(item, "OnMeasureItem", measure);
                    // A width above 16 leaves room for more than a 16-pixel image, and a height of
                    // at least 16 fits that image.
                    Assert.True(measure.ItemWidth > 16 && measure.ItemHeight >= 16);
                    Rectangle r = new Rectangle(0, 0, measure.ItemWidth, measure.ItemHeight);
                    Raise(item, "OnDrawItem", new DrawItemEventArgs(g, SystemInformation.MenuFont, r, 0, DrawItemState.Selected));
                    Color back = SystemColors.Highlight;
                    // The rightmost pixel of the top row must have the highlight colour, so a
                    // selected item fills its whole rectangle; the pixel at x 12, half-way down,
                    // must differ from it because the image is drawn there.
                    Assert.Equal(back.ToArgb(), b.GetPixel(r.Right - 1, 0).ToArgb());
                    Assert.NotEqual(back.ToArgb(), b.GetPixel(4 + 8, r.Height / 2).ToArgb());
                    // Columns 28 to 57, over the full height, must hold at least one pixel that is
                    // not the highlight colour, which is where the text is drawn after the image.
                    Assert.Contains(Enumerable.Range(28, 30).SelectMany(x => Enumerable.Range(0, r.Height).Select(y => b.GetPixel(x, y).ToArgb())), c => c != back.ToArgb());
                }

                item.PerformClick();
                top[1].MenuItems[0].PerformClick();
                // Each click is expected to show the item's own text, ampersand included.
                Assert.Equal(new[] { "&New", "&About" }, Ui.Messages);
                form.Close();
            });
        }
    }
}
