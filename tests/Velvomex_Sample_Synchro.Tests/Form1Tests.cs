using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using ZendaZa;

namespace Velvomex_Sample_Synchro.Tests
{
    // Drives the real window as a user does: one class, so the tests run one after another.
    public class Form1Tests
    {
        /// <summary>
        /// On failure listBoxInfo2 holds only this line, without the blank line that comes before
        /// success messages.
        /// </summary>
        const string Error = "Error has been detected.";

        /// <summary>
        /// The form must be shown because Button.PerformClick does nothing when the button can't be
        /// selected, and controls on a hidden form can't be.
        /// </summary>
        static Form1 Open()
        {
            var form = new Form1();
            form.Show();
            return form;
        }

        /// <summary>
        /// Searches nested containers too; if no control has the name, indexing [0] throws and the
        /// test fails at that point.
        /// </summary>
        static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        static string[] Lines(Form form, string listBox)
        {
            // Items become strings so they can be compared with expected string arrays.
            return Find<ListBox>(form, listBox).Items.Cast<object>().Select(item => item.ToString()).ToArray();
        }

        // Clicks the button and returns what listBoxInfo2 shows.
        static string[] Click(Form form, string button)
        {
            Find<Button>(form, button).PerformClick();
            // Reading right after PerformClick works because the click handler runs synchronously.
            return Lines(form, "listBoxInfo2");
        }

        [Fact]
        public void TitleShowsInterfaceVersion()
        {
            using (var form = Open())
            {
                Assert.Equal("VELVOMEX Interface " + new VelvomexInterface.VelvomexDevice().GetInterfaceVersion() + " - Example", form.Text);
            }
        }

        [Fact]
        public void ButtonsShowErrorWithoutConnectedDevice()
        {
            using (var form = Open())
            {
                Assert.Equal(new[] { Error }, Click(form, "buttonDeviceON"));
                // With an empty USBID, connecting fails, and the device stays unconnected for the
                // next click.
                Find<TextBox>(form, "textUSBID").Text = "";
                Assert.Equal(new[] { Error }, Click(form, "buttonConnect"));
                Assert.Equal(new[] { Error }, Click(form, "buttonDeviceON"));
            }
        }

        [Fact]
        public void ProtectIsEnabledAndDisabled()
        {
            using (var form = Open())
            {
                Assert.Equal(new[] { " ", "Device has been connected." }, Click(form, "buttonConnect"));
                Assert.Equal(new[] { " ", "Protect has been enabled." }, Click(form, "buttonEnableProtect"));
                Assert.Equal(new[] { " ", "Protect has been disabled." }, Click(form, "buttonDisableProtect"));
            }
        }

        [Fact]
        public void DeviceOnOffAndRestartNeedsReconnect()
        {
            using (var form = Open())
            {
                Click(form, "buttonConnect");
                Assert.Equal(new[] { " ", "Device ON" }, Click(form, "buttonDeviceON"));
                Assert.Equal(new[] { " ", "Device OFF" }, Click(form, "buttonDeviceOFF"));
                Assert.Contains("Reconnect the device after restart.", Click(form, "buttonDeviceRestart"));
                Assert.Equal(new[] { Error }, Click(form, "buttonDeviceON"));
                Click(form, "buttonConnect");
                Assert.Equal(new[] { " ", "Device ON" }, Click(form, "buttonDeviceON"));
            }
        }

        [Fact]
        public void SecondDeviceAnswersForEachButtonWhenEnabled()
        {
            using (var form = Open())
            {
                Find<CheckBox>(form, "checkBoxUSBID2").Checked = true;
                Assert.True(Find<TextBox>(form, "textUSBID2").Enabled);
                // Each enabled device adds its own blank line and message, so two devices give
                // four lines.
                Assert.Equal(new[] { " ", "Device has been connected.", " ", "Device has been connected." }, Click(form, "buttonConnect"));
                Assert.Equal(new[] { " ", "Device ON", " ", "Device ON" }, Click(form, "buttonDeviceON"));
                foreach (var button in new[] { "buttonEnableProtect", "buttonDisableProtect", "buttonDeviceOFF", "buttonSetMainValue", "buttonGetWriteValue", "buttonDeviceRestart" })
                {
                    Assert.DoesNotContain(Error, Click(form, button));
                    Assert.Equal(new[] { "DEVICE 1", "DEVICE 2" }, Lines(form, "listBoxInfo").Where(line => line != " "));
                }
            }
        }

        [Fact]
        public void MainValueIsWrittenOnlyWithWriteValueAndWithoutProtect()
        {
            using (var form = Open())
            {
                var value = Find<TextBox>(form, "textMainValue");
                var write = Find<CheckBox>(form, "checkBoxSetMainValue");
                Click(form, "buttonConnect");
                value.Text = "25";
                write.Checked = true;
                Assert.Equal(new[] { " ", "Main value has been set." }, Click(form, "buttonSetMainValue"));
                Assert.Equal(new[] { " ", "Write value: 25" }, Click(form, "buttonGetWriteValue"));
                value.Text = "40";
                write.Checked = false;
                Assert.Equal(new[] { " ", "Main value has been set." }, Click(form, "buttonSetMainValue"));
                // 40 was sent without write, so the kept value is still 25.
                Assert.Equal(new[] { " ", "Write value: 25" }, Click(form, "buttonGetWriteValue"));
                write.Checked = true;
                Click(form, "buttonEnableProtect");
                // With protect on, a write is refused.
                Assert.Equal(new[] { Error }, Click(form, "buttonSetMainValue"));
                Click(form, "buttonDisableProtect");
                value.Text = "ten";
                // A non-numeric value gives the error, and the kept value stays 25.
                Assert.Equal(new[] { Error }, Click(form, "buttonSetMainValue"));
                Assert.Equal(new[] { " ", "Write value: 25" }, Click(form, "buttonGetWriteValue"));
            }
        }

        [Fact]
        public void TemperatureAndExternalInputAreEachDevicesOwn()
        {
            // Devices 1 and 2 must read suffixes 0 and 1, so the two USBID boxes are expected to
            // hold 0 and 1.
            Environment.SetEnvironmentVariable("VELVOMEX_TEMPERATURE_0", "23.5");
            Environment.SetEnvironmentVariable("VELVOMEX_TEMPERATURE_1", "-4");
            Environment.SetEnvironmentVariable("VELVOMEX_INPUT_0", "1");
            Environment.SetEnvironmentVariable("VELVOMEX_INPUT_1", "0");
            using (var form = Open())
            {
                Find<CheckBox>(form, "checkBoxUSBID2").Checked = true;
                Click(form, "buttonConnect");
                // The numbers are formatted in the current culture as the form does, so -4.0
                // appears as "-4".
                Assert.Equal(new[] { " ", "Temperature: " + 23.5 + " \u00b0C", " ", "Temperature: " + -4.0 + " \u00b0C" }, Click(form, "buttonGetTemperature"));
                Assert.Equal(new[] { " ", "External input: ON", " ", "External input: OFF" }, Click(form, "buttonGetExternalInput"));
                Environment.SetEnvironmentVariable("VELVOMEX_TEMPERATURE_1", null);
                // With its variable removed, device 2's parse fails and only its line becomes the
                // error.
                Assert.Equal(new[] { " ", "Temperature: " + 23.5 + " \u00b0C", " ", Error }, Click(form, "buttonGetTemperature"));
            }
        }
    }
}
