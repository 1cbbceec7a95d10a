/*
 * Opens MainForm without connecting and checks its starting state. The serial boxes must show the
 * SerialSettings defaults on the first port the machine lists. Every group except the serial
 * settings must be disabled, and only Connect is shown.
 */
using System.IO.Ports;
using System.Windows.Forms;
using Xunit;

namespace MoisterAnalyser.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainFormOpensWithSerialSettingsAndOnlyConnectUsable()
        {
            // Built directly instead of through Ui.Connected, so no port is opened.
            using (var form = new MainForm())
            {
                form.Show();
                Application.DoEvents();

                // GetPortNames()[0] throws on a machine that lists no port.
                Assert.Equal(SerialPort.GetPortNames()[0], form.Controls.Find("portNameComboBox", true)[0].Text);
                Assert.Equal("9600", form.Controls.Find("baudRateComboBox", true)[0].Text);
                Assert.Equal("8", form.Controls.Find("dataBitsComboBox", true)[0].Text);
                Assert.Equal("None", form.Controls.Find("parityComboBox", true)[0].Text);
                Assert.Equal("One", form.Controls.Find("stopBitsComboBox", true)[0].Text);

                foreach (var name in new[] { "menuStrip1", "toolStrip1", "gbHeader", "gbCustomer", "gbdeviceinfo", "gbUser", "gbSample", "gbMeasurementresult", "gbRemarks" })
                {
                    Assert.False(form.Controls.Find(name, true)[0].Enabled, name);
                }
                Assert.True(form.Controls.Find("gbSerialsetting", true)[0].Enabled);
                Assert.True(form.Controls.Find("btnStart", true)[0].Visible);
                Assert.False(form.Controls.Find("btnStop", true)[0].Visible);
            }
        }
    }
}
