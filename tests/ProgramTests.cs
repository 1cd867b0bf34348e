using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using CefSharp.WinForms;
using Xunit;

namespace MJS4x86.Tests
{
    public class ProgramTests
    {
        [Fact]
        public void MainWindowShowsOneBrowserFillingItAtTheConfiguredAddress()
        {
            using (var form = new Form2())
            {
                var browser = Assert.IsType<ChromiumWebBrowser>(Assert.Single(form.Controls.Cast<Control>()));
                Assert.Equal(DockStyle.Fill, browser.Dock);
                Assert.Equal("about:blank", browser.Address);
            }
        }

        [Fact]
        public void UnreachableServerShowsTheConnectionErrorBox()
        {
            // www.baidu.com does not resolve on these machines, so the ping fails.
            RunMainAndCloseBox("连接失败");
        }

        [Fact]
        public void SecondCopyShowsTheAlreadyRunningBox()
        {
            // Under Mono a named mutex is seen only in its own process, so another thread holds it.
            // In the test host Application.ProductName falls back to the calling assembly, so the
            // name is the program's product, as the running program sees it.
            string productName = typeof(Form2).Assembly.GetCustomAttribute<AssemblyProductAttribute>().Product;
            var held = new ManualResetEventSlim();
            var release = new ManualResetEventSlim();
            var holder = new Thread(() =>
            {
                using (var mutex = new Mutex(true, productName))
                {
                    held.Set();
                    release.Wait();
                    mutex.ReleaseMutex();
                }
            });
            holder.Start();
            held.Wait();
            try
            {
                RunMainAndCloseBox("提示信息");
            }
            finally
            {
                release.Set();
                holder.Join();
            }
        }

        // Runs Program.Main on its own STA thread, closes the box titled title and checks that
        // Main returned without opening the main window.
        private static void RunMainAndCloseBox(string title)
        {
            // Lets go of the mutex handles that earlier runs of Main left behind.
            GC.Collect();
            GC.WaitForPendingFinalizers();
            var main = new Thread(() => typeof(Form2).Assembly.EntryPoint.Invoke(null, new object[] { new string[0] }));
            main.SetApartmentState(ApartmentState.STA);
            main.Start();

            Form box = null;
            for (int i = 0; i < 600 && box == null; i++)
            {
                Thread.Sleep(100);
                Assert.DoesNotContain(Application.OpenForms.Cast<Form>().ToArray(), form => form is Form2);
                box = Application.OpenForms.Cast<Form>().FirstOrDefault(form => form.Text == title);
            }
            Assert.NotNull(box);
            box.Invoke((Action)box.Close);

            Assert.True(main.Join(TimeSpan.FromSeconds(10)), "Main did not return");
        }
    }
}
