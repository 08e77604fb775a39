/*
 * Checks the program's rules one at a time: the host patterns, password encryption, the fallbacks
 * of the colour and language lists outside their range, the font minimum of BigControl, and how
 * ButtonEx paints. Painting is checked by invoking a protected paint handler on a Bitmap and
 * reading single pixels.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;
using RenleBex;

namespace LTEWatch.Tests
{
    public class RuleTests : AppTest
    {
        [Fact]
        public void HostPatternsAcceptAddressesHostsAndDomainsOnly()
        {
            Assert.Matches(GlobalVar.ValidIpAddressRegex, "127.0.0.1");
            // An octet can only go up to 255, so the last part 256 makes the address pattern fail.
            Assert.DoesNotMatch(GlobalVar.ValidIpAddressRegex, "127.0.0.256");
            Assert.Matches(GlobalVar.ValidHostnameRegex, "router");
            // A label of a host name may not start with a hyphen.
            Assert.DoesNotMatch(GlobalVar.ValidHostnameRegex, "-router");
            Assert.Matches(GlobalVar.ValidDomainName, "fritz.box");
            // The domain pattern needs at least one dot followed by a final part of two or more
            // letters, so a bare host name fails.
            Assert.DoesNotMatch(GlobalVar.ValidDomainName, "router");
            // Empty text, and text with a space or '!', fail all three patterns.
            foreach (string wrong in new[] { "", "my router!" })
            {
                Assert.DoesNotMatch(GlobalVar.ValidIpAddressRegex, wrong);
                Assert.DoesNotMatch(GlobalVar.ValidHostnameRegex, wrong);
                Assert.DoesNotMatch(GlobalVar.ValidDomainName, wrong);
            }
        }

        [Fact]
        public void CryptStringRoundTripsAndGivesEmptyForForeignText()
        {
            string stored = CryptString.EncryptString(CryptString.ToSecureString("pässwort"));
            Assert.NotEqual("pässwort", stored);
            Assert.Equal("pässwort", CryptString.ToInsecureString(CryptString.DecryptString(stored)));

            // Text that is not base64, and also well-formed base64 that does not decrypt, both
            // give an empty result instead of throwing.
            Assert.Equal(0, CryptString.DecryptString("not base64!").Length);
            Assert.Equal(0, CryptString.DecryptString("cGxhaW4gdGV4dA==").Length);
        }

        [Fact]
        public void ListsFallBackOutsideTheirRange()
        {
            // Index 99 lies outside the five colours, so it falls back to the first colour.
            Assert.Equal(ColorContainer.GetColor(0), ColorContainer.GetColor(99));
            Assert.Equal("Not set!", ColorContainer.GetText(99));
            Assert.Equal("Not set!", LanguageContainer.GetText(99));
            // An unknown index gives the first language's prefix, and an unknown prefix gives
            // index 0.
            Assert.Equal("de-DE", LanguageContainer.GetPrefix(99));
            Assert.Equal(1, LanguageContainer.GetIndexByPrefix("en-US"));
            Assert.Equal(0, LanguageContainer.GetIndexByPrefix("xx-XX"));
        }

        [Fact]
        public void AppropriateFontStopsAtItsMinimum()
        {
            using (Bitmap bmp = new Bitmap(1, 1))
            using (Graphics g = Graphics.FromImage(bmp))
            {
                SizeF extent;
                // A 4 by 2 area fits no size at all, so the font stays at the 5-point minimum.
                Font font = BigControl.AppropriateFont(g, 5, new Size(4, 2), "fritz.box", new Font("Verdana", 2), out extent);
                Assert.Equal(5, font.Size);
            }
        }

        [Fact]
        public void ButtonExPaintsBlueWhileSelectedOrPushed()
        {
            // The plain look keeps the top red above 230, while being selected or pressed with the
            // left button drops it below 215.
            Assert.True(TopRed(b => { }) > 230);
            Assert.True(TopRed(b => b.SetSelected(true)) < 215);
            // OnMouseDown is protected; calling it shows that pressing alone switches the button
            // to the blue look.
            Assert.True(TopRed(b => Call(b, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0))) < 215);
        }

        [Fact]
        public void ButtonExFillsItsNewSizeAndShowsTheWholeIcon()
        {
            using (Bitmap red = new Bitmap(32, 32))
            using (Graphics r = Graphics.FromImage(red))
            using (ButtonEx button = new ButtonEx { Size = new Size(75, 68), Text = "General" })
            using (Bitmap bmp = new Bitmap(90, 80))
            using (Graphics g = Graphics.FromImage(bmp))
            {
                r.Clear(Color.Red);
                // A solid red icon makes the icon easy to find, because the pixel at 40, 30 must
                // be pure red.
                button.SetIcon(Icon.FromHandle(red.GetHicon()));
                Call(button, "OnPaint", new PaintEventArgs(g, button.ClientRectangle));
                Assert.Equal(Color.Red.ToArgb(), bmp.GetPixel(40, 30).ToArgb());

                // After growing, the added right edge must be repainted with the plain light top.
                button.Size = new Size(90, 80);
                Call(button, "OnPaint", new PaintEventArgs(g, button.ClientRectangle));
                Assert.True(bmp.GetPixel(85, 3).R > 230);

                // A zero size must still paint without throwing.
                button.Size = new Size(0, 0);
                Call(button, "OnPaint", new PaintEventArgs(g, button.ClientRectangle));
            }
        }

        /// <summary>
        /// The red part of the gradient near the button's top: 239 in the plain set, 207 in the
        /// blue one.
        /// </summary>
        static int TopRed(System.Action<ButtonEx> prepare)
        {
            using (ButtonEx button = new ButtonEx { Size = new Size(75, 68) })
            using (Bitmap bmp = new Bitmap(75, 68))
            using (Graphics g = Graphics.FromImage(bmp))
            {
                prepare(button);
                Call(button, "OnPaint", new PaintEventArgs(g, button.ClientRectangle));
                // This pixel lies near the top middle of the 75 by 68 button.
                return bmp.GetPixel(40, 3).R;
            }
        }
    }
}
