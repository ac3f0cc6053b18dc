/*
 * Keeps one reusable picture window that shows an image loaded from a URL. ShowPicture stores the
 * large-image URL, loads the small image, sizes the window to it, places it at the given point and
 * clips it to the screen's working area. Double-clicking swaps in the large image the same way.
 * Images are fetched through GetPathImage, which looks the URL up in the GUID map held by
 * clsObjectKernel and downloads into the images folder when needed. Closing only hides the window
 * until CloseForm has been called.
 */
using System;
using System.Windows.Forms;
using System.Net;
using System.IO;
using System.Drawing;
using Cyrifen.Base;

namespace WeltaTra
{
    public partial class frmPicture : frmBase
    {
        /// <summary>
        /// Single shared window, created on the first GetInstance call.
        /// </summary>
        private static frmPicture muInstance = null;
        /// <summary>
        /// Large-image URL saved by ShowPicture and used later on double-click.
        /// </summary>
        private string msUrlBig = "";
        /// <summary>
        /// Stays false until CloseForm runs, so FormClosing cancels every close before then.
        /// </summary>
        private bool mbClosing = false;

        private frmPicture()
        {
            InitializeComponent();
        }

        private void mvPictureBox_DoubleClick(object sender, EventArgs e)
        {
            //显示大图
            string lsPath = "";
            // If the large image cannot be found or downloaded, the window keeps its current image
            // and size.
            if (GetPathImage(this.msUrlBig, ref lsPath))
            {
                // The replaced image is disposed only after the new one is assigned, since
                // Image.FromFile keeps its source file open until disposal.
                Image lcImageOld = this.mvPictureBox.Image;
                this.mvPictureBox.Image = Image.FromFile(lsPath);
                if (lcImageOld != null)
                {
                    lcImageOld.Dispose();
                }
                // The picture box uses AutoSize and so matches the image, and fixed margins are
                // added to it. A 200×150 image gives a 233×203 window.
                this.Width = this.mvPictureBox.Width + 16 + 17;
                this.Height = this.mvPictureBox.Height + 36 + 17;
                // The window is cut back to the working area, and AutoScroll reaches the rest.
                // With Left 1700, Width 400 and Right 1920, Width becomes 220.
                Rectangle lcRectangle = Screen.GetWorkingArea(this);
                if (this.Width + this.Left > lcRectangle.Right)
                {
                    this.Width = lcRectangle.Right - this.Left;
                }
                if (this.Height + this.Top > lcRectangle.Bottom)
                {
                    this.Height = lcRectangle.Bottom - this.Top;
                }
            }
        }

        private void frmPicture_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing only hides the form, so the shared instance stays usable.
            if (!this.mbClosing)
            {
                this.Visible = false;
                e.Cancel = true;
            }
        }

        public static frmPicture GetInstance()
        {
            // The new form is shown and then hidden once, so later calls get a form that has
            // already been shown.
            if (muInstance == null)
            {
                muInstance = new frmPicture();
                muInstance.Show();
                muInstance.Hide();
            }
            return muInstance;
        }

        public void ShowPicture(string isUrlSmall, string isUrlBig, int iiLeft, int iiTop)
        {
            // Saved before loading, so a double-click uses this URL even if the small image fails.
            msUrlBig = isUrlBig;
            string lsPath = "";
            if (GetPathImage(isUrlSmall, ref lsPath))
            {
                Image lcImageOld = this.mvPictureBox.Image;
                this.mvPictureBox.Image = Image.FromFile(lsPath);
                if (lcImageOld != null)
                {
                    lcImageOld.Dispose();
                }
                this.Width = this.mvPictureBox.Width + 16 + 17;
                this.Height = this.mvPictureBox.Height + 36 + 17;
                // The position is set before clipping, so the working-area check uses the
                // requested location.
                this.Left = iiLeft;
                this.Top = iiTop;
                Rectangle lcRectangle = Screen.GetWorkingArea(this);
                if (this.Width + this.Left > lcRectangle.Right)
                {
                    this.Width = lcRectangle.Right - this.Left;
                }
                if (this.Height + this.Top > lcRectangle.Bottom)
                {
                    this.Height = lcRectangle.Bottom - this.Top;
                }
                this.Visible = true;
            }
            else
            {
                //如果加载图片失败，就当没有说过
                this.Visible = false;
            }
        }

        public void NonePicture()
        {
            this.Visible = false;
        }

        /// <summary>
        /// Only sets the flag; a later Close call then really closes the form.
        /// </summary>
        public void CloseForm()
        {
            this.mbClosing = true;
        }

        /// <summary>
        /// 从缓存里取图片，如果不存则下载
        /// 因为图片的路径不具有唯一性，必须使用GUID唯一命名
        /// </summary>
        /// <param name="isUrl">图片的URL地址</param>
        /// <param name="osPath">返回图片在本地的路径</param>
        public bool GetPathImage(string isUrl, ref string osPath)
        {
            clsObjectKernel loObjectKernel = clsObjectKernel.GetInstance();
            //成功标志
            bool lbFlag = false;
            // Known URLs reuse their file when it still exists on disk.
            if (loObjectKernel.ggcPairUrlGUID.ExistT(isUrl))
            {
                //尝试读取图片，如果失败就重新下载
                Guid luGUID = loObjectKernel.ggcPairUrlGUID.GetObjectV(isUrl);
                string lsPath = this.GetPath(luGUID);
                // If the mapped file is gone, the image is downloaded again under a new GUID.
                if (File.Exists(lsPath))
                {
                    osPath = lsPath;
                    lbFlag = true;
                }
                else
                {
                    //尝试下载图片，如果失败就置图片为空
                    Guid luGUIDBak = Guid.NewGuid();
                    string lsPathBak = this.GetPath(luGUIDBak);
                    try
                    {
                        using (WebClient loWebClient = new WebClient())
                        {
                            loWebClient.DownloadFile(isUrl, lsPathBak);
                        }
                        osPath = lsPathBak;
                        lbFlag = true;
                    }
                    catch
                    {
                        // Any download error makes the method return false, leaving osPath
                        // unchanged.
                        lbFlag = false;
                    }
                    if (lbFlag)
                    {
                        // The URL is mapped only after a successful download.
                        loObjectKernel.ggcPairUrlGUID.AddObject(isUrl, luGUIDBak);
                    }
                }
            }
            else
            {
                //尝试下载图片，如果失败就置图片为空
                Guid luGUIDBak = Guid.NewGuid();
                // Each new download gets a fresh GUID as its file name.
                string lsPathBak = this.GetPath(luGUIDBak);
                try
                {
                    using (WebClient loWebClient = new WebClient())
                    {
                        loWebClient.DownloadFile(isUrl, lsPathBak);
                    }
                    osPath = lsPathBak;
                    lbFlag = true;
                }
                catch
                {
                    lbFlag = false;
                }
                if (lbFlag)
                {
                    loObjectKernel.ggcPairUrlGUID.AddObject(isUrl, luGUIDBak);
                }
            }

            return lbFlag;
        }

        /// <summary>
        /// 获取内存上保存图片的完整路径
        /// </summary>
        /// <param name="igGUID">图片GUID命名</param>
        /// <returns>图片的完整路径</returns>
        private string GetPath(Guid igGUID)
        {
            //获取路径
            string lsPath = Environment.CurrentDirectory + @"\images";
            // The images folder under the current directory is created on demand.
            if (!Directory.Exists(lsPath))
            {
                Directory.CreateDirectory(lsPath);
            }
            // The file name is the bare GUID with no extension.
            return lsPath + @"\" + igGUID.ToString();
        }

    }
}
