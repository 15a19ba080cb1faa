using System;
using System.Windows.Forms;

namespace torrelio
{
    /// <summary>
    /// 起動: 請求ポータル (BASV0700) を開く。
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new BASV0700());
        }
    }
}
