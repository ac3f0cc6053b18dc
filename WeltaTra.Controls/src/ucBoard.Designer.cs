namespace WeltaTra.Controls
{
  partial class ucBoard
  {
    /// <summary> 
    /// 必需的设计器变量。
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    private const int LABELWIDTH = 8;
    private const int LABELHEIGHT = 16;

    private System.Windows.Forms.PictureBox mvPictureBox;
    private System.Windows.Forms.Label[] mvaLabel = new System.Windows.Forms.Label[80 * 24];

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

    #region 组件设计器生成的代码

    /// <summary> 
    /// 设计器支持所需的方法 - 不要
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
      this.mvPictureBox.BackColor = System.Drawing.Color.Black;
      this.mvPictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
      this.mvPictureBox.Location = new System.Drawing.Point(0, 0);
      this.mvPictureBox.Name = "mvPictureBox";
      this.mvPictureBox.Size = new System.Drawing.Size(681, 509);
      this.mvPictureBox.TabIndex = 0;
      this.mvPictureBox.TabStop = false;
      //
      // ucBoard
      //
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.Color.Black;
      this.Controls.Add(this.mvPictureBox);
      this.Margin = new System.Windows.Forms.Padding(0);
      this.Name = "ucBoard";
      this.Size = new System.Drawing.Size(681, 509);
      ((System.ComponentModel.ISupportInitialize)(this.mvPictureBox)).EndInit();
      this.ResumeLayout(false);

    }
    #endregion
  }
}
