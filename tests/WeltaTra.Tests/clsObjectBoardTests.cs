/*
 * Drives the shared board through its writing calls and checks the cells they fill: text in
 * gsaContent, width marks in geaStyleChar and colours in the two colour arrays. Each test starts
 * from GetInstanceEmpty. The last test hands the board to a ucBoard, reads pixels from the bitmap
 * of its first child, a PictureBox, and checks that repeated drawing does not pile up memory.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using WeltaTra.Controls;
using Xunit;

// The board, the preview window and the kernel are one instance each per process.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WeltaTra.Tests
{
    /// <summary>
    /// The 80x24 text board and the control that draws it.
    /// </summary>
    public class clsObjectBoardTests
    {
        [Fact]
        public void AddString_WrapsAtColumn80AndNeverPassesTheLastRow()
        {
            clsObjectBoard loBoard = clsObjectBoard.GetInstanceEmpty();
            // Eighty a's fill row 0, so b and c are expected at the start of row 1, cells 80 and
            // 81.
            loBoard.AddString(new string('a', 80) + "bc");
            Assert.Equal("a", loBoard.gsaContent[79]);
            Assert.Equal("b", loBoard.gsaContent[80]);
            Assert.Equal("c", loBoard.gsaContent[81]);

            // Thirty returns run past the last row, row 23, and the writes after them are expected
            // to stay on it, so row 22 stays blank.
            loBoard.AddReturn(30);
            loBoard.AddStringLine("x");
            loBoard.AddStringLine("y");
            loBoard.AddString(new string('z', 81));
            Assert.Equal("z", loBoard.gsaContent[23 * 80]);
            Assert.Equal("z", loBoard.gsaContent[23 * 80 + 79]);
            Assert.Equal(" ", loBoard.gsaContent[22 * 80]);
        }

        [Fact]
        public void AddStringLine_CutsAtColumn80AndMovesToTheNextRow()
        {
            clsObjectBoard loBoard = clsObjectBoard.GetInstanceEmpty();
            // Unlike AddString, the 81st character is expected to be dropped: c starts row 1 at
            // cell 80.
            loBoard.AddStringLine(new string('a', 80) + "b");
            loBoard.AddStringLine("c");
            Assert.Equal("a", loBoard.gsaContent[79]);
            Assert.Equal("c", loBoard.gsaContent[80]);
            Assert.Equal(" ", loBoard.gsaContent[81]);
        }

        [Fact]
        public void AddStringFullLine_PadsTheRowInTheCurrentColours()
        {
            clsObjectBoard loBoard = clsObjectBoard.GetInstanceEmpty();
            loBoard.AddStringLine("hello world");
            loBoard.AddReturnTo(0);
            loBoard.SetColorBack(enmStyleColor.eiBlue);
            // The padding overwrites the rest of row 0, so cell 6, the w of "hello world", becomes
            // a blank and cell 79 takes the blue background.
            loBoard.AddStringFullLine("hi");
            loBoard.AddString("n");
            Assert.Equal("h", loBoard.gsaContent[0]);
            Assert.Equal(" ", loBoard.gsaContent[6]);
            Assert.Equal(enmStyleChar.eiSingle, loBoard.geaStyleChar[79]);
            Assert.Equal(enmStyleColor.eiBlue, loBoard.geaStyleColorBack[79]);
            Assert.Equal("n", loBoard.gsaContent[80]);
        }

        [Fact]
        public void ChineseCharacter_TakesTwoCellsAndIsNotSplitAtColumn79()
        {
            // The rest of the test holds only where the default encoding counts this character as
            // two bytes.
            Assert.Equal(2, Encoding.Default.GetByteCount("中"));
            clsObjectBoard loBoard = clsObjectBoard.GetInstanceEmpty();
            loBoard.AddString("中a");
            // A two-byte character is expected as eiDouble in its first cell and eiCancel in its
            // second.
            Assert.Equal(enmStyleChar.eiDouble, loBoard.geaStyleChar[0]);
            Assert.Equal(enmStyleChar.eiCancel, loBoard.geaStyleChar[1]);
            Assert.Equal("a", loBoard.gsaContent[2]);

            loBoard.AddReturn();
            // Row 1 starts at cell 80, so the a's fill cells 80 to 158 and 中 would straddle the
            // row's end; cell 159 is expected to stay eiNone, 中 to appear nowhere, and 文 to begin
            // row 2 at cell 160.
            loBoard.AddString(new string('a', 79) + "中文");
            Assert.Equal(enmStyleChar.eiNone, loBoard.geaStyleChar[80 + 79]);
            Assert.Equal("文", loBoard.gsaContent[160]);
            Assert.Equal(enmStyleChar.eiCancel, loBoard.geaStyleChar[161]);
        }

        [Fact]
        public void SetColors_LandInTheCellsWritten()
        {
            clsObjectBoard loBoard = clsObjectBoard.GetInstanceEmpty();
            loBoard.SetColor(enmStyleColor.eiYellow, enmStyleColor.eiBlue);
            loBoard.AddString("a");
            // Setting one colour is expected to return the other to its default: b gets a black
            // background, c a white foreground.
            loBoard.SetColorFore(enmStyleColor.eiRed);
            loBoard.AddString("b");
            loBoard.SetColorBack(enmStyleColor.eiGreen);
            loBoard.AddString("c");
            Assert.Equal(enmStyleColor.eiYellow, loBoard.geaStyleColorFore[0]);
            Assert.Equal(enmStyleColor.eiBlue, loBoard.geaStyleColorBack[0]);
            Assert.Equal(enmStyleColor.eiRed, loBoard.geaStyleColorFore[1]);
            Assert.Equal(enmStyleColor.eiBlack, loBoard.geaStyleColorBack[1]);
            Assert.Equal(enmStyleColor.eiWhite, loBoard.geaStyleColorFore[2]);
            Assert.Equal(enmStyleColor.eiGreen, loBoard.geaStyleColorBack[2]);

            // A fresh empty board is expected to drop the green background set above.
            loBoard = clsObjectBoard.GetInstanceEmpty();
            loBoard.AddString("d");
            Assert.Equal(enmStyleColor.eiBlack, loBoard.geaStyleColorBack[0]);
        }

        [Fact]
        public void ShowBoard_DrawsEachCellsBackground()
        {
            clsObjectBoard loBoard = clsObjectBoard.GetInstanceEmpty();
            loBoard.AddReturnTo(2);
            loBoard.SetColorBack(enmStyleColor.eiRed);
            loBoard.AddString("  ");
            loBoard.SetColorBack(enmStyleColor.eiDeepBlue);
            loBoard.AddString("　");
            ucBoard loControl = new ucBoard();
            loControl.ShowBoard();
            Bitmap lcImage = new Bitmap(((PictureBox)loControl.Controls[0]).Image);
            // Cells are 8 px wide and 16 px high, so x 13, y 40 lies in cell 1 of row 2, the
            // second red blank.
            Assert.Equal(Color.FromArgb(255, 0, 0).ToArgb(), lcImage.GetPixel(8 + 5, 2 * 16 + 8).ToArgb());
            // x 30 falls in cell 3, the second half of the full-width blank in cells 2 and 3.
            Assert.Equal(Color.FromArgb(0, 0, 128).ToArgb(), lcImage.GetPixel(2 * 8 + 2 + 12, 2 * 16 + 8).ToArgb());
            // Row 1 was never written, so it keeps the black background.
            Assert.Equal(Color.Black.ToArgb(), lcImage.GetPixel(8 + 5, 16 + 8).ToArgb());

            // Each call frees the bitmaps it made (about 1 MB each), so 50 more leave the memory as
            // it was.
            long liMemory = MemoryAfterCollect();
            for (int liCall = 0; liCall < 50; liCall++)
            {
                loControl.ShowBoard();
            }
            Assert.InRange(MemoryAfterCollect() - liMemory, long.MinValue, 25L * 1024 * 1024);
        }

        /// <summary>
        /// The process's private memory once the finalizers of what is no longer used have run.
        /// </summary>
        private static long MemoryAfterCollect()
        {
            GC.Collect();
            // The second collect reclaims what the finalizers just released.
            GC.WaitForPendingFinalizers();
            GC.Collect();
            return Process.GetCurrentProcess().PrivateMemorySize64;
        }
    }
}
