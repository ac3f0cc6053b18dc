/*
 * Base dialog form whose OK and Cancel buttons set DialogResult to OK or Cancel and then close the
 * form.
 */
using System;

namespace WeltaTra
{
    public partial class frmBaseDialog : frmBase
    {
        public frmBaseDialog()
        {
            InitializeComponent();
        }

        private void mvButtonCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Derived dialogs can override this handler to change what happens when OK is pressed.
        /// </summary>
        protected virtual void fvButtonOK_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }
    }
}
