using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;

using GalvoMex.LocalizationClass;
using Xunit;

// The tests share the registry and one X display.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GalvoMex.Tests
{
    /// <summary>
    /// Base of the tests of the settings window: each starts and ends with no entries stored, and
    /// reaches the forms' private parts by reflection.
    /// </summary>
    public abstract class WindowTest : IDisposable
    {
        protected static readonly string[] DefaultNames = { "Recorded Programs", "Online Video", "Digital TV", "Analog TV", "Internet", "Home Network" };
        private readonly List<Form> m_forms = new List<Form>();

        protected WindowTest()
        {
            ClearStore();
        }

        public void Dispose()
        {
            foreach (Form form in m_forms)
            {
                form.Dispose();
            }
            ClearStore();
        }

        protected static void ClearStore()
        {
            Registry.CurrentUser.DeleteSubKeyTree(StringProvider.GetInstance().AppRegPath, false);
        }

        /// <summary>
        /// The settings window as Program creates it, shown so that its Load runs.
        /// </summary>
        protected MainForm OpenMainForm()
        {
            MainForm form = new MainForm();
            m_forms.Add(form);
            form.Show();
            Application.DoEvents();
            return form;
        }

        protected static T Get<T>(object obj, string name)
        {
            return (T)obj.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(obj);
        }

        protected static void Call(object obj, string name, params object[] args)
        {
            obj.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(obj, args);
        }

        protected static StructAppInfo App(string name, int showOrder, string path = "", int iconFlag = 0)
        {
            StructAppInfo app = new StructAppInfo();
            app.strAppId = name;
            app.strAppName = name;
            app.strAppDefineName = name;
            app.strAppPath = path;
            app.strOptionStart = "";
            app.iIconFlag = iconFlag;
            app.iIconNo = 1;
            app.iAppFrom = 2;
            app.iAppShowOrder = showOrder;
            return app;
        }

        protected static void Store(params StructAppInfo[] apps)
        {
            Assert.True(new Cregeditry().SaveApp(new List<StructAppInfo>(apps)));
        }

        protected static List<StructAppInfo> Stored()
        {
            List<StructAppInfo> apps = new List<StructAppInfo>();
            new Cregeditry().GetAppsInfoList(ref apps);
            return apps;
        }

        protected static List<StructAppInfo> Entries(MainForm form)
        {
            return Get<List<StructAppInfo>>(form, "m_vRegistryInfoList");
        }

        protected static ListViewEx List(MainForm form)
        {
            return Get<ListViewEx>(form, "ListView_Main");
        }

        /// <summary>
        /// The names the rows show, top to bottom.
        /// </summary>
        protected static List<string> RowNames(MainForm form)
        {
            List<string> names = new List<string>();
            foreach (ListViewItem item in List(form).Items)
            {
                names.Add(item.SubItems[1].Text);
            }
            return names;
        }

        protected static List<string> EntryNames(List<StructAppInfo> apps)
        {
            return apps.ConvertAll(app => app.strAppDefineName);
        }

        /// <summary>
        /// The control embedded in column col of the row now at index row.
        /// </summary>
        protected static Control Cell(MainForm form, int row, int col)
        {
            foreach (EmbeddedControl embedded in List(form)._embeddedControls)
            {
                if (embedded.Item.Index == row && embedded.Column == col)
                {
                    return embedded.Control;
                }
            }
            return null;
        }

        protected static void Click(object form, string button)
        {
            Get<Button>(form, button).PerformClick();
        }

        /// <summary>
        /// Runs answer on the next modal dialog of type T that opens on this thread, from a timer
        /// that ticks in the dialog's modal loop.
        /// </summary>
        protected static void WhenShown<T>(Action<T> answer) where T : Form
        {
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                foreach (Form form in Application.OpenForms)
                {
                    if (form is T && form.Visible && form.Modal)
                    {
                        timer.Dispose();
                        answer((T)form);
                        return;
                    }
                }
            };
            timer.Start();
        }

        /// <summary>
        /// Presses the button that gives result on the next message box; the list it returns
        /// holds the box's title once it was answered.
        /// </summary>
        protected static List<string> AnswerMessageBox(DialogResult result)
        {
            List<string> titles = new List<string>();
            WhenShown<Form>(box =>
            {
                titles.Add(box.Text);
                foreach (Control control in box.Controls)
                {
                    if (control is Button && control.Text == result.ToString())
                    {
                        ((Button)control).PerformClick();
                        break;
                    }
                }
            });
            return titles;
        }
    }
}
