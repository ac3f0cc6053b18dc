namespace WeltaTra.Controls
{
  /// <summary>
  /// 符号样式。
  /// </summary>
  public enum enmStyleChar
  {
    /// <summary>
    /// eiNone is 0, the default for a new array, and Clear also resets cells to it.
    /// </summary>
    eiNone = 0     // 无符号
    , eiSingle = 1 // 单宽符号
    , eiDouble = 2 // 双宽符号
    , eiCancel = 3 // 取消后面符号显示
  }

  /// <summary>
  /// 颜色样式。
  /// </summary>
  public enum enmStyleColor
  {
    /// <summary>
    /// eiBlack is 0, so a new colour array starts all black.
    /// </summary>
    eiBlack = 0 // 黑色
    , eiWhite = 1 // 白色
    , eiRed = 2 // 红色
    , eiGreen = 3 // 绿色
    , eiBlue = 4 // 蓝色
    , eiYellow = 5 // 黄色
    , eiPurple = 6 // 紫色
    , eiCyan = 7 // 青色
    , eiDeepRed = 8 // 深红色
    , eiDeepGreen = 9 // 深绿色
    , eiDeepBlue = 10 // 深蓝色
    , eiDeepYellow = 11 // 深黄色
    , eiDeepCyan = 12 // 深青色
    , eiDeepPurple = 13 // 深紫色
    , eiGray = 14 // 灰色
  }
}
