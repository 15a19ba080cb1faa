// スタンドイン: 帳票変換プログラム BASB0020.exe。本物は入手できない。
// 使い方: BASB0020.exe PDF "src.xlsx" "dst.pdf"
// 変換は LibreOffice (soffice --headless --convert-to pdf) に任せ、PDF ができなければ 0 以外で終わる。
using System;
using System.Diagnostics;
using System.IO;

namespace BASB0020
{
    static class Program
    {
        static int Main(string[] args)
        {
            if (args.Length != 3 || args[0] != "PDF")
            {
                Console.Error.WriteLine("usage: BASB0020.exe PDF \"src.xlsx\" \"dst.pdf\"");
                return 2;
            }
            // 利用者が開いている LibreOffice と混ざらないよう、専用のプロファイルと出力フォルダを使う
            string work = Path.Combine(Path.GetTempPath(), "BASB0020_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(work);
            try
            {
                ProcessStartInfo info = new ProcessStartInfo("soffice",
                        "-env:UserInstallation=file://" + Path.Combine(work, "profile")
                        + " --headless --convert-to pdf --outdir \"" + work + "\" \"" + args[1] + "\"");
                info.UseShellExecute = false;
                using (Process process = Process.Start(info))
                {
                    process.WaitForExit();
                }
                string pdf = Path.Combine(work, Path.GetFileNameWithoutExtension(args[1]) + ".pdf");
                if (!File.Exists(pdf))
                {
                    return 1;
                }
                File.Delete(args[2]);
                File.Move(pdf, args[2]);
                return 0;
            }
            finally
            {
                Directory.Delete(work, true);
            }
        }
    }
}
