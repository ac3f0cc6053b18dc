using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace WeltaTra.Tests
{
    /// <summary>
    /// The picture cache and the preview window, fed with file:// URLs of pictures written here.
    /// </summary>
    public class frmPictureTests
    {
        /// <summary>
        /// Writes a picture of the given size to a new temporary file and returns its path.
        /// </summary>
        private static string WritePicture(int iiWidth, int iiHeight)
        {
            string lsPath = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString() + ".png");
            using (Bitmap lcBitmap = new Bitmap(iiWidth, iiHeight))
            {
                lcBitmap.Save(lsPath, ImageFormat.Png);
            }
            return lsPath;
        }

        [Fact]
        public void GetPathImage_CachesEachUrlAndDownloadsAgainWhenTheFileIsGone()
        {
            frmPicture loPicture = frmPicture.GetInstance();
            string lsSource = WritePicture(4, 3);
            string lsUrl = new Uri(lsSource).AbsoluteUri;
            string lsPath = "";
            Assert.True(loPicture.GetPathImage(lsUrl, ref lsPath));
            Assert.Equal(File.ReadAllBytes(lsSource), File.ReadAllBytes(lsPath));

            File.Delete(lsSource);
            string lsPathAgain = "";
            Assert.True(loPicture.GetPathImage(lsUrl, ref lsPathAgain));
            Assert.Equal(lsPath, lsPathAgain);

            File.Copy(lsPathAgain, lsSource);
            File.Delete(lsPathAgain);
            string lsPathNew = "";
            Assert.True(loPicture.GetPathImage(lsUrl, ref lsPathNew));
            Assert.NotEqual(lsPath, lsPathNew);
            Assert.True(File.Exists(lsPathNew));
            File.Delete(lsSource);

            string lsPathBad = "unchanged";
            Assert.False(loPicture.GetPathImage(new Uri(lsSource + ".gone").AbsoluteUri, ref lsPathBad));
            Assert.Equal("unchanged", lsPathBad);
        }

        /// <summary>
        /// CloseForm ends the one preview window of the process, so every step on the window is
        /// here, in this order.
        /// </summary>
        [Fact]
        public void ShowPicture_ShowsTheWindowSizedToThePictureAndCloseOnlyHidesIt()
        {
            frmPicture loPicture = frmPicture.GetInstance();
            string lsUrl = new Uri(WritePicture(200, 150)).AbsoluteUri;
            loPicture.ShowPicture(lsUrl, lsUrl, 10, 20);
            Assert.True(loPicture.Visible);
            Assert.Equal(200 + 33, loPicture.Width);
            Assert.Equal(150 + 53, loPicture.Height);

            loPicture.ShowPicture(lsUrl + ".gone", lsUrl, 10, 20);
            Assert.False(loPicture.Visible);

            // The test command's working area starts 100 px right of and below the screen's corner:
            // the window, small picture and big, is cut at the area's right and bottom edges.
            Rectangle lcArea = Screen.GetWorkingArea(loPicture);
            Assert.Equal(new Point(100, 100), lcArea.Location);
            string lsUrlBig = new Uri(WritePicture(300, 250)).AbsoluteUri;
            loPicture.ShowPicture(lsUrl, lsUrlBig, lcArea.Right - 150, lcArea.Bottom - 100);
            Assert.Equal(new Size(150, 100), loPicture.Size);
            PictureBox lcPictureBox = (PictureBox)loPicture.Controls[0];
            typeof(Control).GetMethod("OnDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(lcPictureBox, new object[] { EventArgs.Empty });
            Assert.Equal(300, lcPictureBox.Image.Width);
            Assert.Equal(new Size(150, 100), loPicture.Size);

            loPicture.ShowPicture(lsUrl, lsUrl, 10, 20);
            loPicture.Close();
            Assert.False(loPicture.Visible);
            Assert.False(loPicture.IsDisposed);

            loPicture.CloseForm();
            loPicture.Close();
            Assert.True(loPicture.IsDisposed);
        }
    }
}
