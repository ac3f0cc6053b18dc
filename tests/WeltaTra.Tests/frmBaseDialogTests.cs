using System.Windows.Forms;
using Xunit;

namespace WeltaTra.Tests
{
    /// <summary>
    /// The base dialog's OK and Cancel buttons.
    /// </summary>
    public class frmBaseDialogTests
    {
        /// <summary>
        /// Shows a dialog modally, clicks the named button once it is shown and returns the result.
        /// </summary>
        private static DialogResult ClickButton(string isButton, out frmBaseDialog ouDialog)
        {
            frmBaseDialog luDialog = new frmBaseDialog();
            luDialog.Shown += (loSender, loArgs) => ((Button)luDialog.Controls[isButton]).PerformClick();
            ouDialog = luDialog;
            return luDialog.ShowDialog();
        }

        [Fact]
        public void Buttons_CloseTheDialogWithTheirResult()
        {
            frmBaseDialog luDialog;
            Assert.Equal(DialogResult.OK, ClickButton("fvButtonOK", out luDialog));
            Assert.False(luDialog.Visible);
            Assert.Equal(DialogResult.Cancel, ClickButton("mvButtonCancel", out luDialog));
            Assert.False(luDialog.Visible);
        }
    }
}
