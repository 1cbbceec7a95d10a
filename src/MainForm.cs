/*
 * Runs the main window for a device attached to a serial port. SerialPortManager reads from the
 * port, and the bytes it receives are appended to the measurement box. The user fills in company,
 * device, user, sample, customer and remark fields. ReadData gathers those fields into a
 * MoisterInfo, which SaveInfo writes as hand-built XML to a .ma file and CreatePDF_Click passes to
 * ReportGenerator; OpenInfo parses such a file back into the controls. Printing and preview both
 * use MSPrintDocument_PrintPage, which draws three fixed pages and keeps its position in the
 * shared currentPage field. Every group except the serial settings stays disabled until Connect is
 * pressed.
 */
using MoisterAnalyser.Models;
using MoisterAnalyser.Util;
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Security.Authentication;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;

namespace MoisterAnalyser
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        #region Private Members

        /// <summary>
        /// Created once in UserInitialization and used by the connect, disconnect, exit and closing
        /// handlers, so it must exist before any of them can run.
        /// </summary>
        SerialPortManager spManager;
        /// <summary>
        /// Page counter shared by every print and preview run, because all of them route through
        /// MSPrintDocument_PrintPage. It runs 1, 2, 3, and page 3 sets it back to 1 so the next job
        /// starts again at the first page.
        /// </summary>
        int currentPage = 1;

        #endregion

        #region Public Methods

        /// <summary>
        /// The order matters. ClearControls blanks the sample text that the designer puts into the
        /// fields. UserInitialization then creates the serial manager and binds the port settings.
        /// ToggleControls(false) locks every group except the serial settings, so the user has to
        /// connect first.
        /// </summary>
        public MainForm()
        {
            InitializeComponent();

            ClearControls();
            UserInitialization();
            ToggleControls(false);
        }

        /// <summary>
        /// Builds the SerialPortManager and points the designer's binding source at its current
        /// SerialSettings. The designer has already bound each combo box's Text to a SerialSettings
        /// property, so the selected values and the settings object stay tied together.
        /// </summary>
        private void UserInitialization()
        {
            // Initialize SerialPort object
            spManager = new SerialPortManager();

            // Get all user settings for first form use
            SerialSettings mySerialSettings = spManager.CurrentSerialSettings;

            // Assign DataSource of SerialSettings to MainForms Binding Source
            serialSettingsBindingSource.DataSource = mySerialSettings;

            // Assign the data source for the combo boxes and list boxes manually

            // Set dropdownlist's DataSources
            portNameComboBox.DataSource = mySerialSettings.PortNameCollection;
            // Replaces the fixed baud rate list that the designer adds with the collection
            // supplied by the settings object.
            baudRateComboBox.DataSource = mySerialSettings.BaudRateCollection;
            dataBitsComboBox.DataSource = mySerialSettings.DataBitsCollection;
            // Parity and stop bits are filled straight from the System.IO.Ports enums, so every
            // member of each enum appears in the list.
            parityComboBox.DataSource = Enum.GetValues(typeof(System.IO.Ports.Parity));
            stopBitsComboBox.DataSource = Enum.GetValues(typeof(System.IO.Ports.StopBits));

            // spManager creates a new thread when new serial data is read
            // This data cannot be updated on objects created on the main UI thread
            // So spManager's thread fires off this event, and the method provides the means to update objects on the main UI thread
            spManager.NewSerialDataRecieved += new EventHandler<SerialDataEventArgs>(spManager_NewSerialDataRecieved);

            // Wire up FormClosing event handler
            FormClosing += new System.Windows.Forms.FormClosingEventHandler(MainForm_FormClosing);
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Disposing the manager here also covers Exit from the menu, because Application.Exit
        /// raises FormClosing on open forms.
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Close port and dispose of the resources used by SerialPort and SerialManager
            spManager.Dispose();
        }

        // spManager's New Serial Data Event Handler
        void spManager_NewSerialDataRecieved(object sender, SerialDataEventArgs e)
        {
            // When the event arrives on the reader thread, the handler queues itself onto the UI
            // thread with the same arguments and returns at once. BeginInvoke does not wait, so
            // the reader thread is not blocked while the text box updates.
            if (InvokeRequired)
            {
                // The queued call finds InvokeRequired false and goes on to the code below on the
                // UI thread.
                BeginInvoke(new EventHandler<SerialDataEventArgs>(spManager_NewSerialDataRecieved), new object[] { sender, e });
                return;
            }

            // Append too big.
            int maxLength = 600;
            // The trim runs before the new data is appended, so the box can hold more than 600
            // characters until the next chunk arrives.
            if (rtbReceive.TextLength > maxLength)
            {
                // Keeps only the last 600 characters. For example, at 750 characters the first 150
                // are removed, leaving 600.
                rtbReceive.Text = rtbReceive.Text.Remove(0, rtbReceive.TextLength - maxLength);
            }

            // ASCII decoding turns any byte above 127 into a question mark.
            string strSerialData = Encoding.ASCII.GetString(e.Data);

            // The timestamp header is written only when the box is empty or holds only whitespace.
            // This happens for the first chunk after New or Open with empty results, but not after
            // later chunks.
            if (rtbReceive.Text.Trim().Length == 0)
            {
                // Uses the same "MM/dd/yyyy hh:mm:ss tt" pattern as ReadData uses for the sample
                // date, in the current culture.
                rtbReceive.Text = "Date & Time : " + DateTime.Now.ToString("MM/dd/yyyy hh:mm:ss tt");
                rtbReceive.Text += Environment.NewLine;
            }
            // AppendText followed by ScrollToCaret keeps the newest received data in view.
            rtbReceive.AppendText(strSerialData);
            rtbReceive.ScrollToCaret();
        }
        #endregion

        #region GUI Event Handlers

        /// <summary>
        /// One flag sets both states of the form. True enables the menu, the toolbar and the data
        /// groups and shows Disconnect; false disables them and shows Connect. The serial settings
        /// group is never touched, so port choices stay editable in both states. The two buttons
        /// sit almost on top of each other, so only one is visible at a time.
        /// </summary>
        private void ToggleControls(bool val)
        {
            // Toggle Controls
            menuStrip1.Enabled = val;
            toolStrip1.Enabled = val;
            gbHeader.Enabled = val;
            gbCustomer.Enabled = val;
            gbdeviceinfo.Enabled = val;
            gbUser.Enabled = val;
            gbSample.Enabled = val;
            gbMeasurementresult.Enabled = val;
            gbRemarks.Enabled = val;

            // Start and Stop are always set to opposite visibilities, so exactly one of them
            // shows.
            btnStart.Visible = !val;
            btnStop.Visible = val;
        }

        /// <summary>
        /// Opens listening first, then sets the progress bar to full and unlocks the form. If
        /// StartListening throws, the form stays locked.
        /// </summary>
        private void btnStart_Click(object sender, EventArgs e)
        {
            spManager.StartListening();
            // The toolbar progress bar serves as a connection indicator: 100 here and 0 on
            // disconnect, against its default maximum of 100.
            toolStripProgressBar1.Value = 100;
            ToggleControls(true);
        }

        /// <summary>
        /// Mirrors btnStart_Click: stops listening, empties the indicator and locks the data groups
        /// again.
        /// </summary>
        private void btnStop_Click(object sender, EventArgs e)
        {
            spManager.StopListening();
            toolStripProgressBar1.Value = 0;
            ToggleControls(false);
        }

        /// <summary>
        /// Lets the user pick a JPEG or PNG file and shows it in the logo box.
        /// </summary>
        private void btnUpload_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = "Image files (*.jpg, *.jpeg, *.jpe, *.jfif, *.png) | *.jpg; *.jpeg; *.jpe; *.jfif; *.png";
            if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // Setting ImageLocation loads the file into pbLogo.Image, which the print pages
                // draw at the top left. The path itself is not copied into any field that ReadData
                // collects.
                pbLogo.ImageLocation = dlg.FileName;
            }
        }

        #endregion

        #region MainMenu

        /// <summary>
        /// The menu and toolbar New commands both only blank the controls, without a prompt.
        /// </summary>
        private void newToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ClearControls();
        }

        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenInfo();
        }

        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveInfo();
        }

        private void printToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PrintInfo();
        }

        /// <summary>
        /// Stops listening before exiting. Exiting then raises FormClosing, which disposes the
        /// manager.
        /// </summary>
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            spManager.StopListening();
            System.Windows.Forms.Application.Exit();
        }
        #endregion

        #region ToolStripButtons

        /// <summary>
        /// The toolbar buttons call the same helpers as the matching File menu items, so changing a
        /// helper changes both entry points.
        /// </summary>
        private void newToolStripButton_Click(object sender, EventArgs e)
        {
            ClearControls();
        }
        private void openToolStripButton_Click(object sender, System.EventArgs e)
        {
            OpenInfo();
        }

        private void saveToolStripButton_Click(object sender, System.EventArgs e)
        {
            SaveInfo();
        }

        private void printToolStripButton_Click(object sender, System.EventArgs e)
        {
            PrintInfo();
        }

        #endregion

        #region Private Method

        /// <summary>
        /// Empties every data field, including the measurement results, while leaving the serial
        /// settings combo boxes as they are.
        /// </summary>
        private void ClearControls()
        {
            tbName.Text = "";
            tbTel.Text = "";
            tbAddress.Text = "";
            tbEmail.Text = "";
            tbSteuernr.Text = "";
           
            // Setting index -1 raises cmbSelect_SelectedIndexChanged whenever a model was
            // selected, and that handler blanks the max and resolution boxes too.
            cmbSelect.SelectedIndex = -1;
            tbMax.Text = "";
            tbResolution.Text = "";
            tbSerialnr.Text = "";

            tbPersonalid.Text = "";
            tbDepartment.Text = "";
            tbUsername.Text = "";
            tbFirstname.Text = "";

            tbMaterialnr.Text = "";
            tbMaterialname.Text = "";
            tbSupplier.Text = "";
            tbCharge.Text = "";
            tbManufacturer.Text = "";
            tbCollectionsite.Text = "";
            // Setting the picker's Text to an empty string, as done here, leaves its Value
            // unchanged.
            dateTimePicker1.Text = "";

            tbCustomernr.Text = "";
            tbcontractnr.Text = "";
            tbCustomername.Text = "";
            tbCustomeraddress.Text = "";
            tbZipcode.Text = "";
            tbPlace.Text = "";
            tbContactperson.Text = "";

            rtbReceive.Text = "";

            tbRemarks.Text = "";
        }
        /// <summary>
        /// Reads a .ma file chosen by the user and copies each element under the first Root element
        /// back into the matching control. The element names must stay identical to those written
        /// by SaveInfo, spelling included, or the field reads as null.
        /// </summary>
        private void OpenInfo()
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = "*.ma|*.ma";
            if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // The file is read into a string first and then parsed through an XmlReader.
                string xmlFileContent = File.ReadAllText(dlg.FileName);

                // The reader is set to ignore any DTD and is given no resolver, so DOCTYPE
                // declarations are skipped and no external resources are fetched during parsing.
                XDocument xDoc = XDocument.Load(XmlReader.Create(new StringReader(xmlFileContent), new XmlReaderSettings { DtdProcessing = DtdProcessing.Ignore, XmlResolver = null }));

                // Casting an absent XElement to string yields null rather than throwing, so a
                // missing element leaves its property null. FirstOrDefault takes only the first
                // Root found.
                var result = xDoc.Descendants("Root").Select(item => new
                MoisterInfo
                {
                    CompanyName = (string)item.Element("CompanyName"),
                    CompanyTelephone = (string)item.Element("CompanyTelephone"),
                    CompanyAddress = (string)item.Element("CompanyAddress"),
                    CompanyEmail = (string)item.Element("CompanyEmail"),
                    CompanyTaxNumber = (string)item.Element("CompanyTaxNumber"),
                    CompanyLogo = (string)item.Element("CompanyLogo"),

                    CustomerNumber = (string)item.Element("CustomerNumber"),
                    CustomerContractNaumber = (string)item.Element("CustomerContractNaumber"),
                    CustomerName = (string)item.Element("CustomerName"),
                    CustomerAddress = (string)item.Element("CustomerAddress"),
                    CustomerZipCode = (string)item.Element("CustomerZipCode"),
                    CustomerPlace = (string)item.Element("CustomerPlace"),
                    CustomerContactPerson = (string)item.Element("CustomerContactPerson"),

                    DeviceName = (string)item.Element("DeviceName"),
                    DeviceMaxGrams = (string)item.Element("DeviceMaxGrams"),
                    DeviceResulution = (string)item.Element("DeviceResulution"),
                    DeviceSerialNumber = (string)item.Element("DeviceSerialNumber"),

                    UserPersonalID = (string)item.Element("UserPersonalID"),
                    UserDepartment = (string)item.Element("UserDepartment"),
                    UserName = (string)item.Element("UserName"),
                    UserFirstName = (string)item.Element("UserFirstName"),

                    SampleMaterialNumber = (string)item.Element("SampleMaterialNumber"),
                    SampleMaterialName = (string)item.Element("SampleMaterialName"),
                    SampleSupplier = (string)item.Element("SampleSupplier"),
                    SampleCharge = (string)item.Element("SampleCharge"),
                    SampleManufacturer = (string)item.Element("SampleManufacturer"),
                    SampleCollectionSite = (string)item.Element("SampleCollectionSite"),
                    SampleDateTime = (string)item.Element("SampleDateTime"),

                    MeasurementResults = (string)item.Element("MeasurementResults"),
                    Remarks = (string)item.Element("Remarks"),

                    SettingsPortName = (string)item.Element("SettingsPortName"),
                    SettingsBaudRate = (string)item.Element("SettingsBaudRate"),
                    SettingsDateBit = (string)item.Element("SettingsDateBit"),
                    SettingsParity = (string)item.Element("SettingsParity"),
                    SettingsStopBits = (string)item.Element("SettingsStopBits")


                }).FirstOrDefault();

                // The form's text boxes show a null Text as an empty box.
                tbName.Text = result.CompanyName;
                tbTel.Text = result.CompanyTelephone;
                tbAddress.Text = result.CompanyAddress;
                tbEmail.Text = result.CompanyEmail;
                tbSteuernr.Text = result.CompanyTaxNumber;

                // FindStringExact returns -1 when the saved model is not in the list, which clears
                // the selection. Selecting an index raises the model-change handler, which fills
                // in its fixed max and resolution text. The two lines after it then overwrite
                // those boxes with the saved values, so the file wins.
                cmbSelect.SelectedIndex = cmbSelect.FindStringExact(result.DeviceName);
                tbMax.Text = result.DeviceMaxGrams;
                tbResolution.Text = result.DeviceResulution;
                tbSerialnr.Text = result.DeviceSerialNumber;

                tbPersonalid.Text = result.UserPersonalID;
                tbDepartment.Text = result.UserDepartment;
                tbUsername.Text = result.UserName;
                tbFirstname.Text = result.UserFirstName;

                tbMaterialnr.Text = result.SampleMaterialNumber;
                tbMaterialname.Text = result.SampleMaterialName;
                tbSupplier.Text = result.SampleSupplier;
                tbCharge.Text = result.SampleCharge;
                tbManufacturer.Text = result.SampleManufacturer;
                tbCollectionsite.Text = result.SampleCollectionSite;
                // Convert.ToDateTime parses with the current culture. The string was written by
                // ReadData as "MM/dd/yyyy hh:mm:ss tt", so it reads back cleanly under a culture
                // that accepts that pattern.
                dateTimePicker1.Value = Convert.ToDateTime(result.SampleDateTime);

                tbCustomernr.Text = result.CustomerNumber;
                tbcontractnr.Text = result.CustomerContractNaumber;
                tbCustomername.Text = result.CustomerName;
                tbCustomeraddress.Text = result.CustomerAddress;
                tbZipcode.Text = result.CustomerZipCode;
                tbPlace.Text = result.CustomerPlace;
                tbContactperson.Text = result.CustomerContactPerson;

                // The CDATA block written by SaveInfo comes back here as plain text through the
                // string cast.
                rtbReceive.Text = result.MeasurementResults;
                tbRemarks.Text = result.Remarks;

                // These combo boxes are drop-down lists, so assigning Text selects the matching
                // item when one exists in the list.
                portNameComboBox.Text = result.SettingsPortName;
                baudRateComboBox.Text = result.SettingsBaudRate;
                dataBitsComboBox.Text = result.SettingsDateBit;
                parityComboBox.Text = result.SettingsParity;
                stopBitsComboBox.Text = result.SettingsStopBits;
            }
        }

        /// <summary>
        /// Writes the current form data as XML to a .ma file chosen by the user. Each element is
        /// one line built by hand in a StringBuilder. The element names and nesting must match what
        /// OpenInfo looks for.
        /// </summary>
        private void SaveInfo()
        {
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = "*.ma|*.ma";
            if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // The data is read from the controls only after the dialog closes with OK, so a
                // cancelled save reads nothing.
                var info = ReadData();
                StringBuilder result = new StringBuilder();
                // The declaration names no encoding. XML then defaults to UTF-8, which matches
                // File.WriteAllText's default.
                result.AppendLine("<?xml version=\"1.0\"?>");
                result.AppendLine("<Root>");
                // Each value passes through EscapeXMLValue, so characters such as < or & in user
                // text cannot break the markup. EscapeXMLValue throws on null, so every property
                // written this way must hold a string.
                result.AppendFormat("<CompanyName>{0}</CompanyName>{1}", EscapeXMLValue(info.CompanyName), Environment.NewLine);
                result.AppendFormat("<CompanyTelephone>{0}</CompanyTelephone>{1}", EscapeXMLValue(info.CompanyTelephone), Environment.NewLine);
                result.AppendFormat("<CompanyAddress>{0}</CompanyAddress>{1}", EscapeXMLValue(info.CompanyAddress), Environment.NewLine);
                result.AppendFormat("<CompanyEmail>{0}</CompanyEmail>{1}", EscapeXMLValue(info.CompanyEmail), Environment.NewLine);
                result.AppendFormat("<CompanyTaxNumber>{0}</CompanyTaxNumber>{1}", EscapeXMLValue(info.CompanyTaxNumber), Environment.NewLine);
                result.AppendFormat("<CompanyLogo>{0}</CompanyLogo>{1}", EscapeXMLValue(info.CompanyLogo), Environment.NewLine);

                result.AppendFormat("<CustomerNumber>{0}</CustomerNumber>{1}", EscapeXMLValue(info.CustomerNumber), Environment.NewLine);
                result.AppendFormat("<CustomerContractNaumber>{0}</CustomerContractNaumber>{1}", EscapeXMLValue(info.CustomerContractNaumber), Environment.NewLine);
                result.AppendFormat("<CustomerName>{0}</CustomerName>{1}", EscapeXMLValue(info.CustomerName), Environment.NewLine);
                result.AppendFormat("<CustomerAddress>{0}</CustomerAddress>{1}", EscapeXMLValue(info.CustomerAddress), Environment.NewLine);
                result.AppendFormat("<CustomerZipCode>{0}</CustomerZipCode>{1}", EscapeXMLValue(info.CustomerZipCode), Environment.NewLine);
                result.AppendFormat("<CustomerPlace>{0}</CustomerPlace>{1}", EscapeXMLValue(info.CustomerPlace), Environment.NewLine);
                result.AppendFormat("<CustomerContactPerson>{0}</CustomerContactPerson>{1}", EscapeXMLValue(info.CustomerContactPerson), Environment.NewLine);

                result.AppendFormat("<DeviceName>{0}</DeviceName>{1}", EscapeXMLValue(info.DeviceName), Environment.NewLine);
                result.AppendFormat("<DeviceMaxGrams>{0}</DeviceMaxGrams>{1}", EscapeXMLValue(info.DeviceMaxGrams), Environment.NewLine);
                result.AppendFormat("<DeviceResulution>{0}</DeviceResulution>{1}", EscapeXMLValue(info.DeviceResulution), Environment.NewLine);
                result.AppendFormat("<DeviceSerialNumber>{0}</DeviceSerialNumber>{1}", EscapeXMLValue(info.DeviceSerialNumber), Environment.NewLine);

                result.AppendFormat("<UserPersonalID>{0}</UserPersonalID>{1}", EscapeXMLValue(info.UserPersonalID), Environment.NewLine);
                result.AppendFormat("<UserDepartment>{0}</UserDepartment>{1}", EscapeXMLValue(info.UserDepartment), Environment.NewLine);
                result.AppendFormat("<UserName>{0}</UserName>{1}", EscapeXMLValue(info.UserName), Environment.NewLine);
                result.AppendFormat("<UserFirstName>{0}</UserFirstName>{1}", EscapeXMLValue(info.UserFirstName), Environment.NewLine);

                result.AppendFormat("<SampleMaterialNumber>{0}</SampleMaterialNumber>{1}", EscapeXMLValue(info.SampleMaterialNumber), Environment.NewLine);
                result.AppendFormat("<SampleMaterialName>{0}</SampleMaterialName>{1}", EscapeXMLValue(info.SampleMaterialName), Environment.NewLine);
                result.AppendFormat("<SampleSupplier>{0}</SampleSupplier>{1}", EscapeXMLValue(info.SampleSupplier), Environment.NewLine);
                result.AppendFormat("<SampleCharge>{0}</SampleCharge>{1}", EscapeXMLValue(info.SampleCharge), Environment.NewLine);
                result.AppendFormat("<SampleManufacturer>{0}</SampleManufacturer>{1}", EscapeXMLValue(info.SampleManufacturer), Environment.NewLine);
                result.AppendFormat("<SampleCollectionSite>{0}</SampleCollectionSite>{1}", EscapeXMLValue(info.SampleCollectionSite), Environment.NewLine);
                result.AppendFormat("<SampleDateTime>{0}</SampleDateTime>{1}", EscapeXMLValue(info.SampleDateTime), Environment.NewLine);

                // The measurement text goes into CDATA unescaped, so raw balance output is stored
                // as received and reopens as it was saved.
                result.AppendFormat("<MeasurementResults><![CDATA[{0}]]></MeasurementResults>{1}", info.MeasurementResults, Environment.NewLine);
                // Unlike the measurement results, the remarks are escaped rather than wrapped in
                // CDATA.
                result.AppendFormat("<Remarks>{0}</Remarks>{1}", EscapeXMLValue(info.Remarks), Environment.NewLine);

                result.AppendFormat("<SettingsPortName>{0}</SettingsPortName>{1}", EscapeXMLValue(info.SettingsPortName), Environment.NewLine);
                result.AppendFormat("<SettingsBaudRate>{0}</SettingsBaudRate>{1}", EscapeXMLValue(info.SettingsBaudRate), Environment.NewLine);
                result.AppendFormat("<SettingsDateBit>{0}</SettingsDateBit>{1}", EscapeXMLValue(info.SettingsDateBit), Environment.NewLine);
                result.AppendFormat("<SettingsParity>{0}</SettingsParity>{1}", EscapeXMLValue(info.SettingsParity), Environment.NewLine);
                result.AppendFormat("<SettingsStopBits>{0}</SettingsStopBits>{1}", EscapeXMLValue(info.SettingsStopBits), Environment.NewLine);

                result.AppendLine("</Root>");
                
                // WriteAllText replaces any existing file with the same name.
                System.IO.File.WriteAllText(dlg.FileName, result.ToString());
            }
        }

        /// <summary>
        /// Sends the three-page report straight to the default printer without a dialog, using a
        /// fresh PrintDocument that shares the page handler and the currentPage counter with the
        /// preview.
        /// </summary>
        private void PrintInfo()
        {
            PrintDocument doc = new PrintDocument();
            // PaperSize dimensions are in hundredths of an inch, so 827 by 1170 is 8.27 by 11.70
            // inches, the A4 sheet.
            doc.DefaultPageSettings.PaperSize = new System.Drawing.Printing.PaperSize("A4", 827, 1170);
            doc.PrintPage += new PrintPageEventHandler(MSPrintDocument_PrintPage);
            // Print raises PrintPage once per page until the handler sets HasMorePages to false,
            // which happens on page 3.
            doc.Print();
        }

        /// <summary>
        /// Takes a snapshot of the controls into a new MoisterInfo, used by both SaveInfo and
        /// CreatePDF_Click. CompanyLogo is not assigned here.
        /// </summary>
        private MoisterInfo ReadData()
        {
            return new MoisterInfo
            {
                CompanyName = tbName.Text,
                CompanyTelephone = tbTel.Text,
                CompanyAddress = tbAddress.Text,
                CompanyEmail = tbEmail.Text,
                CompanyTaxNumber = tbSteuernr.Text,

                DeviceName = cmbSelect.Text,
                DeviceMaxGrams = tbMax.Text,
                DeviceResulution = tbResolution.Text,
                DeviceSerialNumber = tbSerialnr.Text,

                UserPersonalID = tbPersonalid.Text,
                UserDepartment = tbDepartment.Text,
                UserName = tbUsername.Text,
                UserFirstName = tbFirstname.Text,

                SampleMaterialNumber = tbMaterialnr.Text,
                SampleMaterialName = tbMaterialname.Text,
                SampleSupplier = tbSupplier.Text,
                SampleCharge = tbCharge.Text,
                SampleManufacturer = tbManufacturer.Text,
                SampleCollectionSite = tbCollectionsite.Text,
                SampleDateTime = dateTimePicker1.Value.ToString("MM/dd/yyyy hh:mm:ss tt"),

                CustomerNumber = tbCustomernr.Text,
                CustomerContractNaumber = tbcontractnr.Text,
                CustomerName = tbCustomername.Text,
                CustomerAddress = tbCustomeraddress.Text,
                CustomerZipCode = tbZipcode.Text,
                CustomerPlace = tbPlace.Text,
                CustomerContactPerson = tbContactperson.Text,

                MeasurementResults = rtbReceive.Text,
                Remarks = tbRemarks.Text,

                SettingsPortName = portNameComboBox.Text,
                SettingsBaudRate = baudRateComboBox.Text,
                SettingsDateBit = dataBitsComboBox.Text,
                SettingsParity = parityComboBox.Text,
                SettingsStopBits = stopBitsComboBox.Text
            };
        }

        /// <summary>
        /// Replaces the five XML special characters with their entities. For example,
        /// a&lt;b&amp;"c" becomes a&amp;lt;b&amp;amp;&amp;quot;c&amp;quot;. A null argument raises
        /// ArgumentNullException instead of returning an empty string.
        /// </summary>
        public static string EscapeXMLValue(string xmlString)
        {
            if (xmlString == null)
            {
                throw new ArgumentNullException("xmlString");
            }
            // "&" is replaced first. If it came later, the '&' of entities already inserted, such
            // as "&lt;", would be escaped again into "&amp;lt;".
            return xmlString.Replace("&", "&amp;").Replace("'", "&apos;").Replace("\"", "&quot;").Replace(">", "&gt;").Replace("<", "&lt;");
        }

        #endregion

      

      

        

        /// <summary>
        /// Asks for a .pdf path, then writes the byte array that ReportGenerator builds from a
        /// fresh ReadData snapshot. A cancelled dialog skips report generation entirely.
        /// </summary>
        private void CreatePDF_Click(object sender, EventArgs e)
        {
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = "*.pdf|*.pdf";
            if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                System.IO.File.WriteAllBytes(dlg.FileName, ReportGenerator.GenerateReport(ReadData()));
            }
        }

        /// <summary>
        /// Fills the max capacity and resolution text from a fixed table keyed on the exact model
        /// string in the list. Any other text, including no selection after index -1, clears both
        /// boxes. The model names here must match the items the designer adds to cmbSelect, or the
        /// table stops matching.
        /// </summary>
        private void cmbSelect_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbSelect.Text == "MITEZA-MA 100")
            {
                // The 100 and 200 share the finer resolution text; the 110 and 202 share the
                // coarser one.
                tbMax.Text = "110 g";
                tbResolution.Text = "0,001 g / 0,01 %  Accuracy ± 0,003g / 0,03%";
            }
            else if (cmbSelect.Text == "MITEZA-MA 110")
            {
                tbMax.Text = "110 g";
                tbResolution.Text = " 0,01 g / 0,1% Accuracy ± 0,03 g / 0,3%";
            }
            else if (cmbSelect.Text == "MITEZA-MA 200")
            {
                tbMax.Text = "200 g";
                tbResolution.Text = "0,001 g / 0,01 %  Accuracy ± 0,003g / 0,03%";
            }
            else if (cmbSelect.Text == "MITEZA-MA 202")
            {
                tbMax.Text = "200 g";
                tbResolution.Text = "0,01 g / 0,1% Accuracy ± 0,03 g / 0,3%";
            }
            else
            {
                tbMax.Text = "";
                tbResolution.Text = "";
            }
        }

       

        /// <summary>
        /// Shows the designer's MSPrintDocument in the preview dialog at 100% zoom. Rendering the
        /// preview calls the same page handler as printing, so it walks through all three pages and
        /// leaves currentPage back at 1.
        /// </summary>
        private void PrintPreview_Click(object sender, EventArgs e)
        {
            MSPrintPreviewDialouge.Document = MSPrintDocument;
            MSPrintPreviewDialouge.PrintPreviewControl.Zoom = 1.0;
            MSPrintPreviewDialouge.ShowDialog();
        }

        /// <summary>
        /// Draws one page per call, choosing the content by currentPage. Every page repeats the
        /// same header: the logo, company block, and a red rule at y = 120. Every page also gets a
        /// closing rule at y = 1050. Page coordinates are in hundredths of an inch, so the rules
        /// run from 0.2 to 8.0 inches across.
        /// </summary>
        private void MSPrintDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            // A dark red pen 4 units wide, used for both horizontal rules on each page.
            Pen rulePen = new Pen(Color.DarkRed, 4);

            // Ends of the header rule, drawn under the company block.
            int x = 20, y = 120, x1 = 800, y1 = 120;

            // Ends of the footer rule near the bottom of the A4 page.
            int left = 20, top = 1050, right = 800, bottom = 1050;

            if (currentPage == 1)
            {
                // The logo is drawn at the on-screen size of the picture box (100 by 50), not at
                // the image's own size.
                e.Graphics.DrawImage(pbLogo.Image, 30, 30, pbLogo.Width, pbLogo.Height);
                // The company block sits at x = 500. Its captions and values split into columns at
                // 500 and 580, on rows 20 units apart from y = 60.
                e.Graphics.DrawString(tbName.Text, new Font("Helvetica", 10, FontStyle.Bold), Brushes.DarkSlateBlue, new Point(500, 12));
                e.Graphics.DrawString(tbAddress.Text, new Font("Helvetica", 10, FontStyle.Regular), Brushes.DarkSlateBlue, new Point(500, 36));
                e.Graphics.DrawString("Telephone Nr.", new Font("Helvetica", 8, FontStyle.Bold), Brushes.DarkSlateBlue, new Point(500, 60));
                e.Graphics.DrawString(": " + tbTel.Text, new Font("Helvetica", 8, FontStyle.Regular), Brushes.DarkSlateBlue, new Point(580, 60));
                e.Graphics.DrawString("Email Id.", new Font("Helvetica", 8, FontStyle.Bold), Brushes.DarkSlateBlue, new Point(500, 80));
                e.Graphics.DrawString(": " + tbEmail.Text, new Font("Helvetica", 8, FontStyle.Regular), Brushes.DarkSlateBlue, new Point(580, 80));
                e.Graphics.DrawString("Tax Nr.", new Font("Helvetica", 8, FontStyle.Bold), Brushes.DarkSlateBlue, new Point(500, 100));
                e.Graphics.DrawString(": " + tbSteuernr.Text, new Font("Helvetica", 8, FontStyle.Regular), Brushes.DarkSlateBlue, new Point(580, 100));
                e.Graphics.DrawLine(rulePen, x, y, x1, y1);

                // Page 1 holds the device, user and sample sections. Captions sit at x = 75 and
                // values at x = 400, on rows 30 units apart, with each section starting 240 below
                // the previous one (200, 440, 680).
                e.Graphics.DrawString("Device Information", new Font("Helvetica", 16, FontStyle.Bold), Brushes.DarkSlateBlue, new Point(75, 200));
                e.Graphics.DrawString("Model", new Font("Helvetica", 10, FontStyle.Bold), Brushes.Black, new Point(75, 250));
                e.Graphics.DrawString(": " + cmbSelect.Text, new Font("Helvetica", 10, FontStyle.Regular), Brushes.Black, new Point(400, 250));
                e.Graphics.DrawString("Serial Number", new Font("Helvetica", 10, FontStyle.Bold), Brushes.Black, new Point(75, 280));
                e.Graphics.DrawString(": " + tbSerialnr.Text, new Font("Helvetica", 10, FontStyle.Regular), Brushes.Black, new Point(400, 280));
                e.Graphics.DrawString("Max(Grams)", new Font("Helvetica", 10, FontStyle.Bold), Brushes.Black, new Point(75, 310));
                e.Graphics.DrawString(": " + tbMax.Text, new Font("Helvetica", 10, FontStyle.Regular), Brushes.Black, new Point(400, 310));
                e.Graphics.DrawString("Resolution/Accuracy", new Font("Helvetica", 10, FontStyle.Bold), Brushes.Black, new Point(75, 340));
                e.Graphics.DrawString(": " + tbResolution.Text, new Font("Helvetica", 10, FontStyle.Regular), Brushes.Black, new Point(400, 340));

                e.Graphics.DrawString("User Information", new Font("Helvetica", 16, FontStyle.Bold), Brushes.DarkSlateBlue, new Point(75, 440));
                e.Graphics.DrawString("Personal ID", new Font("Helvetica", 10, FontStyle.Bold), Brushes.Black, new Point(75, 490));
                e.Graphics.DrawString(": " + tbPersonalid.Text, new Font("Helvetica", 10, FontStyle.Regular), Brushes.Black, new Point(400, 490));
                e.Graphics.DrawString("Department", new Font("Helvetica", 10, FontStyle.Bold), Brushes.Black, new Point(75, 520));
                e.Graphics.DrawString(": " + tbDepartment.Text, new Font("Helvetica", 10, FontStyle.Regular), Brushes.Black, new Point(400, 520));
                e.Graphics.DrawString("Name", new Font("Helvetica", 10, FontStyle.Bold), Brushes.Black, new Point(75, 550));
                e.Graphics.DrawString(": " + tbUsername.Text, new Font("Helvetica", 10, FontStyle.Regular), Brushes.Black, new Point(400, 550));
                e.Graphics.DrawString("First Name", new Font("Helvetica", 10, FontStyle.Bold), Brushes.Black, new Point(75, 580));
                e.Graphics.DrawString(": " + tbFirstname.Text, new Font("Helvetica", 10, FontStyle.Regular), Brushes.Black, new Point(400, 580));

                e.Graphics.DrawString("Sample Description", new Font("Helvetica", 16, FontStyle.Bold), Brushes.DarkSlateBlue, new Point(75, 680));
                e.Graphics.DrawString("Material Number", new Font("Helvetica", 10, FontStyle.Bold), Brushes.Black, new Point(75, 730));
                e.Graphics.DrawString(": " + tbMaterialnr.Text, new Font("Helvetica", 10, FontStyle.Regular), Brushes.Black, new Point(400, 730));
                e.Graphics.DrawString("Material Name", new Font("Helvetica", 10, FontStyle.Bold), Brushes.Black, new Point(75, 760));
                e.Graphics.DrawString(": " + tbMaterialname.Text, new Font("Helvetica", 10, FontStyle.Regular), Brushes.Black, new Point(400, 760));
                e.Graphics.DrawString("Supplier", new Font("Helvetica", 10, FontStyle.Bold), Brushes.Black, new Point(75, 790));
                e.Graphics.DrawString(": " + tbSupplier.Text, new Font("Helvetica", 10, FontStyle.Regular), Brushes.Black, new Point(400, 790));
                e.Graphics.DrawString("Charge", new Font("Helvetica", 10, FontStyle.Bold), Brushes.Black, new Point(75, 820));
                e.Graphics.DrawString(": " + tbCharge.Text, new Font("Helvetica", 10, FontStyle.Regular), Brushes.Black, new Point(400, 820));
                e.Graphics.DrawString("Manufacturer", new Font("Helvetica", 10, FontStyle.Bold), Brushes.Black, new Point(75, 850));
                e.Graphics.DrawString(": " + tbManufacturer.Text, new Font("Helvetica", 10, FontStyle.Regular), Brushes.Black, new Point(400, 850));
                e.Graphics.DrawString("Sample Location", new Font("Helvetica", 10, FontStyle.Bold), Brushes.Black, new Point(75, 880));
                e.Graphics.DrawString(": " + tbCollectionsite.Text, new Font("Helvetica", 10, FontStyle.Regular), Brushes.Black, new Point(400, 880));
                e.Graphics.DrawString("Collection Date&Time", new Font("Helvetica", 10, FontStyle.Bold), Brushes.Black, new Point(75, 910));
                // The collection time is printed with the picker's display text, in its custom
                // "hh:mm/dd:MM:yyyy" format, not the format used in saved files.
                e.Graphics.DrawString(": " + dateTimePicker1.Text, new Font("Helvetica", 10, FontStyle.Regular), Brushes.Black, new Point(400, 910));
                e.Graphics.DrawLine(rulePen, left, top, right, bottom);

                // Advancing the counter before returning is what makes the next PrintPage call
                // draw page 2.
                currentPage++;
                e.HasMorePages = true;
            }
            else if (currentPage == 2)
            {
                // Page 2 repeats the same header as page 1, drawn at identical positions.
                e.Graphics.DrawImage(pbLogo.Image, 30, 30, pbLogo.Width, pbLogo.Height);
                e.Graphics.DrawString(tbName.Text, new Font("Helvetica", 10, FontStyle.Bold), Brushes.DarkSlateBlue, new Point(500, 12));
                e.Graphics.DrawString(tbAddress.Text, new Font("Helvetica", 10, FontStyle.Regular), Brushes.DarkSlateBlue, new Point(500, 36));
                e.Graphics.DrawString("Telephone Nr.", new Font("Helvetica", 8, FontStyle.Bold), Brushes.DarkSlateBlue, new Point(500, 60));
                e.Graphics.DrawString(": " + tbTel.Text, new Font("Helvetica", 8, FontStyle.Regular), Brushes.DarkSlateBlue, new Point(580, 60));
                e.Graphics.DrawString("Email Id.", new Font("Helvetica", 8, FontStyle.Bold), Brushes.DarkSlateBlue, new Point(500, 80));
                e.Graphics.DrawString(": " + tbEmail.Text, new Font("Helvetica", 8, FontStyle.Regular), Brushes.DarkSlateBlue, new Point(580, 80));
                e.Graphics.DrawString("Tax Nr.", new Font("Helvetica", 8, FontStyle.Bold), Brushes.DarkSlateBlue, new Point(500, 100));
                e.Graphics.DrawString(": " + tbSteuernr.Text, new Font("Helvetica", 8, FontStyle.Regular), Brushes.DarkSlateBlue, new Point(580, 100));
                e.Graphics.DrawLine(rulePen, x, y, x1, y1);

                // Customer fields use the same 75/400 column layout, starting at y = 250.
                e.Graphics.DrawString("Customer Information", new Font("Helvetica", 16, FontStyle.Bold), Brushes.DarkSlateBlue, new Point(75, 200));
                e.Graphics.DrawString("Customer Number", new Font("Helvetica", 10, FontStyle.Bold), Brushes.Black, new Point(75, 250));
                e.Graphics.DrawString(": " + tbCustomernr.Text, new Font("Helvetica", 10, FontStyle.Regular), Brushes.Black, new Point(400, 250));
                e.Graphics.DrawString("Customer Name", new Font("Helvetica", 10, FontStyle.Bold), Brushes.Black, new Point(75, 280));
                e.Graphics.DrawString(": " + tbCustomername.Text, new Font("Helvetica", 10, FontStyle.Regular), Brushes.Black, new Point(400, 280));
                e.Graphics.DrawString("Contract Number", new Font("Helvetica", 10, FontStyle.Bold), Brushes.Black, new Point(75, 310));
                e.Graphics.DrawString(": " + tbcontractnr.Text, new Font("Helvetica", 10, FontStyle.Regular), Brushes.Black, new Point(400, 310));
                e.Graphics.DrawString("Address", new Font("Helvetica", 10, FontStyle.Bold), Brushes.Black, new Point(75, 340));
                e.Graphics.DrawString(": " + tbCustomeraddress.Text, new Font("Helvetica", 10, FontStyle.Regular), Brushes.Black, new Point(400, 340));
                e.Graphics.DrawString("Zipcode", new Font("Helvetica", 10, FontStyle.Bold), Brushes.Black, new Point(75, 370));
                e.Graphics.DrawString(": " + tbZipcode.Text, new Font("Helvetica", 10, FontStyle.Regular), Brushes.Black, new Point(400, 370));
                e.Graphics.DrawString("Place", new Font("Helvetica", 10, FontStyle.Bold), Brushes.Black, new Point(75, 400));
                e.Graphics.DrawString(": " + tbPlace.Text, new Font("Helvetica", 10, FontStyle.Regular), Brushes.Black, new Point(400, 400));
                e.Graphics.DrawString("Contact Person", new Font("Helvetica", 10, FontStyle.Bold), Brushes.Black, new Point(75, 430));
                e.Graphics.DrawString(": " + tbContactperson.Text, new Font("Helvetica", 10, FontStyle.Regular), Brushes.Black, new Point(400, 430));

                e.Graphics.DrawString("Measurement Result", new Font("Helvetica", 16, FontStyle.Bold), Brushes.DarkSlateBlue, new Point(75, 530));
                // The measurement text is drawn as one block with no wrapping width or clipping.
                // Long results can run past the footer rule at y = 1050 or off the page.
                e.Graphics.DrawString(rtbReceive.Text, new Font("Helvetica", 10, FontStyle.Regular), Brushes.Black, new Point(75, 580));
                e.Graphics.DrawLine(rulePen, left, top, right, bottom);

                currentPage++;
                e.HasMorePages = true;
            }
            else if (currentPage == 3)
            {
                // Page 3 repeats the header once more before the remarks.
                e.Graphics.DrawImage(pbLogo.Image, 30, 30, pbLogo.Width, pbLogo.Height);
                e.Graphics.DrawString(tbName.Text, new Font("Helvetica", 10, FontStyle.Bold), Brushes.DarkSlateBlue, new Point(500, 12));
                e.Graphics.DrawString(tbAddress.Text, new Font("Helvetica", 10, FontStyle.Regular), Brushes.DarkSlateBlue, new Point(500, 36));
                e.Graphics.DrawString("Telephone Nr.", new Font("Helvetica", 8, FontStyle.Bold), Brushes.DarkSlateBlue, new Point(500, 60));
                e.Graphics.DrawString(": " + tbTel.Text, new Font("Helvetica", 8, FontStyle.Regular), Brushes.DarkSlateBlue, new Point(580, 60));
                e.Graphics.DrawString("Email Id.", new Font("Helvetica", 8, FontStyle.Bold), Brushes.DarkSlateBlue, new Point(500, 80));
                e.Graphics.DrawString(": " + tbEmail.Text, new Font("Helvetica", 8, FontStyle.Regular), Brushes.DarkSlateBlue, new Point(580, 80));
                e.Graphics.DrawString("Tax Nr.", new Font("Helvetica", 8, FontStyle.Bold), Brushes.DarkSlateBlue, new Point(500, 100));
                e.Graphics.DrawString(": " + tbSteuernr.Text, new Font("Helvetica", 8, FontStyle.Regular), Brushes.DarkSlateBlue, new Point(580, 100));
                e.Graphics.DrawLine(rulePen, x, y, x1, y1);

                e.Graphics.DrawString("Remarks", new Font("Helvetica", 16, FontStyle.Bold), Brushes.DarkSlateBlue, new Point(75, 200));
                // The remarks are drawn from a single point, so line breaks typed into the box are
                // kept but long lines are not wrapped.
                e.Graphics.DrawString(tbRemarks.Text, new Font("Helvetica", 10, FontStyle.Regular), Brushes.Black, new Point(75, 250));
                e.Graphics.DrawLine(rulePen, left, top, right, bottom);
                // Ending the document and resetting the counter together mean the next print or
                // preview starts again at page 1.
                e.HasMorePages = false;
                currentPage = 1;
            }
        } 
   
    }
}
