using System;

namespace WeltaTra
{
    partial class frmPicture
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// Designer 支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.mvPictureBox = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.mvPictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // mvPictureBox
            // 
            this.mvPictureBox.Location = new System.Drawing.Point(0, 0);
            this.mvPictureBox.Name = "mvPictureBox";
            this.mvPictureBox.Size = new System.Drawing.Size(100, 100);
            this.mvPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.mvPictureBox.TabIndex = 0;
            this.mvPictureBox.TabStop = false;
            this.mvPictureBox.DoubleClick += new System.EventHandler(this.mvPictureBox_DoubleClick);
            // 
            // frmPicture
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(284, 262);
            this.Controls.Add(this.mvPictureBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPicture";
            this.ShowInTaskbar = false;
            this.Text = "显示图片";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmPicture_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.mvPictureBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.PictureBox mvPictureBox;
    }
}
