/*
 * UI tests for FarsiMessagbox.Show, each run through Dialog so that the dialog opens on the shared
 * STA thread and a callback answers it. They check the DialogResult of each button in every button
 * set, that Close alone is ignored, the font size limit, default-button focus, left alignment, and
 * wrapping of long text.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using priraria;
using Xunit;

namespace tests
{
    public class FarsiMessagboxTests
    {
        [Theory]
        [InlineData(FMessageBoxButtons.Ok, "btnok1", DialogResult.OK)]
        [InlineData(FMessageBoxButtons.AbortRetryIgnore, "btnabort1", DialogResult.Abort)]
        [InlineData(FMessageBoxButtons.AbortRetryIgnore, "btnretry1", DialogResult.Retry)]
        [InlineData(FMessageBoxButtons.AbortRetryIgnore, "btncancel1", DialogResult.Cancel)]
        [InlineData(FMessageBoxButtons.OkCancel, "btnok2", DialogResult.OK)]
        [InlineData(FMessageBoxButtons.OkCancel, "btnokcancel2", DialogResult.Cancel)]
        [InlineData(FMessageBoxButtons.RetryCancel, "btnretry3", DialogResult.Retry)]
        [InlineData(FMessageBoxButtons.RetryCancel, "btncancel3", DialogResult.Cancel)]
        [InlineData(FMessageBoxButtons.YesNo, "btnyes4", DialogResult.Yes)]
        [InlineData(FMessageBoxButtons.YesNo, "btnno4", DialogResult.No)]
        [InlineData(FMessageBoxButtons.YesNoCancel, "btnyes5", DialogResult.Yes)]
        [InlineData(FMessageBoxButtons.YesNoCancel, "btnno5", DialogResult.No)]
        [InlineData(FMessageBoxButtons.YesNoCancel, "btncancel5", DialogResult.Cancel)]
        public void Show_ReturnsTheButtonClicked(FMessageBoxButtons buttons, string button, DialogResult expected)
        {
            // Dialog.Click asserts that the named button is visible, so each row also checks that
            // its button set shows that button.
            DialogResult result = Dialog.Show(() => FarsiMessagbox.Show("پیام", "عنوان", buttons, FMessageBoxIcon.Question),
                form => Dialog.Click(form, button));
            Assert.Equal(expected, result);
        }

        [Fact]
        public void Show_CannotBeClosedWithoutAButton()
        {
            DialogResult result = Dialog.Show(() => FarsiMessagbox.Show("پیام"), form =>
            {
                // DoEvents lets the close request be processed before the test checks that the
                // form is still visible. The OK click then ends the dialog.
                form.Close();
                Application.DoEvents();
                Assert.True(form.Visible);
                Dialog.Click(form, "btnok1");
            });
            Assert.Equal(DialogResult.OK, result);
        }

        [Fact]
        public void Show_RefusesAFontAbove8_25()
        {
            Assert.Equal(DialogResult.OK, Dialog.Show(() => FarsiMessagbox.Show("پیام", new Font("Tahoma", 8.25f), Color.Blue),
                form => Dialog.Click(form, "btnok1")));
            // Dialog rethrows what the 9-point font makes Show throw. Assert.Throws matches the
            // exact type, so that exception is the base System.Exception.
            Assert.Throws<System.Exception>(() => Dialog.Show(() => FarsiMessagbox.Show("پیام", new Font("Tahoma", 9f), Color.Blue),
                form => Dialog.Click(form, "btnok1")));
        }

        [Fact]
        public void Show_FocusesTheDefaultButtonAndAppliesTheOption()
        {
            DialogResult result = Dialog.Show(() => FarsiMessagbox.Show("پیام", "عنوان", FMessageBoxButtons.YesNoCancel,
                FMessageBoxIcon.Information, FMessageBoxDefaultButton.Button2, FMessageBoxOptions.LeftAlign), form =>
            {
                Assert.Equal(ContentAlignment.TopLeft, ((Label)form.Controls.Find("lblmessage", true)[0]).TextAlign);
                ((Button)form.ActiveControl).PerformClick();
            });
            Assert.Equal(DialogResult.No, result);
        }

        [Fact]
        public void Show_WrapsALongMessageInsideThePanel()
        {
            // Repeating one sentence eight times makes text long enough to need several lines.
            string message = string.Concat(Enumerable.Repeat("این یک پیام بلند برای آزمودن اندازه فرم است. ", 8));
            Dialog.Show(() => FarsiMessagbox.Show(message, "عنوان"), form =>
            {
                Label label = (Label)form.Controls.Find("lblmessage", true)[0];
                // The label must sit inside the panel horizontally and be taller than two font
                // lines, which shows that it wrapped instead of widening.
                Assert.InRange(label.Left, 0, form.Controls.Find("pnlmesage", true)[0].Width - label.Width);
                Assert.True(label.Height > 2 * label.Font.Height);
                Dialog.Click(form, "btnok1");
            });
        }
    }
}
