using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace WedgeSet.Tests
{
    [CollectionDefinition("Panels", DisableParallelization = true)]
    public class PanelCollection
    {
    }

    /// <summary>
    /// Hosts a panel in a shown Form, as a host program does, and reaches its controls by name.
    /// </summary>
    public static class PanelHost
    {
        static Exception s_LastError;

        static PanelHost()
        {
            // Under Mono, xunit's test domain has a base directory without the trailing separator
            // that a program's own domain has; the panels append "Data\..." to it.
            var setup = (AppDomainSetup)typeof(AppDomain).GetProperty("SetupInformationNoCopy", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(AppDomain.CurrentDomain);
            if (setup != null && !setup.ApplicationBase.EndsWith("/"))
            {
                setup.ApplicationBase += "/";
            }
            Application.ThreadException += (sender, e) => s_LastError = e.Exception;
        }

        public static Form Show(Control myPanel)
        {
            s_LastError = null;
            var form = new Form();
            form.Controls.Add(myPanel);
            form.Show();
            Application.DoEvents();
            Assert.Null(s_LastError);
            return form;
        }

        public static T Find<T>(Control myPanel, string myName) where T : Control
        {
            return (T)myPanel.Controls.Find(myName, true).Single();
        }

        public static string[] Items(ComboBox myCombo)
        {
            return myCombo.Items.Cast<string>().ToArray();
        }

        /// <summary>
        /// Clicks the button; the file dialog it opens is answered with the given path. Returns
        /// the number of message boxes shown after it, each closed.
        /// </summary>
        public static int ClickThroughFileDialog(Control myPanel, string myButton, string myPath)
        {
            var owner = myPanel.FindForm();
            Form fileDialog = null;
            int messages = 0;
            var timer = new Timer { Interval = 200 };
            timer.Tick += (sender, e) =>
            {
                var dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f != owner && f != fileDialog && f.Visible);
                if (dialog == null)
                {
                    return;
                }
                if (fileDialog != null)
                {
                    messages++;
                    dialog.Close();
                    return;
                }
                fileDialog = dialog;
                dialog.Controls.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = myPath;
                dialog.Controls.OfType<Button>().First(b => b.Text == "Save" || b.Text == "Open").PerformClick();
            };
            timer.Start();
            s_LastError = null;
            try
            {
                Find<Button>(myPanel, myButton).PerformClick();
            }
            finally
            {
                timer.Dispose();
            }
            Application.DoEvents();
            Assert.Null(s_LastError);
            return messages;
        }

        /// <summary>
        /// Imports a temporary file holding the given text through the panel's import button.
        /// </summary>
        public static int ImportFile(Control myPanel, string myButton, string myExtension, string myText)
        {
            string path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), System.IO.Path.GetRandomFileName() + myExtension);
            System.IO.File.WriteAllText(path, myText);
            try
            {
                return ClickThroughFileDialog(myPanel, myButton, path);
            }
            finally
            {
                System.IO.File.Delete(path);
            }
        }

        /// <summary>
        /// Exports the presets to a temporary file, empties the combo box and imports the file
        /// again. Returns the exported text.
        /// </summary>
        public static string ExportAndImportAgain(Control myPanel, ComboBox myCombo)
        {
            string path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), System.IO.Path.GetRandomFileName() + ".pro");
            ClickThroughFileDialog(myPanel, "btnExport", path);
            try
            {
                string text = System.IO.File.ReadAllText(path);
                myCombo.Items.Clear();
                ClickThroughFileDialog(myPanel, "btnImport", path);
                return text;
            }
            finally
            {
                System.IO.File.Delete(path);
            }
        }
    }
}
