using System.Windows.Forms;

namespace WeltaTra
{
    /// <summary>
    /// 窗体基类：frmBaseDialog 与 frmPicture 的共同基类。
    /// </summary>
    public class frmBase : Form
    {
    }
}
