using System;

namespace WeltaTra
{
    partial class frmBaseDialog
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBaseDialog));
            this.mcImageList = new System.Windows.Forms.ImageList(this.components);
            this.fvButtonOK = new System.Windows.Forms.Button();
            this.mvButtonCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // mcImageList
            // 
            this.mcImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("mcImageList.ImageStream")));
            this.mcImageList.TransparentColor = System.Drawing.Color.Red;
            this.mcImageList.Images.SetKeyName(0, "ibFinish.bmp");
            this.mcImageList.Images.SetKeyName(1, "ibCancel.bmp");
            // 
            // fvButtonOK
            // 
            this.fvButtonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.fvButtonOK.ImageKey = "ibFinish.bmp";
            this.fvButtonOK.ImageList = this.mcImageList;
            this.fvButtonOK.Location = new System.Drawing.Point(198, 227);
            this.fvButtonOK.Name = "fvButtonOK";
            this.fvButtonOK.Size = new System.Drawing.Size(85, 23);
            this.fvButtonOK.TabIndex = 1;
            this.fvButtonOK.Text = "确定(&R)";
            this.fvButtonOK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.fvButtonOK.UseVisualStyleBackColor = true;
            this.fvButtonOK.Click += new System.EventHandler(this.fvButtonOK_Click);
            // 
            // mvButtonCancel
            // 
            this.mvButtonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mvButtonCancel.ImageKey = "ibCancel.bmp";
            this.mvButtonCancel.ImageList = this.mcImageList;
            this.mvButtonCancel.Location = new System.Drawing.Point(289, 227);
            this.mvButtonCancel.Name = "mvButtonCancel";
            this.mvButtonCancel.Size = new System.Drawing.Size(85, 23);
            this.mvButtonCancel.TabIndex = 2;
            this.mvButtonCancel.Text = "取消(&C)";
            this.mvButtonCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.mvButtonCancel.UseVisualStyleBackColor = true;
            this.mvButtonCancel.Click += new System.EventHandler(this.mvButtonCancel_Click);
            // 
            // frmBaseDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(386, 262);
            this.Controls.Add(this.mvButtonCancel);
            this.Controls.Add(this.fvButtonOK);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmBaseDialog";
            this.Text = "frmDialog";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ImageList mcImageList;
        protected System.Windows.Forms.Button fvButtonOK;
        protected System.Windows.Forms.Button mvButtonCancel;
    }
}
