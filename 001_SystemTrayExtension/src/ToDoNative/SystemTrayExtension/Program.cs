using System;
using System.Threading;
using System.Windows.Forms;

namespace Microsoft.Todos.SystemTrayExtension
{
    internal static class SystemTrayExtensionStarter
    {
        [STAThread]
        static void Main()
        {
            try
            {
                Mutex m;
                if (!Mutex.TryOpenExisting("ToDoSystrayExtensionMutex", out m))
                {
                    m = new Mutex(false, "ToDoSystrayExtensionMutex");
                    // Initialize Windows Forms specific application config
                    Application.EnableVisualStyles();
                    Application.SetCompatibleTextRenderingDefault(false);

                    // Just create a custom application context and let it do its job
                    Application.Run(new SystemTrayApplicationContext());

                    m.Close();
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
