/*
 * Checks that ChangeWatcher sees a change once a bound text box or number box differs from its
 * last captured value, and stops seeing it after SaveState or when the value returns to the
 * captured one.
 */
using System.Windows.Forms;
using Xunit;

namespace Tests.Licensing
{
    [Collection("WinForms")]
    public class ChangeWatcherTests
    {
        [Fact]
        public void SeesChangesOfTextAndNumbersUntilTheStateIsSaved()
        {
            TextBox text = new TextBox();
            NumericUpDown number = new NumericUpDown();
            ChangeWatcher watcher = new ChangeWatcher();
            watcher.Add(new TextBoxBinding(text));
            watcher.Add(new NumericUpDownBinding(number));
            Assert.False(watcher.HasChanges());

            text.Text = "changed";
            Assert.True(watcher.HasChanges());
            watcher.SaveState();
            Assert.False(watcher.HasChanges());

            number.Value = 3;
            Assert.True(watcher.HasChanges());
            // The value moved twice but is back at the captured 0, so no change is reported.
            number.Value = 0;
            Assert.False(watcher.HasChanges());
        }
    }
}
