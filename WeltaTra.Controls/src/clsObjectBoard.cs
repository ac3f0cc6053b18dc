/*
 * Keeps an 80-column by 24-row text screen as one shared instance, storing each cell's text, width
 * style, foreground color and background color in four parallel arrays indexed as column + row *
 * 80. Callers get the instance through GetInstanceEmpty or GetInstance and choose the current
 * colors with a SetColor method. They then write text with the Add methods, which advance a row
 * and column cursor. The current colors are stamped onto each cell as it is written, so a color
 * must be set before the text that should use it.
 */
namespace WeltaTra.Controls
{
  using System.Text;

  public class clsObjectBoard
  {
    // 颜色设置。
    private enmStyleColor meStyleColorBack = enmStyleColor.eiBlack;
    /// <summary>
    /// These pen colors are applied by the Add methods; Clear leaves them unchanged, and only
    /// GetInstanceEmpty and the SetColor methods set them.
    /// </summary>
    private enmStyleColor meStyleColorFore = enmStyleColor.eiWhite;
    /// <summary>
    /// All four arrays hold 1920 cells and stay in step, so row 2, column 5 is index 5 + 2 * 80 =
    /// 165 in each of them.
    /// </summary>
    public string[] gsaContent = new string[80 * 24]; // 内容。
    public enmStyleColor[] geaStyleColorBack = new enmStyleColor[80 * 24]; // 背景颜色格式。
    public enmStyleColor[] geaStyleColorFore = new enmStyleColor[80 * 24]; // 前景颜色格式。
    public enmStyleChar[] geaStyleChar = new enmStyleChar[80 * 24]; // 单双。
    // 当前位置 0 ~ 79, 0 ~ 23
    // 80 * 24
    private int miCursorRow = 0;
    /// <summary>
    /// Position of the next character; the Add methods clamp the row at 23 instead of scrolling.
    /// </summary>
    private int miCursorColumn = 0;
    /// <summary>
    /// 构造函数，创建模拟空间并清空。
    /// </summary>
    private clsObjectBoard()
    {
      // 清空。
      this.Clear();
    }

    /// <summary>
    /// Every caller of GetInstance or GetInstanceEmpty sees and changes these same arrays and the
    /// same cursor.
    /// </summary>
    private static clsObjectBoard muInstance = null;
    /// <summary>
    /// 获取实例（清空数据）。
    /// </summary>
    /// <returns>clsObjectBoard</returns>
    public static clsObjectBoard GetInstanceEmpty()
    {
      if (muInstance == null)
      {
        muInstance = new clsObjectBoard();
      }
      // Clear resets the cells and the cursor but not the pen colors, so the colors are reset here
      // too.
      muInstance.Clear();
      muInstance.meStyleColorBack = enmStyleColor.eiBlack;
      muInstance.meStyleColorFore = enmStyleColor.eiWhite;
      return muInstance;
    }

    /// <summary>
    /// 获取实例。
    /// </summary>
    /// <returns>clsObjectBoard</returns>
    public static clsObjectBoard GetInstance()
    {
      if (muInstance == null)
      {
        muInstance = new clsObjectBoard();
      }
      return muInstance;
    }

    /// <summary>
    /// 清空数据并重置指针。
    /// </summary>
    public void Clear()
    {
      // Each cell becomes a space with style eiNone, white on black.
      for (var liIndex = 0; liIndex < 80 * 24; liIndex++)
      {
        this.gsaContent[liIndex] = " ";
        this.geaStyleChar[liIndex] = enmStyleChar.eiNone;
        this.geaStyleColorBack[liIndex] = enmStyleColor.eiBlack;
        this.geaStyleColorFore[liIndex] = enmStyleColor.eiWhite;
      } // for。
      this.miCursorColumn = 0;
      this.miCursorRow = 0;
    }

    /// <summary>
    /// 换行。
    /// </summary>
    public void AddReturn()
    {
      this.miCursorColumn = 0;
      // On the last row the cursor stays on row 23, so the next text overwrites that row from
      // column 0.
      if (this.miCursorRow < 23)
      {
        this.miCursorRow++;
      } // if。
    }

    /// <summary>
    /// 换行。
    /// </summary>
    public void AddReturn(int iiCount)
    {
      this.miCursorColumn = 0;
      // The row is clamped at the bottom: row 20 with a count of 5 gives 25, which is not below
      // 24, so the cursor lands on row 23.
      if (this.miCursorRow + iiCount < 24)
      {
        this.miCursorRow = this.miCursorRow + iiCount;
      } // if。
      else
      {
        this.miCursorRow = 23;
      } // else。
    }

    /// <summary>
    /// 换行到。
    /// </summary>
    public void AddReturnTo(int iiRow)
    {
      this.miCursorColumn = 0;
      if (iiRow < 24)
      {
        this.miCursorRow = iiRow;
      } // if。
      else
      {
        this.miCursorRow = 23;
      } // else。
    }

    /// <summary>
    /// 添加字符串。
    /// </summary>
    /// <param name="isText"></param>
    public void AddString(string isText)
    {
      // Writes from the cursor and wraps at column 80; on row 23 the wrap goes back to column 0 of
      // the same row and keeps overwriting it.
      var laCharacter = isText.ToCharArray();
      for (var liIndex = 0; liIndex < laCharacter.Length; liIndex++)
      {
        if (this.miCursorColumn >= 80 || this.miCursorRow >= 24)
        {
          return;
        } // if。
        var liTextIndex = this.miCursorColumn + this.miCursorRow * 80;
        // A character is double width when Encoding.Default encodes it in two bytes. It then takes
        // two cells: the first holds it as eiDouble, and the second is marked eiCancel so that
        // nothing is drawn there.
        var lcCharacter = laCharacter[liIndex];
        // 判断单字符宽度。
        if (System.Text.Encoding.Default.GetByteCount(laCharacter, liIndex, 1) == 2)
        { // 双字符宽度。
          // 判断最后换行。
          if (this.miCursorColumn == 79)
          {
            // A double-width character cannot start in column 79, so that cell becomes eiNone and
            // the character is not stored. For example, at row 2, column 78, the text 'A' plus a
            // two-byte character puts 'A' in cell 238, blanks cell 239 and moves the cursor to row
            // 3, column 0.
            this.geaStyleChar[liTextIndex] = enmStyleChar.eiNone;
            this.miCursorColumn++;
          }
          else
          {
            this.gsaContent[liTextIndex] = lcCharacter.ToString();
            this.geaStyleChar[liTextIndex] = enmStyleChar.eiDouble;
            this.geaStyleChar[liTextIndex + 1] = enmStyleChar.eiCancel;
            this.miCursorColumn = this.miCursorColumn + 2;
          }
        }
        else
        { // 单字符宽度。
          this.gsaContent[liTextIndex] = lcCharacter.ToString();
          this.geaStyleChar[liTextIndex] = enmStyleChar.eiSingle;
          this.miCursorColumn++;
        }
        // Only the first cell of a double-width pair receives the colors.
        this.geaStyleColorBack[liTextIndex] = this.meStyleColorBack;
        this.geaStyleColorFore[liTextIndex] = this.meStyleColorFore;
        // Reaching column 80 by one or two cells means the row is full, so the cursor wraps before
        // the next character.
        if (this.miCursorColumn == 80)
        {
          this.miCursorColumn = 0;
          if (this.miCursorRow < 23)
          {
            this.miCursorRow++;
          } // if。
        } // if。
      } // for。
    }

    /// <summary>
    /// 添加字符串。
    /// </summary>
    /// <param name="isText"></param>
    public void AddStringLine(string isText)
    {
      // Writes only into the current row, and text past column 80 is discarded. Afterwards the
      // cursor moves to column 0 of the next row, or stays on row 23.
      var laCharacter = isText.ToCharArray();
      for (var liIndex = 0; liIndex < laCharacter.Length; liIndex++)
      {
        if (this.miCursorColumn >= 80 || this.miCursorRow >= 24)
        {
          break;
        } // if。
        var liTextIndex = this.miCursorColumn + this.miCursorRow * 80;
        var lcCharacter = laCharacter[liIndex];
        // 判断单字符宽度。
        if (System.Text.Encoding.Default.GetByteCount(laCharacter, liIndex, 1) == 2)
        { // 双字符宽度。
          // 判断最后换行。
          if (this.miCursorColumn == 79)
          {
            this.geaStyleChar[liTextIndex] = enmStyleChar.eiNone;
            this.miCursorColumn++;
          }
          else
          {
            this.gsaContent[liTextIndex] = lcCharacter.ToString();
            this.geaStyleChar[liTextIndex] = enmStyleChar.eiDouble;
            this.geaStyleChar[liTextIndex + 1] = enmStyleChar.eiCancel;
            this.miCursorColumn = this.miCursorColumn + 2;
          }
        }
        else
        { // 单字符宽度。
          this.gsaContent[liTextIndex] = lcCharacter.ToString();
          this.geaStyleChar[liTextIndex] = enmStyleChar.eiSingle;
          this.miCursorColumn++;
        }
        this.geaStyleColorBack[liTextIndex] = this.meStyleColorBack;
        this.geaStyleColorFore[liTextIndex] = this.meStyleColorFore;
        if (this.miCursorColumn == 80)
        {
          break;
        } // if。
      } // for。
      // This runs after a full row and also when the text ends, so an empty string still moves the
      // cursor down a line.
      this.miCursorColumn = 0;
      if (this.miCursorRow < 23)
      {
        this.miCursorRow++;
      } // if。
    }

    /// <summary>
    /// 添加字符串。
    /// </summary>
    /// <param name="isText"></param>
    public void AddStringFullLine(string isText)
    {
      // Works like AddStringLine, but also overwrites the rest of the row so older content to the
      // right is erased.
      var laCharacter = isText.ToCharArray();
      for (var liIndex = 0; liIndex < laCharacter.Length; liIndex++)
      {
        if (this.miCursorColumn >= 80 || this.miCursorRow >= 24)
        {
          break;
        } // if。
        var liTextIndex = this.miCursorColumn + this.miCursorRow * 80;
        var lcCharacter = laCharacter[liIndex];
        // 判断单字符宽度。
        if (System.Text.Encoding.Default.GetByteCount(laCharacter, liIndex, 1) == 2)
        { // 双字符宽度。
          // 判断最后换行。
          if (this.miCursorColumn == 79)
          {
            this.geaStyleChar[liTextIndex] = enmStyleChar.eiNone;
            this.miCursorColumn++;
          }
          else
          {
            this.gsaContent[liTextIndex] = lcCharacter.ToString();
            this.geaStyleChar[liTextIndex] = enmStyleChar.eiDouble;
            this.geaStyleChar[liTextIndex + 1] = enmStyleChar.eiCancel;
            this.miCursorColumn = this.miCursorColumn + 2;
          }
        }
        else
        { // 单字符宽度。
          this.gsaContent[liTextIndex] = lcCharacter.ToString();
          this.geaStyleChar[liTextIndex] = enmStyleChar.eiSingle;
          this.miCursorColumn++;
        }
        this.geaStyleColorBack[liTextIndex] = this.meStyleColorBack;
        this.geaStyleColorFore[liTextIndex] = this.meStyleColorFore;
        if (this.miCursorColumn == 80)
        {
          break;
        } // if。
      } // for。
      // Runs from the column where writing stopped up to 79; for example, 10 single-width
      // characters written from column 0 leave cells 10 to 79 to pad, and after a full row the
      // loop does nothing.
      for (var liIndex = this.miCursorColumn; liIndex < 80; liIndex++)
      {
        var liTextIndex = liIndex + this.miCursorRow * 80;
        this.gsaContent[liTextIndex] = " ";
        // Padding cells are single-width spaces in the current colors, so their background shows
        // the current back color.
        this.geaStyleChar[liTextIndex] = enmStyleChar.eiSingle;
        this.geaStyleColorBack[liTextIndex] = this.meStyleColorBack;
        this.geaStyleColorFore[liTextIndex] = this.meStyleColorFore;
      } // for。
      this.miCursorColumn = 0;
      if (this.miCursorRow < 23)
      {
        this.miCursorRow++;
      } // if。
    }

    /// <summary>
    /// 设定颜色（背景）。
    /// </summary>
    /// <param name="ieStyleColor">enmStyleColor</param>
    public void SetColorBack(enmStyleColor ieStyleColor)
    {
      // Setting the back color also resets the fore color to white.
      this.meStyleColorBack = ieStyleColor;
      this.meStyleColorFore = enmStyleColor.eiWhite;
    }

    /// <summary>
    /// 设定颜色（前景）。
    /// </summary>
    /// <param name="ieStyleColor">enmStyleColor</param>
    public void SetColorFore(enmStyleColor ieStyleColor)
    {
      // Setting the fore color also resets the back color to black; to set both colors together,
      // use the two-argument SetColor.
      this.meStyleColorFore = ieStyleColor;
      this.meStyleColorBack = enmStyleColor.eiBlack;
    }

    /// <summary>
    /// 设定颜色（前景色与背景色）。
    /// </summary>
    /// <param name="ieStyleColorFore"></param>
    /// <param name="ieStyleColorBack"></param>
    public void SetColor(enmStyleColor ieStyleColorFore, enmStyleColor ieStyleColorBack)
    {
      this.meStyleColorBack = ieStyleColorBack;
      this.meStyleColorFore = ieStyleColorFore;
    }

    /// <summary>
    /// 设定颜色。
    /// </summary>
    public void SetColor()
    {
      // Restores white on black, the same pair GetInstanceEmpty sets.
      this.meStyleColorFore = enmStyleColor.eiWhite;
      this.meStyleColorBack = enmStyleColor.eiBlack;
    }
  } // class。
} // namespace。
