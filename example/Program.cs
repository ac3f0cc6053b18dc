using System;
using System.Drawing;
using System.Windows.Forms;
using WeltaTra.Controls;

namespace WeltaTra.Example
{
    /// <summary>
    /// Starts both parts together, as the main window of the larger program would: the board in a
    /// base dialog, and the picture preview beside it.
    /// </summary>
    public static class Program
    {
        [STAThread]
        public static int Main(string[] isaArgs)
        {
            if (isaArgs.Length < 2)
            {
                Console.WriteLine("usage: Example.exe SMALL_URL BIG_URL [LINE ...]");
                return 1;
            }

            clsObjectBoard loBoard = clsObjectBoard.GetInstanceEmpty();
            for (int liIndex = 2; liIndex < isaArgs.Length; liIndex++)
            {
                if (liIndex == 2)
                {
                    loBoard.SetColor(enmStyleColor.eiYellow, enmStyleColor.eiBlue);
                }
                else
                {
                    loBoard.SetColor();
                }
                loBoard.AddStringLine(isaArgs[liIndex]);
            }

            frmBaseDialog loDialog = new frmBaseDialog();
            loDialog.ClientSize = new Size(12 + 642 + 12, 12 + 384 + 8 + 35);
            ucBoard loUcBoard = new ucBoard();
            loUcBoard.Location = new Point(12, 12);
            loUcBoard.Size = new Size(642, 384);
            loDialog.Controls.Add(loUcBoard);
            loDialog.Shown += (loSender, loArgs) =>
            {
                loUcBoard.ShowBoard();
                frmPicture loPicture = frmPicture.GetInstance();
                loPicture.ShowPicture(isaArgs[0], isaArgs[1], loDialog.Right, loDialog.Top);
                Console.WriteLine("preview visible: " + loPicture.Visible);
            };

            // Run as the main window, not ShowDialog: under Mono a modal dialog takes the input of
            // every other window, the preview's double-click included.
            Application.Run(loDialog);
            Console.WriteLine(loDialog.DialogResult);
            frmPicture.GetInstance().CloseForm();
            frmPicture.GetInstance().Close();
            return 0;
        }
    }
}
