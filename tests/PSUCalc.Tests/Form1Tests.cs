using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using PSUCalc;
using Xunit;

namespace PSUCalc.Tests
{
    // Runs from the folder that holds gljc.dll, with the stand-in site reached through http_proxy.
    public class Form1Tests : IDisposable
    {
        readonly Form1 form = new Form1();

        public Form1Tests()
        {
            // Showing the form runs its Load: Bind, ipBind and Bindxjb.
            form.Show();
        }

        public void Dispose()
        {
            form.Dispose();
        }

        T Find<T>(string name) where T : Control
        {
            // Searches nested containers too; a name with no match throws on the [0], and a
            // control of another type throws on the cast.
            return (T)form.Controls.Find(name, true)[0];
        }

        string Total
        {
            // Holds "0" before any pick and the sum with a "W" suffix after one, such as "125W".
            get { return Find<Label>("label2").Text; }
        }

        string[] Texts(string box)
        {
            ComboBox cb = Find<ComboBox>(box);
            // GetItemText gives the shown text, so this works for plain strings and for data-bound
            // items with a DisplayMember alike.
            return cb.Items.Cast<object>().Select(cb.GetItemText).ToArray();
        }

        // Picks an entry as a user does: the selection, then the committed event its handler hangs on.
        void Pick(string box, string text)
        {
            ComboBox cb = Find<ComboBox>(box);
            // A text that is not found gives -1 and so clears the selection. Setting SelectedIndex
            // in code does not raise SelectionChangeCommitted, so the protected raiser is invoked
            // directly.
            cb.SelectedIndex = cb.FindStringExact(text);
            typeof(ComboBox).GetMethod("OnSelectionChangeCommitted", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(cb, new object[] { EventArgs.Empty });
        }

        LinkLabel[] Links(string panel)
        {
            return Find<Panel>(panel).Controls.OfType<LinkLabel>().ToArray();
        }

        // The text of the ToolTip that one of the control's event handlers belongs to.
        static string ToolTipOf(Control control)
        {
            // Events is protected on Component, so it is read through reflection.
            EventHandlerList events = (EventHandlerList)typeof(Component).GetProperty("Events", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(control, null);
            // Control's private static object fields serve as the keys of its events; each key's
            // delegate is looked up, and a handler whose Target is a ToolTip identifies the tip.
            // First throws if no such handler is found.
            ToolTip tip = typeof(Control).GetFields(BindingFlags.NonPublic | BindingFlags.Static)
                .Where(key => key.FieldType == typeof(object))
                .Select(key => events[key.GetValue(null)])
                .Where(handler => handler != null)
                .SelectMany(handler => handler.GetInvocationList())
                .Select(handler => handler.Target).OfType<ToolTip>().First();
            return tip.GetToolTip(control);
        }

        [Fact]
        public void StartShowsThePartRowsTheFeaturedPowerSuppliesAndTheDealers()
        {
            // Nothing is picked yet, so the total has no "W" suffix.
            Assert.Equal("0", Total);
            Assert.NotEmpty(form.Controls.Find("cb0", true));
            Assert.NotEmpty(Links("panel3"));
            Assert.NotEmpty(Links("panel4"));
        }

        [Fact]
        public void RowsAreBuiltFromTheDatabase()
        {
            // Grades 3, 2, 2, 4, 3 and 2 give cb0 to cb15; CPU's row is cb0 to cb2, 主板's cb3 and cb4.
            Assert.Equal(new[] { "请选择", "Intel", "AMD" }, Texts("cb0"));
            // The quantity box of a row offers 0 to 5 units.
            Assert.Equal(new[] { "0个", "1个", "2个", "3个", "4个", "5个" }, Texts("cb2"));
            Assert.Equal(new[] { "请选择", "B660M", "Z690", "B550M" }, Texts("cb3"));
            Assert.Empty(form.Controls.Find("cb16", true));

            // The six fixed rows hide their check box; the six extras after them show one.
            Assert.False(Find<CheckBox>("ckb5").Visible);
            Assert.True(Find<CheckBox>("ckb11").Visible);
            Assert.Empty(form.Controls.Find("ckb12", true));
        }

        [Fact]
        public void PartPickedThroughItsCascadeShowsItsWatts()
        {
            // Choosing a brand refills the next box with that brand's models.
            Pick("cb0", "Intel");
            Assert.Equal(new[] { "请选择", "i5-12400", "i7-12700" }, Texts("cb1"));
            Pick("cb1", "i7-12700");

            // 10.4 A on +12V2 is 124.8 W, rounded to 125.
            Assert.Equal("125W", Total);
        }

        [Fact]
        public void QuantityMultipliesThePart()
        {
            Pick("cb3", "Z690");
            Assert.Equal("53W", Total);

            // 3 units × 53 W gives 159 W; 0 units removes the part from the sum.
            Pick("cb4", "3个");
            Assert.Equal("159W", Total);

            Pick("cb4", "0个");
            Assert.Equal("0W", Total);
        }

        [Fact]
        public void ExtraAddsItsWattsWhenTickedAndTakesThemOffWhenUnticked()
        {
            Pick("cb3", "B660M");
            CheckBox soundCard = Find<CheckBox>("ckb7");

            // 声卡: 0.5 A on +12V1 and 1 A on +5V; its -12V row counts 0.
            soundCard.Checked = true;
            // B660M alone gives 38 W, as unticking shows. 0.5 A × 12 V = 6 W plus 1 A × 5 V = 5 W
            // adds 11 W, giving 49 W.
            Assert.Equal("49W", Total);

            soundCard.Checked = false;
            Assert.Equal("38W", Total);
        }

        [Fact]
        public void PleaseChooseInAPartBoxCountsZero()
        {
            Pick("cb3", "B660M");
            // Going back to 请选择 drops the part's watts instead of keeping the last model's.
            Pick("cb3", "请选择");

            Assert.Equal("0W", Total);
        }

        [Fact]
        public void FeaturedPowerSuppliesAreShownAtStart()
        {
            // At start the links show names only; after button1 each text adds the rating on a
            // second line.
            Assert.Equal(new[] { "战斧400", "金牌550", "金牌650", "铂金850" }, Links("panel3").Select(l => l.Text));
            Assert.Equal("http://www.talvera.com/Product/Productmore.aspx?id=12", Links("panel3")[0].Links[0].LinkData);
            // Every picture box received an image from the site.
            Assert.All(Find<Panel>("panel3").Controls.OfType<PictureBox>(), pb => Assert.NotNull(pb.Image));
        }

        [Fact]
        public void ChoosingAPowerSupplyShowsThoseThatCoverTheTotal()
        {
            Pick("cb7", "NVIDIA");
            Pick("cb8", "RTX 30");
            Pick("cb9", "RTX 3080");
            Pick("cb10", "2个");
            Assert.Equal("646W", Total);

            // With 646 W the expected list runs in ascending order from 650 W, the first rating
            // not below the total, and holds four entries.
            Find<Button>("button1").PerformClick();

            Assert.Equal(new[] { "金牌650\r\n(650W)", "金牌750\r\n(750W)", "铂金850\r\n(850W)", "铂金1000\r\n(1000W)" }, Links("panel3").Select(l => l.Text));
            Assert.Equal("http://www.talvera.com/Product/Productmore.aspx?id=22", Links("panel3")[0].Links[0].LinkData);
            // Each of the four entries has a loaded picture.
            Assert.Equal(4, Find<Panel>("panel3").Controls.OfType<PictureBox>().Count(pb => pb.Image != null));
        }

        [Fact]
        public void ChoosingWithNothingPickedShowsTheSmallest()
        {
            // With a total of 0 every rating covers it, so the smallest, 300 W, comes first.
            Find<Button>("button1").PerformClick();

            Assert.Equal("战斧300\r\n(300W)", Links("panel3")[0].Text);
        }

        [Fact]
        public void DealersOfTheCallersRegionAreListedWithAddressAndPhone()
        {
            LinkLabel[] dealers = Links("panel4");

            Assert.Equal(new[] { "深圳华强电脑城", "广州天河电脑城", "东莞数码广场" }, dealers.Select(l => l.Text));
            // The tooltip carries the address and phone, separated by CRLF.
            Assert.Equal("深圳市福田区华强北路1号\r\n0755-83000001", ToolTipOf(dealers[0]));
        }
    }
}
