/*
 * Exercises MainForm's record commands (New, Save, Open, PDF export, logo upload, device selection
 * and Exit), each inside Ui.Connected. Fill writes a marked value into every box in Fields, picks
 * a device model and sets the sample time. The tests then act through toolbar items and File menu
 * items via Tool and Menu, answering each file dialog in advance with Ui.ChooseFile on a fresh
 * path from Temp. Asserts then compare the boxes, the model combo, the date picker and the serial
 * settings.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MoisterAnalyser.Tests
{
    public class RecordTests
    {
        /// <summary>
        /// Every text box the record commands are expected to clear, save and restore, rtbReceive
        /// included. Because it is a RichTextBox, the lookups use Find&lt;Control&gt;.
        /// </summary>
        static readonly string[] Fields =
        {
            "tbName", "tbTel", "tbAddress", "tbEmail", "tbSteuernr", "tbMax", "tbResolution", "tbSerialnr",
            "tbPersonalid", "tbDepartment", "tbUsername", "tbFirstname",
            "tbMaterialnr", "tbMaterialname", "tbSupplier", "tbCharge", "tbManufacturer", "tbCollectionsite",
            "tbCustomernr", "tbcontractnr", "tbCustomername", "tbCustomeraddress", "tbZipcode", "tbPlace", "tbContactperson",
            "rtbReceive", "tbRemarks"
        };

        /// <summary>
        /// The hour 15 prints as 03 with PM under the hh and tt format the PDF test uses. It also
        /// comes back unchanged through the save and open round trip.
        /// </summary>
        static readonly DateTime Sampled = new DateTime(2026, 3, 4, 15, 6, 7);

        static string Temp(string extension)
        {
            // The N format gives 32 hex digits without dashes, so each call yields a name no other
            // run uses.
            return Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + extension);
        }

        static void Fill(MainForm form)
        {
            // The round-trip test reads this model's text back after Open, and the New test
            // expects it cleared to empty text.
            Ui.Find<ComboBox>(form, "cmbSelect").SelectedIndex = 2;
            foreach (var name in Fields)
            {
                // Each value is the box's name followed by an ampersand, angle brackets and both
                // kinds of quote. A save, open or PDF step that changes any of those characters
                // fails the exact compare; tbTel, for example, gets tbTel & <b> "q" 'a'.
                Ui.Find<Control>(form, name).Text = name + " & <b> \"q\" 'a'";
            }
            Ui.Find<DateTimePicker>(form, "dateTimePicker1").Value = Sampled;
        }

        static void Tool(MainForm form, string item)
        {
            // PerformClick runs the item's handler and returns only after any modal dialog it
            // opens is closed, so ChooseFile must be called before it.
            Ui.Find<ToolStrip>(form, "toolStrip1").Items[item].PerformClick();
        }

        /// <summary>
        /// Items under File sit in that menu's DropDownItems, not in the menu strip's own Items.
        /// </summary>
        static void Menu(MainForm form, string item)
        {
            ((ToolStripMenuItem)Ui.Find<MenuStrip>(form, "menuStrip1").Items["fileToolStripMenuItem"]).DropDownItems[item].PerformClick();
        }

        [Fact]
        public void NewClearsTheRecordButKeepsPortSettingsAndLogo()
        {
            Ui.Connected(form =>
            {
                var logo = Ui.Find<PictureBox>(form, "pbLogo").Image;
                // The same checks run for the menu's New and then for the toolbar's New, refilling
                // first so each click starts from a full record.
                foreach (Action clickNew in new Action[] { () => Menu(form, "newToolStripMenuItem"), () => Tool(form, "newToolStripButton") })
                {
                    Fill(form);
                    clickNew();
                    Assert.All(Fields, name => Assert.Equal("", Ui.Find<Control>(form, name).Text));
                    Assert.Equal("", Ui.Find<ComboBox>(form, "cmbSelect").Text);
                    // Port and baud rate must stay as Ui.Connected left them, and the logo must be
                    // the very same Image object.
                    Assert.Equal("/dev/ttyUSB0", Ui.Find<ComboBox>(form, "portNameComboBox").Text);
                    Assert.Equal("9600", Ui.Find<ComboBox>(form, "baudRateComboBox").Text);
                    Assert.Same(logo, Ui.Find<PictureBox>(form, "pbLogo").Image);
                }
            });
        }

        [Fact]
        public void SaveThenOpenRestoresEveryField()
        {
            var file = Temp(".ma");
            Ui.Connected(form =>
            {
                Fill(form);
                var model = Ui.Find<ComboBox>(form, "cmbSelect").Text;
                Ui.Find<ComboBox>(form, "baudRateComboBox").SelectedItem = 19200;
                // Registered before the click, since the save dialog is modal.
                Ui.ChooseFile(file);
                Tool(form, "saveToolStripButton");

                // New clears every field, and the baud rate and date are then moved away from the
                // saved values. Matching values after Open can only have come from the file.
                Menu(form, "newToolStripMenuItem");
                Ui.Find<ComboBox>(form, "baudRateComboBox").SelectedItem = 1200;
                Ui.Find<DateTimePicker>(form, "dateTimePicker1").Value = DateTime.Now;
                Ui.ChooseFile(file);
                Menu(form, "openToolStripMenuItem");

                Assert.All(Fields, name => Assert.Equal(name + " & <b> \"q\" 'a'", Ui.Find<Control>(form, name).Text));
                Assert.Equal(model, Ui.Find<ComboBox>(form, "cmbSelect").Text);
                Assert.Equal(Sampled, Ui.Find<DateTimePicker>(form, "dateTimePicker1").Value);
                Assert.Equal("19200", Ui.Find<ComboBox>(form, "baudRateComboBox").Text);
            });
            File.Delete(file);
        }

        [Fact]
        public void OpenARecordWithoutModelLeavesNoModelSelected()
        {
            var withModel = Temp(".ma");
            // The first file is saved with a model selected. The second is saved after New, so it
            // holds no model.
            var withoutModel = Temp(".ma");
            Ui.Connected(form =>
            {
                var device = Ui.Find<ComboBox>(form, "cmbSelect");
                device.SelectedIndex = 2;
                Ui.ChooseFile(withModel);
                Tool(form, "saveToolStripButton");
                Menu(form, "newToolStripMenuItem");
                Ui.ChooseFile(withoutModel);
                Tool(form, "saveToolStripButton");

                // Opening the model file first and the other file second checks that loading the
                // second clears the selection the first restored.
                Ui.ChooseFile(withModel);
                Menu(form, "openToolStripMenuItem");
                Ui.ChooseFile(withoutModel);
                Menu(form, "openToolStripMenuItem");

                // -1 means no item is selected, and the empty text means nothing is typed in the
                // box either.
                Assert.Equal(-1, device.SelectedIndex);
                Assert.Equal("", device.Text);
            });
            File.Delete(withModel);
            File.Delete(withoutModel);
        }

        [Fact]
        public void DeviceSelectionFillsMaxAndResolution()
        {
            Ui.Connected(form =>
            {
                var device = Ui.Find<ComboBox>(form, "cmbSelect");
                // Index 0 expects 110 g with a resolution of 0,001 g, and index 3 expects 200 g
                // with 0,01 g; the decimal comma is part of the expected text. Resolution is
                // checked with Contains only, so the box may hold more text.
                device.SelectedIndex = 0;
                Assert.Equal("110 g", Ui.Find<TextBox>(form, "tbMax").Text);
                Assert.Contains("0,001 g", Ui.Find<TextBox>(form, "tbResolution").Text);
                device.SelectedIndex = 3;
                Assert.Equal("200 g", Ui.Find<TextBox>(form, "tbMax").Text);
                Assert.Contains("0,01 g", Ui.Find<TextBox>(form, "tbResolution").Text);
                // Clearing the selection must empty both boxes, not leave the last model's values.
                device.SelectedIndex = -1;
                Assert.Equal("", Ui.Find<TextBox>(form, "tbMax").Text);
                Assert.Equal("", Ui.Find<TextBox>(form, "tbResolution").Text);
            });
        }

        [Fact]
        public void PdfReportHoldsTheFormsValues()
        {
            var file = Temp(".pdf");
            Ui.Connected(form =>
            {
                Fill(form);
                Ui.ChooseFile(file);
                Tool(form, "CreatePDF");
            });
            // Plain pdftotext output, searched as one string for five of the filled values and the
            // sample time.
            var report = Ui.Run("pdftotext", "\"" + file + "\" -");
            foreach (var name in new[] { "tbName", "tbSerialnr", "tbCustomeraddress", "rtbReceive", "tbRemarks" })
            {
                Assert.Contains(name + " & <b> \"q\" 'a'", report);
            }
            // MM/dd/yyyy hh:mm:ss tt is formatted with the current culture, so the date separator
            // and the AM/PM marker follow the machine's settings.
            Assert.Contains(Sampled.ToString("MM/dd/yyyy hh:mm:ss tt"), report);
            File.Delete(file);
        }

        [Fact]
        public void UploadLogoShowsTheChosenPicture()
        {
            var file = Temp(".png");
            // Width 7 is what the wait below looks for, to tell this picture in the box from any
            // earlier one.
            using (var picture = new Bitmap(7, 3))
            {
                picture.Save(file, ImageFormat.Png);
            }
            Ui.Connected(form =>
            {
                Ui.ChooseFile(file);
                Ui.Find<Button>(form, "btnUpload").PerformClick();
                var logo = Ui.Find<PictureBox>(form, "pbLogo");
                // Polled with the message loop running, so a picture set by a later event still
                // counts.
                Ui.WaitFor(() => logo.Image != null && logo.Image.Width == 7);
            });
            File.Delete(file);
        }

        [Fact]
        public void ExitStopsThePortAndClosesTheWindow()
        {
            Ui.Connected(form =>
            {
                Menu(form, "exitToolStripMenuItem");
                // Exit is expected to hide the window, and the wait keeps the message loop turning
                // until it does.
                Ui.WaitFor(() => !form.Visible);
            });

            // With the program's port closed, the line waits for the next reader.
            using (var port = new SerialPort("/dev/ttyUSB0") { ReadTimeout = 5000 })
            {
                // Only a reader that can open the device after Exit receives the line. ReadLine
                // splits on its default newline of \n, so the line the balance sends comes back
                // still ending in \r.
                port.Open();
                SerialTests.BalanceSends("after exit");
                Assert.Equal("after exit\r", port.ReadLine());
            }
        }
    }
}
