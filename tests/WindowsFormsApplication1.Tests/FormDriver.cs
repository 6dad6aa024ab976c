using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using OfficeOpenXml;
using WindowsFormsApplication1;

namespace WindowsFormsApplication1.Tests
{
    /// <summary>
    /// Shows frmMain2 and works it as a user would: clicks go through the controls' Click events,
    /// the file dialog gets the queued file names typed in, and each message box is noted by its
    /// caption and closed. The desktop's opener is a script that notes what it was asked to open.
    /// </summary>
    sealed class FormDriver : IDisposable
    {
        public static readonly string Opened;

        static FormDriver()
        {
            string bin = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"))).FullName;
            Opened = Path.Combine(bin, "opened.log");
            File.WriteAllText(Path.Combine(bin, "xdg-open"), "#!/bin/sh\necho \"$1\" >> '" + Opened + "'\n");
            System.Diagnostics.Process.Start("chmod", "+x " + Path.Combine(bin, "xdg-open")).WaitForExit();
            Environment.SetEnvironmentVariable("PATH", bin + Path.PathSeparator + Environment.GetEnvironmentVariable("PATH"));
        }

        public readonly frmMain2 Form = new frmMain2();
        public readonly List<string> Messages = new List<string>();
        public readonly string Folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"))).FullName;
        private readonly Queue<string[]> choices = new Queue<string[]>();
        private readonly Timer timer = new Timer { Interval = 50 };
        private bool inFolder;

        public FormDriver()
        {
            File.Delete(Opened);
            timer.Tick += AnswerDialogs;
            timer.Start();
            Form.Show();
            Application.DoEvents();
        }

        private void AnswerDialogs(object sender, EventArgs e)
        {
            foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f != Form && f.Visible).ToList())
            {
                var controls = dialog.Controls.Cast<Control>().ToList();
                Button open = controls.OfType<Button>().FirstOrDefault(b => b.Text == "Open");
                if (open != null && choices.Count > 0)
                {
                    // The dialog opens in the last folder it was left in, or on a desktop that may not exist, where no
                    // typed name is taken; so the files' own folder is typed in first, as a user would go there.
                    inFolder = !inFolder;
                    controls.Where(c => c.GetType() == typeof(ComboBox)).Cast<ComboBox>().First(c => c.DropDownStyle != ComboBoxStyle.DropDownList)
                        .Text = inFolder ? Path.GetDirectoryName(choices.Peek()[0]) : string.Join(" ", choices.Dequeue().Select(f => "\"" + f + "\""));
                    open.PerformClick();
                }
                else if (open == null)
                {
                    Messages.Add(dialog.Text);
                    dialog.Close();
                }
            }
        }

        /// <summary>What the opener was asked to open, once it has been asked count times (it runs apart).</summary>
        public static string[] OpenedFiles(int count)
        {
            for (int wait = 0; wait < 100 && (!File.Exists(Opened) || File.ReadAllLines(Opened).Length < count); wait++)
                System.Threading.Thread.Sleep(50);
            return File.Exists(Opened) ? File.ReadAllLines(Opened) : new string[0];
        }

        /// <summary>The files that the next file dialog is answered with.</summary>
        public void WillChoose(params string[] files) => choices.Enqueue(files);

        public T Get<T>(string field) => (T)typeof(frmMain2).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);

        public void Click(string control) =>
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Get<Control>(control), new object[] { EventArgs.Empty });

        /// <summary>Types a new display name for the selected source and leaves the box.</summary>
        public void Rename(string name)
        {
            TextBox box = Get<TextBox>("txtbExcelName");
            box.Text = name;
            typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box, new object[] { new KeyPressEventArgs('x') });
            typeof(Control).GetMethod("OnLeave", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box, new object[] { EventArgs.Empty });
        }

        public string Workbook(string name, params (string cell, string text)[] cells)
        {
            string path = Path.Combine(Folder, name);
            using (var package = new ExcelPackage(new FileInfo(path)))
            {
                var sheet = package.Workbook.Worksheets.Add("Sheet1");
                sheet.Cells["A1"].Value = "header " + name;
                foreach (var (cell, text) in cells)
                    sheet.Cells[cell].Value = text;
                package.Save();
            }
            return path;
        }

        public static string Cell(string workbook, string cell)
        {
            using (var package = new ExcelPackage(new FileInfo(workbook)))
                return package.Workbook.Worksheets[1].Cells[cell].Text;
        }

        public void Dispose()
        {
            timer.Dispose();
            Form.Dispose();
        }
    }
}
