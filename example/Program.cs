// Example host: the host program's part and no more. It loads the plug-in, shows its form and prints
// the plug-in's data once a second.
using System;
using System.Windows.Forms;
using IT9000InterfaceDll;

static class Program
{
    [STAThread]
    static void Main(string[] args)
    {
        IT7300.IT7300 plugin = new IT7300.IT7300();
        Form form = plugin.Initialize(1, true, 0);
        if (form == null)
            return;
        plugin.UpdateUILanguage(args.Length > 0 ? args[0] : "English");
        Timer timer = new Timer();
        timer.Interval = 1000;
        timer.Tick += delegate
        {
            foreach (CDataField field in plugin.GetDataNameList())
            {
                object value = null;
                plugin.GetData(field.DataName, ref value);
                Console.Write(field.DataName + "=" + value + " ");
            }
            Console.WriteLine();
        };
        timer.Start();
        Application.Run(form);
        timer.Stop();
        plugin.DisposePlug();
    }
}
