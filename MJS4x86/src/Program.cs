/*
 * Starts the app as a single instance and opens Form2 only if a ping to a fixed web host succeeds;
 * otherwise it shows an error and exits.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using System.Net.NetworkInformation;

namespace MJS4x86
{
    class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            bool singleton;
            // singleton is true only when this process created the mutex named after the product,
            // so a second launch gets false.
            Mutex mutex = new Mutex(true, Application.ProductName, out singleton);
            if (singleton)
            {
                Ping pingSender = new Ping();

                PingReply reply = null;
                try
                {
                    try
                    {
                        // Any exception, such as an unresolvable host, is swallowed and leaves
                        // reply null, which counts as failure below, as does a 3000 ms timeout.
                        reply = pingSender.Send("www.baidu.com", 3000);
                    }
                    catch (Exception)
                    {
                    }
                }
                finally
                {
                    if (reply == null || reply.Status != IPStatus.Success)
                    {
                        MessageBox.Show("无法连接到服务器，请检查网络！。", "连接失败", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        // Run blocks until Form2 closes, so the mutex stays held for the whole
                        // session.
                        Application.Run(new Form2());
                    }
                }
            }
            else
            {
                MessageBox.Show("该程序已经启动", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            // Keeps the mutex from being collected, and so its name held, until this copy ends.
            GC.KeepAlive(mutex);
        }
    }
}
