/*
 * Checks the serial link between MainForm and the balance. Connect must apply the chosen settings,
 * balance lines must reach the measurement box only while connected, and long results must be
 * trimmed. BalanceSends has the balance send lines by running its control script, and the tests
 * watch the form's text with Ui.WaitFor, which keeps the message loop running so text the form
 * takes from the port can appear.
 */
using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace MoisterAnalyser.Tests
{
    /// <summary>
    /// Runs against the balance's stand-in (stubs/balance.sh start), with stubs/modemlines.so
    /// preloaded, as the README's test command does.
    /// </summary>
    public class SerialTests
    {
        internal static void BalanceSends(params string[] lines)
        {
            // Climbs from the test binaries' folder to the first ancestor holding
            // stubs/balance.sh. If no ancestor holds it, dir turns null at the root and the loop
            // throws.
            var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (!File.Exists(Path.Combine(dir.FullName, "stubs", "balance.sh")))
            {
                dir = dir.Parent;
            }
            // Each line is passed as its own quoted argument after send, so a line with spaces
            // stays whole.
            Ui.Run("bash", "\"" + Path.Combine(dir.FullName, "stubs", "balance.sh") + "\" send \"" + string.Join("\" \"", lines) + "\"");
        }

        [Fact]
        public void ConnectOpensThePortWithTheChosenSettings()
        {
            Ui.Connected(form =>
            {
                // As a user would: disconnect, pick another baud rate, connect again.
                Ui.Find<Button>(form, "btnStop").PerformClick();
                var baud = Ui.Find<ComboBox>(form, "baudRateComboBox");
                // Focus moves from the combo to Connect before the click, as between a user's two
                // clicks, so any handler tied to the combo losing focus runs before Connect.
                baud.Focus();
                baud.SelectedItem = 19200;
                Ui.Find<Button>(form, "btnStart").Focus();
                // stty reads the speed from the device itself, not from the form, so 19200 proves
                // the port was opened with the chosen rate.
                Ui.Find<Button>(form, "btnStart").PerformClick();

                // The pseudo-terminal keeps the line settings the program gave it.
                Assert.Equal("19200", Ui.Run("stty", "-F /dev/ttyUSB0 speed").Trim());
            });
        }

        [Fact]
        public void LinesFromTheBalanceShowInMeasurementResultsUntilDisconnect()
        {
            Ui.Connected(form =>
            {
                var results = Ui.Find<RichTextBox>(form, "rtbReceive");
                // The results group is enabled once connected. Disconnect disables it again and
                // shows Connect.
                Assert.True(Ui.Find<GroupBox>(form, "gbMeasurementresult").Enabled);

                BalanceSends("Moisture 12.34 %", "Dry weight 4.321 g");
                Ui.WaitFor(() => results.Text.Contains("4.321 g"));
                // Splitting on both CR and LF and dropping empty pieces gives the time stamp line
                // first, then each balance line in the order sent.
                var lines = results.Text.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
                Assert.StartsWith("Date & Time : ", lines[0]);
                Assert.Equal(new[] { "Moisture 12.34 %", "Dry weight 4.321 g" }, new[] { lines[1], lines[2] });

                Ui.Find<Button>(form, "btnStop").PerformClick();
                Assert.False(Ui.Find<GroupBox>(form, "gbMeasurementresult").Enabled);
                Assert.True(Ui.Find<Button>(form, "btnStart").Visible);

                // With the port closed, what the balance sends waits in the line until Connect.
                BalanceSends("Moisture 9.99 %");
                // Half a second with the message loop running gives a line read by mistake time to
                // appear before the absence check.
                var until = DateTime.Now.AddMilliseconds(500);
                while (DateTime.Now < until) { Application.DoEvents(); Thread.Sleep(20); }
                Assert.DoesNotContain("9.99", results.Text);

                // After Connect, the line held on the device while disconnected must show up.
                Ui.Find<Button>(form, "btnStart").PerformClick();
                Ui.WaitFor(() => results.Text.Contains("9.99"));
            });
        }

        [Fact]
        public void LongResultsKeepTheNewestText()
        {
            Ui.Connected(form =>
            {
                var results = Ui.Find<RichTextBox>(form, "rtbReceive");
                // One line of 709 characters: 6 for OLDEST, 700 x and 3 for END.
                BalanceSends("OLDEST" + new string('x', 700) + "END");
                Ui.WaitFor(() => results.Text.Contains("END"));
                BalanceSends("NEWEST");
                Ui.WaitFor(() => results.Text.Contains("NEWEST"));

                // The box is expected to keep at most its last 600 characters plus the newest
                // line, 600 + 8 = 608 counting CR and LF. The start of the long line and the
                // earlier time stamp are cut, while at least its last 500 x and END remain.
                Assert.DoesNotContain("OLDEST", results.Text);
                Assert.DoesNotContain("Date & Time", results.Text);
                Assert.Contains(new string('x', 500) + "END", results.Text);
                Assert.True(results.TextLength <= 600 + "NEWEST\r\n".Length);
            });
        }
    }
}
