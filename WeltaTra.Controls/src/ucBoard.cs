/*
 * Draws the shared clsObjectBoard screen into a bitmap and shows it in the control's docked
 * PictureBox. ShowBoard reads each cell's text, width style and colors, converts the colors
 * through GetColor, and paints the cell on an 8 by 16 pixel grid. It must be called again after
 * the board changes for the picture to update.
 */
namespace WeltaTra.Controls
{
  using System.Drawing;
  using System.Windows.Forms;

  /// <summary>
  /// 显示板控件。
  /// </summary>
  public partial class ucBoard : UserControl
  {
    /// <summary>
    /// 构造函数。
    /// </summary>
    public ucBoard()
    {
      this.InitializeComponent();
    }

    /// <summary>
    /// 显示板块。
    /// </summary>
    public void ShowBoard()
    {
      // GetInstance does not clear the board, so this draws whatever the Add methods last left in
      // the shared arrays.
      var lvObjectBoard = clsObjectBoard.GetInstance();
      // The size 642 by 384 fits 80 columns of 8 pixels plus the 2-pixel offset used by the
      // background fills, and 24 rows of 16 pixels.
      var lvBitmap = new Bitmap(642, 384, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
      // Image.FromHbitmap keeps its own copy of the pixels, so the GDI handle and the temporary
      // Bitmap are released right after.
      var lvHbitmap = lvBitmap.GetHbitmap();
      var lvImage = Image.FromHbitmap(lvHbitmap);
      DeleteObject(lvHbitmap);
      lvBitmap.Dispose();
      var lvGraphics = Graphics.FromImage(lvImage);
      var lvFont = new Font("宋体", 12);
      var lvFontSingle = new Font("宋体", 11);

      lvGraphics.Clear(this.GetColor(enmStyleColor.eiBlack));

      for (var liColumn = 0; liColumn < 80; liColumn++)
      {
        for (var liRow = 0; liRow < 24; liRow++)
        {
          // This is the same row-major index that clsObjectBoard uses when writing cells.
          var liIndex = liColumn + liRow * 80;
          var lvBrush = new SolidBrush(this.GetColor(lvObjectBoard.geaStyleColorBack[liIndex]));
          var lvBrushFont = new SolidBrush(this.GetColor(lvObjectBoard.geaStyleColorFore[liIndex]));

          switch (lvObjectBoard.geaStyleChar[liIndex])
          {
            case enmStyleChar.eiDouble:
              // A double-width cell fills 16 pixels, which also covers its eiCancel partner that
              // is skipped below, so the pair looks like one wide cell.
              lvGraphics.FillRectangle(lvBrush, liColumn * LABELWIDTH + 2, liRow * LABELHEIGHT, LABELHEIGHT, LABELHEIGHT);
              lvGraphics.DrawString(lvObjectBoard.gsaContent[liIndex], lvFont, lvBrushFont, new PointF(liColumn * LABELWIDTH, liRow * LABELHEIGHT));
              break;
            case enmStyleChar.eiSingle:
              lvGraphics.FillRectangle(lvBrush, liColumn * LABELWIDTH + 2, liRow * LABELHEIGHT, LABELWIDTH, LABELHEIGHT);
              var lsSymbol = lvObjectBoard.gsaContent[liIndex];
              // A single-width 'm' is drawn in the 11-point font; every other single-width glyph
              // uses the 12-point font.
              if (lsSymbol == "m")
              {
                lvGraphics.DrawString(lsSymbol, lvFontSingle, lvBrushFont, new PointF(liColumn * LABELWIDTH, liRow * LABELHEIGHT));
              } // if。
              else
              {
                lvGraphics.DrawString(lsSymbol, lvFont, lvBrushFont, new PointF(liColumn * LABELWIDTH, liRow * LABELHEIGHT));
              } // else。
              break;
            // eiNone cells, such as the blanks left by Clear, show only their background.
            case enmStyleChar.eiNone:
              lvGraphics.FillRectangle(lvBrush, liColumn * LABELWIDTH + 2, liRow * LABELHEIGHT, LABELWIDTH, LABELHEIGHT);
              break;
            case enmStyleChar.eiCancel:
              break;
          }
          lvBrush.Dispose();
          lvBrushFont.Dispose();
        } // for。
      } // for。
      lvGraphics.Dispose();
      lvFont.Dispose();
      lvFontSingle.Dispose();
      // The new image is assigned before the old one is disposed, so the PictureBox never holds a
      // disposed image.
      var lvImageOld = this.mvPictureBox.Image;
      this.mvPictureBox.Image = lvImage;
      if (lvImageOld != null)
      {
        lvImageOld.Dispose();
      } // if。
    }

    /// <summary>
    /// 释放 GetHbitmap 给出的 GDI 位图。
    /// </summary>
    /// <param name="ivObject"></param>
    /// <returns>bool</returns>
    [System.Runtime.InteropServices.DllImport("gdi32.dll")]
    private static extern bool DeleteObject(System.IntPtr ivObject);

    /// <summary>
    /// 获取颜色。
    /// </summary>
    /// <param name="ieStyleColor"></param>
    /// <returns>Color</returns>
    private System.Drawing.Color GetColor(enmStyleColor ieStyleColor)
    {
      // Values outside the enum keep this black default; the named colors use 255 components for
      // the bright shades and 128 for the deep shades and gray.
      Color lvColor = Color.Black;
      switch (ieStyleColor)
      {
        case enmStyleColor.eiBlack:
          lvColor = Color.Black;
          break;
        case enmStyleColor.eiWhite:
          lvColor = Color.White;
          break;
        case enmStyleColor.eiRed:
          lvColor = Color.FromArgb(255, 0, 0);
          break;
        case enmStyleColor.eiGreen:
          lvColor = Color.FromArgb(0, 255, 0);
          break;
        case enmStyleColor.eiBlue:
          lvColor = Color.FromArgb(0, 0, 255);
          break;
        case enmStyleColor.eiYellow:
          lvColor = Color.FromArgb(255, 255, 0);
          break;
        case enmStyleColor.eiPurple:
          lvColor = Color.FromArgb(255, 0, 255);
          break;
        case enmStyleColor.eiCyan:
          lvColor = Color.FromArgb(0, 255, 255);
          break;
        case enmStyleColor.eiDeepRed:
          lvColor = Color.FromArgb(128, 0, 0);
          break;
        case enmStyleColor.eiDeepGreen:
          lvColor = Color.FromArgb(0, 128, 0);
          break;
        case enmStyleColor.eiDeepBlue:
          lvColor = Color.FromArgb(0, 0, 128);
          break;
        case enmStyleColor.eiDeepYellow:
          lvColor = Color.FromArgb(128, 128, 0);
          break;
        case enmStyleColor.eiDeepCyan:
          lvColor = Color.FromArgb(0, 128, 128);
          break;
        case enmStyleColor.eiDeepPurple:
          lvColor = Color.FromArgb(128, 0, 128);
          break;
        case enmStyleColor.eiGray:
          lvColor = Color.FromArgb(128, 128, 128);
          break;
      }
      return lvColor;
    }
  }
}
