using System;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace IT7300.Tests
{
    /// <summary>
    /// Starts the plug-in as the host does, on a device address of its own, and works its form: the
    /// form's controls and members are reached by name, clicks go through the wired events, and a
    /// message box is read and closed.
    /// </summary>
    public class FormDriver : IDisposable
    {
        private static int NextAddress = 100;
        protected readonly int Address = Interlocked.Increment(ref NextAddress);
        protected readonly IT7300 Plugin = new IT7300();
        protected readonly IT7300Form Form;

        public FormDriver()
        {
            Form = (IT7300Form)Plugin.Initialize(Address, true, 0);
            Form.Show();
        }

        public void Dispose()
        {
            Plugin.DisposePlug();
        }

        protected T Get<T>(string sName)
        {
            return (T)typeof(IT7300Form).GetField(sName, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static).GetValue(Form);
        }

        protected object Call(string sName, params object[] args)
        {
            return typeof(IT7300Form).GetMethod(sName, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).Invoke(Form, args);
        }

        /// <summary>Raises the control's or menu item's Click event, as a user's click does.</summary>
        protected void Click(string sName)
        {
            object item = Get<object>(sName);
            item.GetType().GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(EventArgs) }, null)
                .Invoke(item, new object[] { EventArgs.Empty });
        }

        protected static void Pump(Func<bool> done, int iTimeoutMs = 5000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(iTimeoutMs);
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            Assert.True(done(), "timed out");
        }

        /// <summary>Runs the action; each modal form it opens is handed to handle, which closes it.</summary>
        protected static void Modal(Action action, Func<Form, bool> handle)
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                foreach (Form form in Application.OpenForms)
                {
                    if (form.Visible && !(form is IT7300Form) && handle(form))
                        return;
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Dispose();
            }
        }

        /// <summary>Runs the action, closing the message boxes it shows; returns their texts.</summary>
        protected static string Messages(Action action)
        {
            string sText = "";
            Modal(action, delegate (Form form)
            {
                FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                if (text == null)
                    return false;
                sText += text.GetValue(form) + "\n";
                form.Close();
                return true;
            });
            return sText;
        }

        protected string Text(string sKey)
        {
            return Get<System.Collections.Generic.Dictionary<string, string>>("FlanguageList")[sKey];
        }

        /// <summary>Asks the device stand-in directly.</summary>
        protected string Device(string sQuery)
        {
            byte[] reply = new byte[255];
            Assert.Equal(1, IteVirtualLayerClass.IteDC_ReadCmd(Address, sQuery, reply));
            return System.Text.Encoding.ASCII.GetString(reply).Trim('\0');
        }

        protected void Write(string sCommand)
        {
            Assert.Equal(1, IteVirtualLayerClass.IteDC_WriteCmd(Address, sCommand));
        }
    }
}
