/*
 * Builds a PDF report in memory from a MoisterInfo and returns its bytes. GenerateReport puts a
 * Letter document and a writer over a MemoryStream and attaches a page-event handler. That handler
 * draws the company letterhead and a page number on each finished page. It then adds the details
 * table, forces a page break and adds the results table. Both tables are assembled from small cell
 * factories that fix font, alignment, padding and border for each cell.
 */
using iTextSharp.text;
using iTextSharp.text.pdf;
using MoisterAnalyser.Models;
using System.IO;
using Color = iTextSharp.text.BaseColor;

namespace MoisterAnalyser.Util
{
    public class ReportGenerator
    {
        /// <summary>
        /// PDF user-space units are points, 72 per inch, so multiplying inches by this gives the
        /// margins below.
        /// </summary>
        internal static float PointsPerInch = 72f;

        #region : Methods :

        public static byte[] GenerateReport(MoisterInfo data)
        {
            #region Generate PDF using ITextSharp

            // Margin = 0.5 × 72 = 36pt and TopSpace = 1.15 × 72 = 82.8pt. On a 612 × 792pt Letter
            // page the body starts at y = 792 − 82.8 = 709.2, below the lowest letterhead line at
            // y = 724, and is 612 − 2 × 36 = 540pt wide.
            float Margin = (0.5f * PointsPerInch);
            float TopSpace = (1.15f * PointsPerInch);

            Document pdfReport = new Document(PageSize.Letter, Margin, Margin, TopSpace, Margin);
            MemoryStream memoryStream = new MemoryStream();
            PdfWriter writer = PdfWriter.GetInstance(pdfReport, memoryStream);

            // Asks PDF viewers not to scale the page when printing, so the point-based letterhead
            // positions print at their real size.
            writer.ViewerPreferences = PdfWriter.PrintScalingNone;

            // The handler receives the same data object, so the letterhead on every page shows
            // this report's company fields.
            writer.PageEvent = new MyPageEvents(data);

            // Open the Output Generator . . . [BEGIN]
            pdfReport.Open();
            pdfReport.Add(GetDetailsContent(data));
            // Forces the results table onto a fresh page. The details table can itself run onto
            // further pages when values are long, so the report has at least two pages.
            pdfReport.NewPage();
            pdfReport.Add(GetResultContent(data));
            // Close finishes the last page, firing OnEndPage for it, and writes the PDF trailer,
            // so the bytes are only complete after this call. MemoryStream.ToArray still works
            // after the stream has been closed.
            pdfReport.Close();

            return memoryStream.ToArray();

            #endregion Generate PDF using ITextSharp
        }


        #region : PDF Events :

        /// <summary>
        /// Hooks the writer's end-of-page callback, which runs once for each page after its content
        /// is laid out. The footer and letterhead are therefore drawn at absolute coordinates
        /// instead of flowing with the tables.
        /// </summary>
        private class MyPageEvents : PdfPageEventHelper
        {
            private readonly MoisterInfo data;

            public MyPageEvents(MoisterInfo data)
            {
                this.data = data;
            }

            public override void OnEndPage(PdfWriter pdfwriter, Document pdfdoc)
            {
                //Page Number In Footer . . . [BEGIN]
                BaseFont bf = BaseFont.CreateFont(BaseFont.HELVETICA_BOLD, BaseFont.CP1252, false);
                // Direct content ignores the document margins, so the coordinates below are
                // absolute points measured from the page's bottom-left corner.
                PdfContentByte f = pdfwriter.DirectContent;
                int pageNumber = pdfwriter.PageNumber;
                string text = "Page " + pageNumber;
                // The width of, say, "Page 3" in 8pt bold is measured, and the text starts at
                // Right − width. It therefore ends on the right margin at x = 612 − 36 = 576, 10pt
                // above the bottom edge.
                float len = bf.GetWidthPoint(text, 8);
                f.BeginText();
                f.SetFontAndSize(bf, 8);
                f.SetTextMatrix(pdfdoc.Right - len, 10);
                f.ShowText(text);
                f.EndText();
                //Page Number In Footer . . . [END]

                
                //Header . . . [BEGIN]
                PdfContentByte header = pdfwriter.DirectContent;

                //Company Name
                header.BeginText();
                // The company name is drawn in 18pt bold blue and right-aligned at x = 575, one
                // point inside the 576 margin. Lines drop down the page: name at y 765, address
                // 750, e-mail 738, telephone 724.
                header.SetColorFill(new Color(95, 151, 245));
                header.SetFontAndSize(bf, 18f);
                header.ShowTextAligned(Element.ALIGN_RIGHT, data.CompanyName, 575f, 765, 0);

                //Company Address
                header.SetColorFill(new Color(0, 0, 0));
                // Switches from the bold footer font to regular Helvetica for the remaining lines.
                // The fill was reset to black just before, so these lines are not drawn in blue.
                bf = BaseFont.CreateFont(BaseFont.HELVETICA, BaseFont.CP1252, false);
                header.SetFontAndSize(bf, 11);
                header.ShowTextAligned(Element.ALIGN_RIGHT, data.CompanyAddress, 575f, 750, 0);

                //Company Email
                header.ShowTextAligned(Element.ALIGN_RIGHT, "E-Mail : ", 440f, 738f, 0f);
                // The captions are right-aligned at fixed x positions (440 for e-mail, 500 for
                // telephone) whatever the value's width. The gap between caption and value
                // therefore changes with the value's length.
                header.ShowTextAligned(Element.ALIGN_RIGHT, data.CompanyEmail, 575f, 738f, 0f);

                //Company Phone
                header.ShowTextAligned(Element.ALIGN_RIGHT, "Telephone : ", 500f, 724f, 0f);
                header.ShowTextAligned(Element.ALIGN_RIGHT, data.CompanyTelephone, 575f, 724f, 0f);


                header.EndText();
                //Header . . . [END]
            }
        }

        #endregion

        #region : PDF Cell Format :

        //------------------------------Cell Header------------------------------
        private static PdfPCell GetHeaderCell(string pCaption, int ColSpan = 1)
        {
            // Each call builds new font and cell objects. The white bold 12pt text keeps header
            // captions readable on the blue fill.
            Font x_fntHeader = FontFactory.GetFont("Helvetica", 12f, Font.BOLD, new Color(255, 255, 255));
            // The fill matches the company name colour in the letterhead.
            PdfPCell hc = new PdfPCell(new Paragraph(pCaption, x_fntHeader)) { HorizontalAlignment = PdfPCell.ALIGN_LEFT };
            hc.BorderWidth = 0.5f;
            hc.PaddingBottom = 6f;
            hc.PaddingLeft = 3f;
            hc.NoWrap = false;
            hc.Colspan = ColSpan;
            hc.BackgroundColor = new Color(95, 151, 245);

            return hc;
        }

        //------------------------------Cell Left Align------------------------------
        private static PdfPCell GetLeftAlignCell(string pValue)
        {
            // A single-argument call binds to this overload, because C# prefers a candidate that
            // needs no default for an omitted optional parameter. Its cells span one column.
            Font x_fntNormal = FontFactory.GetFont("Helvetica", 11f, Font.NORMAL, new Color(0, 0, 0));
            PdfPCell hc = new PdfPCell(new Paragraph(pValue, x_fntNormal)) { HorizontalAlignment = PdfPCell.ALIGN_LEFT };
            hc.BorderWidth = 0.5f;
            hc.PaddingBottom = 4f;
            hc.PaddingLeft = 10f;
            hc.NoWrap = false;

            return hc;
        }
        /// <summary>
        /// Used with a span of 2 for the full-width result and remark text. With ColSpan 1 it
        /// builds the same cell as the overload above.
        /// </summary>
        private static PdfPCell GetLeftAlignCell(string pValue, int ColSpan = 1)
        {
            Font x_fntNormal = FontFactory.GetFont("Helvetica", 11f, Font.NORMAL, new Color(0, 0, 0));
            PdfPCell hc = new PdfPCell(new Paragraph(pValue, x_fntNormal)) { HorizontalAlignment = PdfPCell.ALIGN_LEFT };
            hc.BorderWidth = 0.5f;
            hc.PaddingBottom = 4f;
            hc.PaddingLeft = 10f;
            hc.NoWrap = false;
            hc.Colspan = ColSpan;

            return hc;
        }

        //------------------------------Cell Right Align------------------------------
        private static PdfPCell GetRightAlignCell(string pValue)
        {
            Font x_fntNormal = FontFactory.GetFont("Helvetica", 11f, Font.NORMAL, new Color(0, 0, 0));
            PdfPCell hc = new PdfPCell(new Paragraph(pValue, x_fntNormal)) { HorizontalAlignment = PdfPCell.ALIGN_RIGHT };
            hc.BorderWidth = 0.5f;
            hc.PaddingBottom = 4f;
            hc.PaddingLeft = 10f;
            hc.NoWrap = false;

            return hc;
        }

        //------------------------------Cell Center Align------------------------------
        private static PdfPCell GetCenterAlignCell(string pValue)
        {
            Font x_fntNormal = FontFactory.GetFont("Helvetica", 11f, Font.NORMAL, new Color(0, 0, 0));
            PdfPCell hc = new PdfPCell(new Paragraph(pValue, x_fntNormal)) { HorizontalAlignment = PdfPCell.ALIGN_CENTER };
            hc.BorderWidth = 0.5f;
            hc.PaddingBottom = 4f;
            hc.PaddingLeft = 10f;
            hc.NoWrap = false;

            return hc;
        }


        //------------------------------Cell Blank Area------------------------------
        private static PdfPCell GetEmptyHeader(int ColSpan = 1)
        {
            // The cell has no content and zero border width, so it is invisible. MinimumHeight 12
            // stops the row collapsing, which leaves a 12pt gap between sections.
            PdfPCell hc = new PdfPCell();
            hc.BorderWidth = 0f;
            hc.MinimumHeight = 12f;
            hc.Colspan = ColSpan;
            return hc;
        }

        #endregion

        #region : PDF Content :

        #region : Top Content [Result] :

        private static PdfPTable GetTopContent(MoisterInfo data)
        {
            //Create Main Content Table . . . [BEGIN]
            PdfPTable x_PdfTbl = new PdfPTable(2);

            //Horizontal Size Define
            float[] widths = new float[2];
            widths[0] = 50f;
            widths[1] = 50f;


            return x_PdfTbl;
        }

        #endregion

        /// <summary>
        /// Builds the first page's two-column label/value table with device, user, sample and
        /// customer sections. Cells fill rows left to right, so each label cell followed by its
        /// value cell forms one row. Headers and spacers span both columns and take a whole row.
        /// The device section, for example, is 1 header row, 4 pairs and 1 spacer: 6 rows. Adding
        /// an unpaired cell would shift every later label into the value column.
        /// </summary>
        private static PdfPTable GetDetailsContent(MoisterInfo data)
        {
            //Create Main Content Table . . . [BEGIN]
            PdfPTable x_PdfTbl = new PdfPTable(2);

            //Horizontal Size Define
            float[] widths = new float[] { 40f, 60f };
            // The widths are relative. Across the 540pt body at 100% width, 40:60 gives a 216pt
            // label column and a 324pt value column.
            x_PdfTbl.SetWidths(widths);


            //Table Global Formatting . . . [BEGIN]
            x_PdfTbl.DefaultCell.Padding = 3;
            x_PdfTbl.DefaultCell.HorizontalAlignment = PdfPCell.ALIGN_CENTER;
            x_PdfTbl.WidthPercentage = 100;
            x_PdfTbl.TotalWidth = 0;
            // Marks the first row, here the "Device Information" header, to be repeated at the top
            // of each continuation page if the table breaks across pages.
            x_PdfTbl.HeaderRows = 1;
            x_PdfTbl.DefaultCell.BorderWidth = 1;
            x_PdfTbl.DefaultCell.BorderColor = new Color(17, 129, 71);
            //Table Global Formatting . . . [END]

            #region : Main Content . . . [BEGIN]

            #region : Device Information . . . [BEGIN]
            x_PdfTbl.AddCell(GetHeaderCell("Device Information", 2));

            //Model Number
            x_PdfTbl.AddCell(GetLeftAlignCell("Model"));
            x_PdfTbl.AddCell(GetLeftAlignCell(data.DeviceName));

            //Serial Number
            x_PdfTbl.AddCell(GetLeftAlignCell("Serial Nr."));
            x_PdfTbl.AddCell(GetLeftAlignCell(data.DeviceSerialNumber));

            //Max(Grams)
            x_PdfTbl.AddCell(GetLeftAlignCell("Max(Grams)"));
            x_PdfTbl.AddCell(GetLeftAlignCell(data.DeviceMaxGrams));

            //Resolution/Accuracy
            x_PdfTbl.AddCell(GetLeftAlignCell("Resolution/Accuracy"));
            x_PdfTbl.AddCell(GetLeftAlignCell(data.DeviceResulution));

            //Blank Row
            x_PdfTbl.AddCell(GetEmptyHeader(2));
            #endregion

            #region : User Information . . . [BEGIN]
            x_PdfTbl.AddCell(GetHeaderCell("User Information", 2));

            //Personal ID
            x_PdfTbl.AddCell(GetLeftAlignCell("Personal ID"));
            x_PdfTbl.AddCell(GetLeftAlignCell(data.UserPersonalID));

            //Department
            x_PdfTbl.AddCell(GetLeftAlignCell("Department"));
            x_PdfTbl.AddCell(GetLeftAlignCell(data.UserDepartment));

            //Name
            x_PdfTbl.AddCell(GetLeftAlignCell("Name"));
            x_PdfTbl.AddCell(GetLeftAlignCell(data.UserName));

            //First Name
            x_PdfTbl.AddCell(GetLeftAlignCell("First Name"));
            x_PdfTbl.AddCell(GetLeftAlignCell(data.UserFirstName));

            //Blank Row
            x_PdfTbl.AddCell(GetEmptyHeader(2));
            #endregion

            #region : Sample Description . . . [BEGIN]
            x_PdfTbl.AddCell(GetHeaderCell("Sample Description", 2));

            //Number
            x_PdfTbl.AddCell(GetLeftAlignCell("Material Number"));
            x_PdfTbl.AddCell(GetLeftAlignCell(data.SampleMaterialNumber));

            //Name
            x_PdfTbl.AddCell(GetLeftAlignCell("Material Name"));
            x_PdfTbl.AddCell(GetLeftAlignCell(data.SampleMaterialName));


            //Supplier
            x_PdfTbl.AddCell(GetLeftAlignCell("Supplier"));
            x_PdfTbl.AddCell(GetLeftAlignCell(data.SampleSupplier));

            //Charge Number
            x_PdfTbl.AddCell(GetLeftAlignCell("Charge"));
            x_PdfTbl.AddCell(GetLeftAlignCell(data.SampleCharge));


            //Manufacturer
            x_PdfTbl.AddCell(GetLeftAlignCell("Manufacturer"));
            x_PdfTbl.AddCell(GetLeftAlignCell(data.SampleManufacturer));


            x_PdfTbl.AddCell(GetLeftAlignCell("Sampling Location"));
            x_PdfTbl.AddCell(GetLeftAlignCell(data.SampleCollectionSite));


            x_PdfTbl.AddCell(GetLeftAlignCell("Date & Time"));
            x_PdfTbl.AddCell(GetLeftAlignCell(data.SampleDateTime));


            //Blank Row
            x_PdfTbl.AddCell(GetEmptyHeader(2));
            #endregion

            #region : Customer Information . . . [BEGIN]
            x_PdfTbl.AddCell(GetHeaderCell("Customer Information", 2));


            x_PdfTbl.AddCell(GetLeftAlignCell("Customer Number"));
            x_PdfTbl.AddCell(GetLeftAlignCell(data.CustomerNumber));


            x_PdfTbl.AddCell(GetLeftAlignCell("Customer Name"));
            x_PdfTbl.AddCell(GetLeftAlignCell(data.CustomerName));


            x_PdfTbl.AddCell(GetLeftAlignCell("Contract Number"));
            x_PdfTbl.AddCell(GetLeftAlignCell(data.CustomerContractNaumber));

            x_PdfTbl.AddCell(GetLeftAlignCell("Address"));
            x_PdfTbl.AddCell(GetLeftAlignCell(data.CustomerAddress));

            x_PdfTbl.AddCell(GetLeftAlignCell("Zipcode"));
            x_PdfTbl.AddCell(GetLeftAlignCell(data.CustomerZipCode));


            x_PdfTbl.AddCell(GetLeftAlignCell("Place"));
            x_PdfTbl.AddCell(GetLeftAlignCell(data.CustomerPlace));


            x_PdfTbl.AddCell(GetLeftAlignCell("Contact Person"));
            x_PdfTbl.AddCell(GetLeftAlignCell(data.CustomerContactPerson));

            //Blank Row
            x_PdfTbl.AddCell(GetEmptyHeader(2));


            #endregion


            #endregion

            return x_PdfTbl;
        }

        /// <summary>
        /// Builds the second page: for both measurement result and remarks, it adds a spacer, a
        /// header and one text cell. Each of these spans both columns, so the 40:60 widths do not
        /// change this layout.
        /// </summary>
        private static PdfPTable GetResultContent(MoisterInfo data)
        {
            //Create Main Content Table . . . [BEGIN]
            PdfPTable x_PdfTbl = new PdfPTable(2);

            //Horizontal Size Define
            float[] widths = new float[] { 40f, 60f };
            x_PdfTbl.SetWidths(widths);


            //Table Global Formatting . . . [BEGIN]
            x_PdfTbl.DefaultCell.Padding = 3;
            x_PdfTbl.DefaultCell.HorizontalAlignment = PdfPCell.ALIGN_CENTER;
            x_PdfTbl.WidthPercentage = 100;
            x_PdfTbl.TotalWidth = 0;
            // Here the first row is the blank spacer from GetEmptyHeader, so that invisible 12pt
            // row is what repeats if the table continues onto another page.
            x_PdfTbl.HeaderRows = 1;
            x_PdfTbl.DefaultCell.BorderWidth = 1;
            x_PdfTbl.DefaultCell.BorderColor = new Color(17, 129, 71);
            //Table Global Formatting . . . [END]


            //Measurement Result . . . [BEGIN]
            x_PdfTbl.AddCell(GetEmptyHeader(2));
            x_PdfTbl.AddCell(GetHeaderCell("Measurement Result", 2));
            // NoWrap is false, so long measurement text wraps inside the one cell and the row
            // grows taller to fit it.
            x_PdfTbl.AddCell(GetLeftAlignCell(data.MeasurementResults, 2));
            //Measurement Result . . . [END]


            //Remarks . . . [BEGIN]
            x_PdfTbl.AddCell(GetEmptyHeader(2));
            x_PdfTbl.AddCell(GetHeaderCell("Remarks", 2));
            x_PdfTbl.AddCell(GetLeftAlignCell(data.Remarks, 2));
            //Remarks . . . [END]

            return x_PdfTbl;
        }

        #endregion

        #endregion : Methods :
    }
}
