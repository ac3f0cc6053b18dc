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
        /// Shows a dialog modally, clicks the named button once it is shown and returns the dialog.
        /// </summary>
        private static frmBaseDialog ClickButton(string isButton)
        {
            frmBaseDialog luDialog = new frmBaseDialog();
            luDialog.Shown += (loSender, loArgs) => ((Button)luDialog.Controls[isButton]).PerformClick();
            luDialog.ShowDialog();
            return luDialog;
        }

        [Fact]
        public void Buttons_CloseTheDialogWithTheirResult()
        {
            frmBaseDialog luDialog = ClickButton("fvButtonOK");
            Assert.Equal(DialogResult.OK, luDialog.DialogResult);
            Assert.False(luDialog.Visible);
            luDialog = ClickButton("mvButtonCancel");
            Assert.Equal(DialogResult.Cancel, luDialog.DialogResult);
            Assert.False(luDialog.Visible);
        }
    }
}
