/*
 * Drives MainForm by reading its private fields and invoking its private handlers through
 * reflection, so each test acts as a click would without the form being shown. Each test gets a
 * fresh form built after the remembered project path in the user settings is cleared, and disposal
 * clears it again, because a saved project is reopened by the next MainForm. The tests cover the
 * title, the files beside the executable, key and serial creation, stopping a run, and saving and
 * reopening a project.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using BrateNix.Licensing;
using BrateNix.Licensing.UI.Properties;
using Xunit;

namespace Tests.Licensing
{
    /// <summary>
    /// Drives MainForm as Program builds it, through its own handlers. No path here may reach a
    /// MessageBox or a modal dialog.
    /// </summary>
    [Collection("WinForms")]
    public class MainFormTests : IDisposable
    {
        private readonly MainForm form = NewForm();

        private static MainForm NewForm()
        {
            // A project that the user's own settings reopen would take part in the tests.
            Settings.Default.LastProjectFile = "";
            return new MainForm();
        }

        /// <summary>
        /// Runs after each test; clearing the setting keeps a project saved by one test from
        /// opening in the next test's form.
        /// </summary>
        public void Dispose()
        {
            Settings.Default.LastProjectFile = "";
            form.Dispose();
        }

        /// <summary>
        /// Reads a private instance field by name; a wrong name makes GetField return null, which
        /// then fails as a NullReferenceException rather than a clear message.
        /// </summary>
        private static T Get<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        /// <summary>
        /// Finds the private method by the runtime types of the arguments, so no argument may be
        /// null.
        /// </summary>
        private static void Call(object owner, string name, params object[] args)
        {
            owner.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance, null,
                Array.ConvertAll(args, a => a.GetType()), null).Invoke(owner, args);
        }

        /// <summary>
        /// Raises a handler as the form's own controls would, with the form as sender and empty
        /// event arguments.
        /// </summary>
        private void Click(string handler)
        {
            Call(form, handler, form, EventArgs.Empty);
        }

        private void CreateKeys()
        {
            Click("btnCreatePrivatePublicKeys_Click");
        }

        [Fact]
        public void StartsUntitledWithTheLibraryVersion()
        {
            Assert.Equal("Untitled - Licensing UI console (library " + SerialsManager.LibraryVersion + ")", form.Text);
            Assert.NotNull(form.Icon);
        }

        [Fact]
        public void HelpAndExamplesStandBesideTheExe()
        {
            string folder = Path.GetDirectoryName(new Uri(typeof(MainForm).Assembly.CodeBase).LocalPath);
            Assert.True(File.Exists(Path.Combine(folder, "Help.chm")));
            Assert.Contains("manager.IsValid(serial)", File.ReadAllText(Path.Combine(folder, "Examples.txt")));
        }

        [Fact]
        public void CreateFillsBothKeyBoxes()
        {
            CreateKeys();
            // The <X> element must appear in the private key text and never in the public one.
            Assert.Contains("<P>", Get<TextBox>(form, "txtPrivateKey").Text);
            Assert.Contains("<X>", Get<TextBox>(form, "txtPrivateKey").Text);
            Assert.DoesNotContain("<X>", Get<TextBox>(form, "txtPublicKey").Text);
        }

        [Fact]
        public void StartCreatesGroupedSerialsWithInfoAndExpiryAndMovesTheCounters()
        {
            CreateKeys();
            Get<NumericUpDown>(form, "nudSerialsToGenerate").Value = 3;
            Get<TextBox>(form, "txtProductInfo").Text = "Pro";
            Get<CheckBox>(form, "chkExpires").Checked = true;
            Get<DateTimePicker>(form, "dtpExpirationDate").Value = new DateTime(2031, 2, 3);
            Click("btnCreateSerials_Click");

            string[] serials = Get<TextBox>(form, "txtSerials").Text.Trim().Split(new[] { Environment.NewLine }, StringSplitOptions.None);
            Assert.Equal(3, serials.Length);
            Assert.Equal(0, Get<NumericUpDown>(form, "nudSerialsToGenerate").Value);
            // IDs 128, 129 and 130 were used, so the start ID moves on to 128 + 3 = 131.
            Assert.Equal(131, Get<NumericUpDown>(form, "nudStartID").Value);
            Assert.Equal("Start", Get<Button>(form, "btnCreateSerials").Text);
            SerialsManager validator = new SerialsManager("", "");
            validator.PublicKey = Get<TextBox>(form, "txtPublicKey").Text;
            for (int i = 0; i < serials.Length; i++)
            {
                // Groups of six base32 characters joined by dashes, the last group holding one to
                // six.
                Assert.Matches("^([A-Z2-7]{6}-)+[A-Z2-7]{1,6}$", serials[i]);
                Assert.Equal(128 + i, validator.GetID(serials[i]));
                Assert.Equal("Pro", validator.GetInfo(serials[i]));
                Assert.Equal(new DateTime(2031, 2, 3), validator.GetExpirationDate(serials[i]));
            }
        }

        [Fact]
        public void StopDuringARunEndsItAndHelpPutsBackTheCountsThatClearKeeps()
        {
            CreateKeys();
            SerialsManager manager = Get<SerialsManager>(form, "sManager");
            int created = 0;
            // Clicking the start button again during a run stops it; here the click comes from
            // inside the second SerialCreated event.
            manager.SerialCreated += (sender, e) => { if (++created == 2) Click("btnCreateSerials_Click"); };
            Click("btnCreateSerials_Click");

            // One is taken off the line count for the empty line after the last serial.
            Assert.Equal(2, Get<TextBox>(form, "txtSerials").Lines.Length - 1);
            // Of the default 10 to make, 2 were made before the stop, leaving 10 - 2 = 8.
            Assert.Equal(8, Get<NumericUpDown>(form, "nudSerialsToGenerate").Value);
            Assert.True(Get<NumericUpDown>(form, "nudStartID").Enabled);
            Click("btnClearGeneratedSerials_Click");
            Assert.Equal("", Get<TextBox>(form, "txtSerials").Text);
            // The help link restores the defaults, 10 serials from ID 128, which the clear button
            // left untouched.
            Call(form, "helpLinkLabel_LinkClicked", form, new LinkLabelLinkClickedEventArgs(null));
            Assert.Equal(10, Get<NumericUpDown>(form, "nudSerialsToGenerate").Value);
            Assert.Equal(128, Get<NumericUpDown>(form, "nudStartID").Value);
        }

        [Fact]
        public void SavedProjectOpensAgainAtTheNextStart()
        {
            CreateKeys();
            Get<TextBox>(form, "txtProductInfo").Text = "Saved";
            Get<NumericUpDown>(form, "nudStartID").Value = 500;
            Get<CheckBox>(form, "chkExpires").Checked = true;
            ChangeWatcher watcher = Get<ChangeWatcher>(form, "formState");
            // Edits made after the form was built count as changes until SaveProject captures the
            // state again.
            Assert.True(watcher.HasChanges());
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".licproj");
            Call(form, "SaveProject", path);
            Assert.False(watcher.HasChanges());

            // A new form reopens the project saved above, which is why NewForm and Dispose clear
            // the setting.
            using (MainForm reopened = new MainForm())
            {
                Assert.Equal(Path.GetFileName(path) + " - Licensing UI console (library " + SerialsManager.LibraryVersion + ")", reopened.Text);
                Assert.Equal("Saved", Get<TextBox>(reopened, "txtProductInfo").Text);
                Assert.Equal(500, Get<NumericUpDown>(reopened, "nudStartID").Value);
                Assert.Equal(Get<TextBox>(form, "txtPrivateKey").Text, Get<TextBox>(reopened, "txtPrivateKey").Text);
                Assert.True(Get<DateTimePicker>(reopened, "dtpExpirationDate").Enabled);
                Assert.False(Get<ChangeWatcher>(reopened, "formState").HasChanges());
            }
            File.Delete(path);
        }

        [Fact]
        public void ExpiryCheckBoxEnablesTheDatePicker()
        {
            DateTimePicker picker = Get<DateTimePicker>(form, "dtpExpirationDate");
            Assert.False(picker.Enabled);
            Get<CheckBox>(form, "chkExpires").Checked = true;
            Assert.True(picker.Enabled);
        }
    }
}
