/*
 * Drives MainForm's Print and Print Preview buttons and checks what they produce. Both tests fill
 * the same boxes through Fill inside Ui.Connected. The print test waits for the print queue to
 * empty, then reads each new PDF in Printed back page by page through Pages. The preview test
 * counts PrintPage events on the form's private PrintDocument until the preview dialog has drawn
 * three pages.
 */
using System;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MoisterAnalyser.Tests
{
    /// <summary>
    /// Runs against the printer's stand-in (stubs/printer.sh start): the printed pages land as a
    /// PDF in ~/PDF, read back with pdftotext.
    /// </summary>
    public class PrintTests
    {
        /// <summary>
        /// Folder the printed PDFs are read from. The print test only counts files that were not
        /// already here before it clicked, so old prints left in the folder do not matter.
        /// </summary>
        static readonly string Printed = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "PDF");

        /// <summary>
        /// The text after the last form feed is empty, and so is any page without text, so the
        /// Where filter drops them. Three printed pages then give an array of three.
        /// </summary>
        static string[] Pages(string pdf)
        {
            // pdftotext ends every page with a form feed.
            return Ui.Run("pdftotext", "-layout \"" + pdf + "\" -").Split('\f').Where(page => page.Trim().Length > 0).ToArray();
        }

        /// <summary>
        /// Gives each page something to check: the name is expected on all three pages, the serial
        /// number on the first, the customer address and the measurement on the second, and the
        /// remarks on the third.
        /// </summary>
        static void Fill(MainForm form)
        {
            Ui.Find<TextBox>(form, "tbName").Text = "Acme Lab";
            Ui.Find<TextBox>(form, "tbAddress").Text = "Company Road 1";
            Ui.Find<TextBox>(form, "tbSerialnr").Text = "SN-77";
            Ui.Find<TextBox>(form, "tbCustomeraddress").Text = "Customer Street 5";
            Ui.Find<RichTextBox>(form, "rtbReceive").Text = "Moisture 12.34 %";
            Ui.Find<TextBox>(form, "tbRemarks").Text = "Dried at 105 C";
        }

        [Fact]
        public void EachPrintGivesThreePagesWithTheFormsValues()
        {
            // Creating the folder keeps GetFiles from throwing on a machine that has never
            // printed. The listing taken before printing lets the later Except leave only this
            // test's PDFs.
            Directory.CreateDirectory(Printed);
            var before = Directory.GetFiles(Printed, "*.pdf");
            Ui.Connected(form =>
            {
                Fill(form);
                var print = Ui.Find<ToolStrip>(form, "toolStrip1").Items["printToolStripButton"];
                // Two clicks must give two separate three-page prints, so each print has to start
                // its page count afresh instead of carrying on from the first one.
                print.PerformClick();
                print.PerformClick();
            });

            // The wait ends only once lpstat -o lists no jobs and exactly two new PDFs exist. The
            // assignment inside the condition keeps that last listing, sorted by write time so the
            // first print comes first, and the wait allows 60000 ms instead of the default 5000.
            string[] printed = null;
            // cups-pdf has written a file whole once its job has left the queue.
            Ui.WaitFor(() => Ui.Run("lpstat", "-o").Trim() == "" && (printed = Directory.GetFiles(Printed, "*.pdf").Except(before).OrderBy(File.GetLastWriteTime).ToArray()).Length == 2, 60000);
            foreach (var pdf in printed)
            {
                var pages = Pages(pdf);
                Assert.Equal(3, pages.Length);
                Assert.All(pages, page => Assert.Contains("Acme Lab", page));
                Assert.Contains("Device Information", pages[0]);
                Assert.Contains("SN-77", pages[0]);
                Assert.Contains("Customer Street 5", pages[1]);
                Assert.Contains("Moisture 12.34 %", pages[1]);
                Assert.Contains("Dried at 105 C", pages[2]);
            }
        }

        [Fact]
        public void PrintPreviewRunsTheThreePages()
        {
            Ui.Connected(form =>
            {
                Fill(form);
                int pages = 0;
                // Field reads the form's private PrintDocument by reflection. The added handler
                // counts every page the preview renders.
                Ui.Field<PrintDocument>(form, "MSPrintDocument").PrintPage += (sender, e) => pages++;
                // The watcher is registered before the click because the preview is modal and
                // PerformClick below returns only once it closes. The watcher waits inside the
                // dialog's own loop for three pages, then closes it.
                Ui.WhenOpen<PrintPreviewDialog>(preview =>
                {
                    Ui.WaitFor(() => pages == 3);
                    preview.Close();
                });
                Ui.Find<ToolStrip>(form, "toolStrip1").Items["PrintPreview"].PerformClick();
                // Checked again after the dialog has closed, so a page counted after the third
                // still fails the test.
                Assert.Equal(3, pages);
            });
        }
    }
}
