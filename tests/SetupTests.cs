/*
 * Tests drive the setup form through its UI. Each test writes a known Web.config beside the test
 * assembly, opens the form, reaches its private controls by reflection, and checks what the form
 * shows and what it writes back. Click runs a timer that closes the message boxes a button raises,
 * because PerformClick would otherwise block on them. Tests run one at a time because they all
 * share that one file.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Lantebex.Manager;
using Setup;
using Xunit;

// All tests share the Web.config beside the test assembly.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Setup.Tests
{
    public class SetupTests
    {
        private static readonly string ConfigPath = AppDomain.CurrentDomain.BaseDirectory + "Web.config";

        /// <summary>
        /// DB lists companies separated by ";". Per the picking test, an entry's first field is the
        /// code shown in the list, the second the database name and the third the company name.
        /// Other keys are that code, an underscore and a setting. SQLLOG and LicenseServer are left
        /// out, so they are expected to come back unchecked and empty.
        /// </summary>
        private const string Saved = @"<?xml version=""1.0"" encoding=""utf-8""?>
<configuration>
  <appSettings>
    <add key=""DB"" value=""DEMO-Prod-Acme-1-HANA;TEST-Tst-Beta-0-SQL"" />
    <add key=""License"" value=""x"" />
    <add key=""LOG"" value=""Y"" />
    <add key=""DEMO_Server"" value=""hana01:30015"" />
    <add key=""DEMO_DbServerType"" value=""dst_HANADB"" />
    <add key=""DEMO_UserName"" value=""demo-user"" />
    <add key=""DEMO_TimeoutMins"" value=""30"" />
    <add key=""TEST_Server"" value=""sql01"" />
  </appSettings>
</configuration>";

        private static LANTEBEX_Setup Open()
        {
            // Rewriting the file before building the form undoes whatever the previous test wrote,
            // so every test starts from the same settings.
            File.WriteAllText(ConfigPath, Saved);
            var form = new LANTEBEX_Setup();
            form.Show();
            return form;
        }

        private static T Control<T>(LANTEBEX_Setup form, string name)
        {
            // Fetches a private instance field by its exact name. A wrong name makes GetField
            // return null, and the call then throws NullReferenceException.
            return (T)typeof(LANTEBEX_Setup).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        // Clicks the button and closes every message box it shows; returns the first box's text, or null.
        private static string Click(LANTEBEX_Setup form, string button)
        {
            string shown = null;
            // This is the Windows Forms timer, because no other Timer namespace is imported. Its
            // Tick runs on the UI thread inside the message box's own loop, so it can close the
            // box that PerformClick is waiting on.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form open in Application.OpenForms)
                {
                    // A message box is recognised by having a private msgbox_text field.
                    var text = open.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    if (text != null)
                    {
                        // Only the first box's text is kept. Each tick closes one box and returns,
                        // so a second box is closed 100 ms later.
                        shown = shown ?? (string)text.GetValue(open);
                        open.Close();
                        return;
                    }
                }
            };
            timer.Start();
            Control<Button>(form, button).PerformClick();
            // Stopping after the click returns keeps the timer from closing forms during the rest
            // of the test.
            timer.Stop();
            return shown;
        }

        [Fact]
        public void StartShowsSavedSettingsAndHardwareCode()
        {
            var form = Open();
            Assert.Equal(new object[] { "DEMO", "TEST" }, Control<ComboBox>(form, "CompanyDB").Items.Cast<object>());
            Assert.Equal("x", Control<TextBox>(form, "License").Text);
            Assert.True(Control<CheckBox>(form, "LOG").Checked);
            Assert.False(Control<CheckBox>(form, "SQLLOG").Checked);
            string softID = Control<TextBox>(form, "SoftID").Text;
            // Four groups of four hex digits plus three hyphens give 19 characters.
            Assert.Equal(19, softID.Length);
            Assert.Equal(Security.GetSoftID(), softID);
            form.Close();
        }

        [Fact]
        public void PickingACompanyFillsItsSettings()
        {
            var form = Open();
            // A later entry whose code ends in the picked one must not win.
            form.SettingApp_write("DB", "DEMO-Prod-Acme-1-HANA;XDEMO-Old-Zeta-0-SQL");
            Control<ComboBox>(form, "CompanyDB").SelectedIndex = 0;
            Assert.Equal("Acme", Control<TextBox>(form, "Company").Text);
            Assert.Equal("Prod", Control<TextBox>(form, "DBName").Text);
            Assert.Equal("hana01:30015", Control<TextBox>(form, "Server").Text);
            Assert.Equal("dst_HANADB", Control<ComboBox>(form, "DbServerType").Text);
            Assert.Equal("demo-user", Control<TextBox>(form, "UserName").Text);
            Assert.Equal("30", Control<TextBox>(form, "TimeoutMins").Text);
            Assert.Equal("", Control<TextBox>(form, "LicenseServer").Text);
            form.Close();
        }

        [Fact]
        public void DeleteRemovesThePickedCompanyOnly()
        {
            var form = Open();
            // An earlier entry whose code ends in the picked one, with the same fields, stays.
            form.SettingApp_write("DB", "XDEMO-Prod-Acme-1-HANA;DEMO-Prod-Acme-1-HANA;TEST-Tst-Beta-0-SQL");
            Control<ComboBox>(form, "CompanyDB").SelectedIndex = 0;
            Assert.Equal("删除成功！", Click(form, "button2"));
            Assert.Equal("XDEMO-Prod-Acme-1-HANA;TEST-Tst-Beta-0-SQL", form.SettingApp_read("DB"));
            Assert.Equal("", form.SettingApp_read("DEMO_Server"));
            Assert.Equal("", form.SettingApp_read("DEMO_UserName"));
            // Every DEMO_ key must be gone from the file, not just emptied. The XDEMO entry
            // contains no "DEMO_".
            Assert.DoesNotContain("DEMO_", File.ReadAllText(ConfigPath));
            Assert.Equal("sql01", form.SettingApp_read("TEST_Server"));
            form.Close();
        }

        [Fact]
        public void DeleteWithoutCompanyIsRefused()
        {
            var form = Open();
            string before = File.ReadAllText(ConfigPath);
            Assert.Equal("请先输入账套名", Click(form, "button2"));
            // A refused delete must leave the file byte for byte unchanged.
            Assert.Equal(before, File.ReadAllText(ConfigPath));
            form.Close();
        }

        [Fact]
        public void LogSwitchWritesYAndN()
        {
            var form = Open();
            var sqlLog = Control<CheckBox>(form, "SQLLOG");
            sqlLog.Checked = true;
            // Ticking the box writes the setting at once, with no Save.
            Assert.Equal("Y", form.SettingApp_read("SQLLOG"));
            sqlLog.Checked = false;
            Assert.Equal("N", form.SettingApp_read("SQLLOG"));
            form.Close();
        }

        [Fact]
        public void CancelClosesTheDialog()
        {
            var form = Open();
            Click(form, "button1");
            // Cancel is expected to close the form, and closing a form opened with Show disposes
            // it, so no Close follows.
            Assert.Equal(DialogResult.Cancel, form.DialogResult);
            Assert.True(form.IsDisposed);
        }

        [Theory]
        [InlineData("", "Please enter the license")]
        [InlineData("abc", "License error")]
        public void SaveIsRefusedAtTheLicence(string license, string message)
        {
            var form = Open();
            Control<ComboBox>(form, "CompanyDB").SelectedIndex = 0;
            Control<TextBox>(form, "License").Text = license;
            byte[] before = File.ReadAllBytes(ConfigPath);
            // The message is matched only by its start. The unchanged bytes show that the licence
            // is rejected before anything is written.
            Assert.StartsWith(message, Click(form, "button3"));
            Assert.Equal(before, File.ReadAllBytes(ConfigPath));
            form.Close();
        }
    }
}
