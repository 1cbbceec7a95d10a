namespace MoisterAnalyser
{
    partial class MainForm
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        
        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다.
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label baudRateLabel;
            System.Windows.Forms.Label stopBitsLabel;
            System.Windows.Forms.Label dataBitsLabel;
            System.Windows.Forms.Label portNameLabel;
            System.Windows.Forms.Label parityLabel;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.printToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.documentationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.newToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.openToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.saveToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.CreatePDF = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.PrintPreview = new System.Windows.Forms.ToolStripButton();
            this.printToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.helpToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.panel1 = new System.Windows.Forms.Panel();
            this.gbSerialsetting = new System.Windows.Forms.GroupBox();
            this.btnStop = new System.Windows.Forms.Button();
            this.btnStart = new System.Windows.Forms.Button();
            this.baudRateComboBox = new System.Windows.Forms.ComboBox();
            this.serialSettingsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.stopBitsComboBox = new System.Windows.Forms.ComboBox();
            this.portNameComboBox = new System.Windows.Forms.ComboBox();
            this.dataBitsComboBox = new System.Windows.Forms.ComboBox();
            this.parityComboBox = new System.Windows.Forms.ComboBox();
            this.gbCustomer = new System.Windows.Forms.GroupBox();
            this.lbPlace = new System.Windows.Forms.Label();
            this.lbZipcode = new System.Windows.Forms.Label();
            this.lbContactperson = new System.Windows.Forms.Label();
            this.lbCustomeraddress = new System.Windows.Forms.Label();
            this.lbCustomername = new System.Windows.Forms.Label();
            this.lbContractnr = new System.Windows.Forms.Label();
            this.lbCustomernr = new System.Windows.Forms.Label();
            this.tbZipcode = new System.Windows.Forms.TextBox();
            this.tbContactperson = new System.Windows.Forms.TextBox();
            this.tbCustomeraddress = new System.Windows.Forms.TextBox();
            this.tbPlace = new System.Windows.Forms.TextBox();
            this.tbCustomername = new System.Windows.Forms.TextBox();
            this.tbcontractnr = new System.Windows.Forms.TextBox();
            this.tbCustomernr = new System.Windows.Forms.TextBox();
            this.gbHeader = new System.Windows.Forms.GroupBox();
            this.lbSteuernr = new System.Windows.Forms.Label();
            this.lbEmail = new System.Windows.Forms.Label();
            this.lbAddress = new System.Windows.Forms.Label();
            this.lbTelephone = new System.Windows.Forms.Label();
            this.lbName = new System.Windows.Forms.Label();
            this.tbSteuernr = new System.Windows.Forms.TextBox();
            this.tbEmail = new System.Windows.Forms.TextBox();
            this.tbAddress = new System.Windows.Forms.TextBox();
            this.tbTel = new System.Windows.Forms.TextBox();
            this.tbName = new System.Windows.Forms.TextBox();
            this.btnUpload = new System.Windows.Forms.Button();
            this.pbLogo = new System.Windows.Forms.PictureBox();
            this.gbRemarks = new System.Windows.Forms.GroupBox();
            this.tbRemarks = new System.Windows.Forms.TextBox();
            this.dateTimePicker2 = new System.Windows.Forms.DateTimePicker();
            this.label10 = new System.Windows.Forms.Label();
            this.gbSample = new System.Windows.Forms.GroupBox();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.lbManufacturrer = new System.Windows.Forms.Label();
            this.lbMaterialname = new System.Windows.Forms.Label();
            this.lbCharge = new System.Windows.Forms.Label();
            this.lbSupplier = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lbMaterialnr = new System.Windows.Forms.Label();
            this.tbMaterialname = new System.Windows.Forms.TextBox();
            this.tbCharge = new System.Windows.Forms.TextBox();
            this.tbMaterialnr = new System.Windows.Forms.TextBox();
            this.tbCollectionsite = new System.Windows.Forms.TextBox();
            this.tbManufacturer = new System.Windows.Forms.TextBox();
            this.tbSupplier = new System.Windows.Forms.TextBox();
            this.gbUser = new System.Windows.Forms.GroupBox();
            this.lbdepartment = new System.Windows.Forms.Label();
            this.lbFirstname = new System.Windows.Forms.Label();
            this.lbUsername = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lbPersonalid = new System.Windows.Forms.Label();
            this.tbDepartment = new System.Windows.Forms.TextBox();
            this.tbFirstname = new System.Windows.Forms.TextBox();
            this.tbPersonalid = new System.Windows.Forms.TextBox();
            this.tbUsername = new System.Windows.Forms.TextBox();
            this.gbMeasurementresult = new System.Windows.Forms.GroupBox();
            this.rtbReceive = new System.Windows.Forms.RichTextBox();
            this.gbdeviceinfo = new System.Windows.Forms.GroupBox();
            this.lbResolution = new System.Windows.Forms.Label();
            this.lbSerialnr = new System.Windows.Forms.Label();
            this.lblMax = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lbSelect = new System.Windows.Forms.Label();
            this.cmbSelect = new System.Windows.Forms.ComboBox();
            this.pbDeviceinfo = new System.Windows.Forms.PictureBox();
            this.tbResolution = new System.Windows.Forms.TextBox();
            this.tbSerialnr = new System.Windows.Forms.TextBox();
            this.tbMax = new System.Windows.Forms.TextBox();
            this.MSPrintPreviewDialouge = new System.Windows.Forms.PrintPreviewDialog();
            this.MSPrintDocument = new System.Drawing.Printing.PrintDocument();
            baudRateLabel = new System.Windows.Forms.Label();
            stopBitsLabel = new System.Windows.Forms.Label();
            dataBitsLabel = new System.Windows.Forms.Label();
            portNameLabel = new System.Windows.Forms.Label();
            parityLabel = new System.Windows.Forms.Label();
            this.menuStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.gbSerialsetting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.serialSettingsBindingSource)).BeginInit();
            this.gbCustomer.SuspendLayout();
            this.gbHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbLogo)).BeginInit();
            this.gbRemarks.SuspendLayout();
            this.gbSample.SuspendLayout();
            this.gbUser.SuspendLayout();
            this.gbMeasurementresult.SuspendLayout();
            this.gbdeviceinfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbDeviceinfo)).BeginInit();
            this.SuspendLayout();
            // 
            // baudRateLabel
            // 
            baudRateLabel.AutoSize = true;
            baudRateLabel.Location = new System.Drawing.Point(10, 59);
            baudRateLabel.Name = "baudRateLabel";
            baudRateLabel.Size = new System.Drawing.Size(62, 16);
            baudRateLabel.TabIndex = 1;
            baudRateLabel.Text = "Baud Rate:";
            // 
            // stopBitsLabel
            // 
            stopBitsLabel.AutoSize = true;
            stopBitsLabel.Location = new System.Drawing.Point(10, 140);
            stopBitsLabel.Name = "stopBitsLabel";
            stopBitsLabel.Size = new System.Drawing.Size(56, 16);
            stopBitsLabel.TabIndex = 9;
            stopBitsLabel.Text = "Stop Bits:";
            // 
            // dataBitsLabel
            // 
            dataBitsLabel.AutoSize = true;
            dataBitsLabel.Location = new System.Drawing.Point(10, 86);
            dataBitsLabel.Name = "dataBitsLabel";
            dataBitsLabel.Size = new System.Drawing.Size(58, 16);
            dataBitsLabel.TabIndex = 3;
            dataBitsLabel.Text = "Data Bits:";
            // 
            // portNameLabel
            // 
            portNameLabel.AutoSize = true;
            portNameLabel.Location = new System.Drawing.Point(10, 32);
            portNameLabel.Name = "portNameLabel";
            portNameLabel.Size = new System.Drawing.Size(64, 16);
            portNameLabel.TabIndex = 7;
            portNameLabel.Text = "Port Name:";
            // 
            // parityLabel
            // 
            parityLabel.AutoSize = true;
            parityLabel.Location = new System.Drawing.Point(10, 113);
            parityLabel.Name = "parityLabel";
            parityLabel.Size = new System.Drawing.Size(43, 16);
            parityLabel.TabIndex = 5;
            parityLabel.Text = "Parity:";
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1171, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newToolStripMenuItem,
            this.openToolStripMenuItem,
            this.saveToolStripMenuItem,
            this.printToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // newToolStripMenuItem
            // 
            this.newToolStripMenuItem.Name = "newToolStripMenuItem";
            this.newToolStripMenuItem.Size = new System.Drawing.Size(103, 22);
            this.newToolStripMenuItem.Text = "New";
            this.newToolStripMenuItem.Click += new System.EventHandler(newToolStripMenuItem_Click);
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.Size = new System.Drawing.Size(103, 22);
            this.openToolStripMenuItem.Text = "Open";
            this.openToolStripMenuItem.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.Size = new System.Drawing.Size(103, 22);
            this.saveToolStripMenuItem.Text = "Save";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
            // 
            // printToolStripMenuItem
            // 
            this.printToolStripMenuItem.Name = "printToolStripMenuItem";
            this.printToolStripMenuItem.Size = new System.Drawing.Size(103, 22);
            this.printToolStripMenuItem.Text = "Print";
            this.printToolStripMenuItem.Click += new System.EventHandler(this.printToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(103, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.documentationToolStripMenuItem,
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // documentationToolStripMenuItem
            // 
            this.documentationToolStripMenuItem.Name = "documentationToolStripMenuItem";
            this.documentationToolStripMenuItem.Size = new System.Drawing.Size(157, 22);
            this.documentationToolStripMenuItem.Text = "Documentation";
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(157, 22);
            this.aboutToolStripMenuItem.Text = "About";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newToolStripButton,
            this.openToolStripButton,
            this.saveToolStripButton,
            this.CreatePDF,
            this.toolStripSeparator1,
            this.PrintPreview,
            this.printToolStripButton,
            this.toolStripSeparator,
            this.helpToolStripButton,
            this.toolStripProgressBar1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 24);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1171, 25);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // newToolStripButton
            // 
            this.newToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.newToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("newToolStripButton.Image")));
            this.newToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.newToolStripButton.Name = "newToolStripButton";
            this.newToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.newToolStripButton.Text = "&New";
            this.newToolStripButton.Click += new System.EventHandler(this.newToolStripButton_Click);
            // 
            // openToolStripButton
            // 
            this.openToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.openToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("openToolStripButton.Image")));
            this.openToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.openToolStripButton.Name = "openToolStripButton";
            this.openToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.openToolStripButton.Text = "&Open";
            this.openToolStripButton.Click += new System.EventHandler(this.openToolStripButton_Click);
            // 
            // saveToolStripButton
            // 
            this.saveToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.saveToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("saveToolStripButton.Image")));
            this.saveToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.saveToolStripButton.Name = "saveToolStripButton";
            this.saveToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.saveToolStripButton.Text = "&Save";
            this.saveToolStripButton.Click += new System.EventHandler(this.saveToolStripButton_Click);
            // 
            // CreatePDF
            // 
            this.CreatePDF.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.CreatePDF.Image = ((System.Drawing.Image)(resources.GetObject("CreatePDF.Image")));
            this.CreatePDF.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.CreatePDF.Name = "CreatePDF";
            this.CreatePDF.Size = new System.Drawing.Size(23, 22);
            this.CreatePDF.Text = "PDF";
            this.CreatePDF.ToolTipText = "PDF";
            this.CreatePDF.Click += new System.EventHandler(this.CreatePDF_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // PrintPreview
            // 
            this.PrintPreview.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.PrintPreview.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.PrintPreview.Image = ((System.Drawing.Image)(resources.GetObject("PrintPreview.Image")));
            this.PrintPreview.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.PrintPreview.Name = "PrintPreview";
            this.PrintPreview.Size = new System.Drawing.Size(23, 22);
            this.PrintPreview.Text = "PrintPreview";
            this.PrintPreview.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.PrintPreview.ToolTipText = "Print Preview";
            this.PrintPreview.Click += new System.EventHandler(this.PrintPreview_Click);
            // 
            // printToolStripButton
            // 
            this.printToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.printToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("printToolStripButton.Image")));
            this.printToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.printToolStripButton.Name = "printToolStripButton";
            this.printToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.printToolStripButton.Text = "&Print";
            this.printToolStripButton.Click += new System.EventHandler(this.printToolStripButton_Click);
            // 
            // toolStripSeparator
            // 
            this.toolStripSeparator.Name = "toolStripSeparator";
            this.toolStripSeparator.Size = new System.Drawing.Size(6, 25);
            // 
            // helpToolStripButton
            // 
            this.helpToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.helpToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("helpToolStripButton.Image")));
            this.helpToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.helpToolStripButton.Name = "helpToolStripButton";
            this.helpToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.helpToolStripButton.Text = "He&lp";
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(100, 22);
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.AutoSize = true;
            this.panel1.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.panel1.Controls.Add(this.gbSerialsetting);
            this.panel1.Controls.Add(this.gbCustomer);
            this.panel1.Controls.Add(this.gbHeader);
            this.panel1.Controls.Add(this.gbRemarks);
            this.panel1.Controls.Add(this.gbSample);
            this.panel1.Controls.Add(this.gbUser);
            this.panel1.Controls.Add(this.gbMeasurementresult);
            this.panel1.Controls.Add(this.gbdeviceinfo);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 49);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1171, 692);
            this.panel1.TabIndex = 2;
            // 
            // gbSerialsetting
            // 
            this.gbSerialsetting.Controls.Add(this.btnStop);
            this.gbSerialsetting.Controls.Add(this.btnStart);
            this.gbSerialsetting.Controls.Add(this.baudRateComboBox);
            this.gbSerialsetting.Controls.Add(baudRateLabel);
            this.gbSerialsetting.Controls.Add(this.stopBitsComboBox);
            this.gbSerialsetting.Controls.Add(stopBitsLabel);
            this.gbSerialsetting.Controls.Add(dataBitsLabel);
            this.gbSerialsetting.Controls.Add(this.portNameComboBox);
            this.gbSerialsetting.Controls.Add(this.dataBitsComboBox);
            this.gbSerialsetting.Controls.Add(portNameLabel);
            this.gbSerialsetting.Controls.Add(parityLabel);
            this.gbSerialsetting.Controls.Add(this.parityComboBox);
            this.gbSerialsetting.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.gbSerialsetting.Location = new System.Drawing.Point(881, 141);
            this.gbSerialsetting.Name = "gbSerialsetting";
            this.gbSerialsetting.Size = new System.Drawing.Size(216, 213);
            this.gbSerialsetting.TabIndex = 13;
            this.gbSerialsetting.TabStop = false;
            this.gbSerialsetting.Text = "Serial Port Settings";
            // 
            // btnStop
            // 
            this.btnStop.Location = new System.Drawing.Point(76, 170);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new System.Drawing.Size(121, 23);
            this.btnStop.TabIndex = 31;
            this.btnStop.Text = "Disconnect";
            this.btnStop.UseVisualStyleBackColor = true;
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // btnStart
            // 
            this.btnStart.Location = new System.Drawing.Point(74, 172);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(121, 23);
            this.btnStart.TabIndex = 14;
            this.btnStart.Text = "Connect";
            this.btnStart.UseVisualStyleBackColor = true;
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // baudRateComboBox
            // 
            this.baudRateComboBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.serialSettingsBindingSource, "BaudRate", true));
            this.baudRateComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.baudRateComboBox.FormattingEnabled = true;
            this.baudRateComboBox.Items.AddRange(new object[] {
            "1200",
            "4800",
            "9600",
            "115200"});
            this.baudRateComboBox.Location = new System.Drawing.Point(77, 56);
            this.baudRateComboBox.Name = "baudRateComboBox";
            this.baudRateComboBox.Size = new System.Drawing.Size(121, 24);
            this.baudRateComboBox.TabIndex = 2;
            // 
            // serialSettingsBindingSource
            // 
            this.serialSettingsBindingSource.DataSource = typeof(MoisterAnalyser.Util.SerialSettings);
            // 
            // stopBitsComboBox
            // 
            this.stopBitsComboBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.serialSettingsBindingSource, "StopBits", true));
            this.stopBitsComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.stopBitsComboBox.FormattingEnabled = true;
            this.stopBitsComboBox.Location = new System.Drawing.Point(77, 137);
            this.stopBitsComboBox.Name = "stopBitsComboBox";
            this.stopBitsComboBox.Size = new System.Drawing.Size(121, 24);
            this.stopBitsComboBox.TabIndex = 10;
            // 
            // portNameComboBox
            // 
            this.portNameComboBox.BackColor = System.Drawing.SystemColors.Window;
            this.portNameComboBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.serialSettingsBindingSource, "PortName", true));
            this.portNameComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.portNameComboBox.FormattingEnabled = true;
            this.portNameComboBox.Location = new System.Drawing.Point(77, 29);
            this.portNameComboBox.Name = "portNameComboBox";
            this.portNameComboBox.Size = new System.Drawing.Size(121, 24);
            this.portNameComboBox.TabIndex = 8;
            // 
            // dataBitsComboBox
            // 
            this.dataBitsComboBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.serialSettingsBindingSource, "DataBits", true));
            this.dataBitsComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dataBitsComboBox.FormattingEnabled = true;
            this.dataBitsComboBox.Location = new System.Drawing.Point(77, 83);
            this.dataBitsComboBox.Name = "dataBitsComboBox";
            this.dataBitsComboBox.Size = new System.Drawing.Size(121, 24);
            this.dataBitsComboBox.TabIndex = 4;
            // 
            // parityComboBox
            // 
            this.parityComboBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.serialSettingsBindingSource, "Parity", true));
            this.parityComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.parityComboBox.FormattingEnabled = true;
            this.parityComboBox.Location = new System.Drawing.Point(77, 110);
            this.parityComboBox.Name = "parityComboBox";
            this.parityComboBox.Size = new System.Drawing.Size(121, 24);
            this.parityComboBox.TabIndex = 6;
            // 
            // gbCustomer
            // 
            this.gbCustomer.Controls.Add(this.lbPlace);
            this.gbCustomer.Controls.Add(this.lbZipcode);
            this.gbCustomer.Controls.Add(this.lbContactperson);
            this.gbCustomer.Controls.Add(this.lbCustomeraddress);
            this.gbCustomer.Controls.Add(this.lbCustomername);
            this.gbCustomer.Controls.Add(this.lbContractnr);
            this.gbCustomer.Controls.Add(this.lbCustomernr);
            this.gbCustomer.Controls.Add(this.tbZipcode);
            this.gbCustomer.Controls.Add(this.tbContactperson);
            this.gbCustomer.Controls.Add(this.tbCustomeraddress);
            this.gbCustomer.Controls.Add(this.tbPlace);
            this.gbCustomer.Controls.Add(this.tbCustomername);
            this.gbCustomer.Controls.Add(this.tbcontractnr);
            this.gbCustomer.Controls.Add(this.tbCustomernr);
            this.gbCustomer.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbCustomer.Location = new System.Drawing.Point(453, 29);
            this.gbCustomer.Name = "gbCustomer";
            this.gbCustomer.Size = new System.Drawing.Size(407, 165);
            this.gbCustomer.TabIndex = 25;
            this.gbCustomer.TabStop = false;
            this.gbCustomer.Text = "Customer Information :";
            // 
            // lbPlace
            // 
            this.lbPlace.AutoSize = true;
            this.lbPlace.Location = new System.Drawing.Point(284, 55);
            this.lbPlace.Name = "lbPlace";
            this.lbPlace.Size = new System.Drawing.Size(41, 16);
            this.lbPlace.TabIndex = 2;
            this.lbPlace.Text = "Place :";
            // 
            // lbZipcode
            // 
            this.lbZipcode.AutoSize = true;
            this.lbZipcode.Location = new System.Drawing.Point(148, 55);
            this.lbZipcode.Name = "lbZipcode";
            this.lbZipcode.Size = new System.Drawing.Size(58, 16);
            this.lbZipcode.TabIndex = 2;
            this.lbZipcode.Text = "Zip Code :";
            // 
            // lbContactperson
            // 
            this.lbContactperson.AutoSize = true;
            this.lbContactperson.Location = new System.Drawing.Point(148, 109);
            this.lbContactperson.Name = "lbContactperson";
            this.lbContactperson.Size = new System.Drawing.Size(93, 16);
            this.lbContactperson.TabIndex = 2;
            this.lbContactperson.Text = "Contact Person :";
            // 
            // lbCustomeraddress
            // 
            this.lbCustomeraddress.AutoSize = true;
            this.lbCustomeraddress.Location = new System.Drawing.Point(12, 55);
            this.lbCustomeraddress.Name = "lbCustomeraddress";
            this.lbCustomeraddress.Size = new System.Drawing.Size(47, 16);
            this.lbCustomeraddress.TabIndex = 2;
            this.lbCustomeraddress.Text = "Street :";
            // 
            // lbCustomername
            // 
            this.lbCustomername.AutoSize = true;
            this.lbCustomername.Location = new System.Drawing.Point(284, 13);
            this.lbCustomername.Name = "lbCustomername";
            this.lbCustomername.Size = new System.Drawing.Size(93, 16);
            this.lbCustomername.TabIndex = 2;
            this.lbCustomername.Text = "Customer Name :";
            // 
            // lbContractnr
            // 
            this.lbContractnr.AutoSize = true;
            this.lbContractnr.Location = new System.Drawing.Point(148, 13);
            this.lbContractnr.Name = "lbContractnr";
            this.lbContractnr.Size = new System.Drawing.Size(102, 16);
            this.lbContractnr.TabIndex = 4;
            this.lbContractnr.Text = "Contract Number :";
            // 
            // lbCustomernr
            // 
            this.lbCustomernr.AutoSize = true;
            this.lbCustomernr.Location = new System.Drawing.Point(12, 16);
            this.lbCustomernr.Name = "lbCustomernr";
            this.lbCustomernr.Size = new System.Drawing.Size(104, 16);
            this.lbCustomernr.TabIndex = 4;
            this.lbCustomernr.Text = "Customer Number :";
            // 
            // tbZipcode
            // 
            this.tbZipcode.Location = new System.Drawing.Point(151, 74);
            this.tbZipcode.Name = "tbZipcode";
            this.tbZipcode.Size = new System.Drawing.Size(104, 20);
            this.tbZipcode.TabIndex = 3;
            this.tbZipcode.Text = "12345 ";
            // 
            // tbContactperson
            // 
            this.tbContactperson.Location = new System.Drawing.Point(151, 128);
            this.tbContactperson.Name = "tbContactperson";
            this.tbContactperson.Size = new System.Drawing.Size(104, 20);
            this.tbContactperson.TabIndex = 3;
            this.tbContactperson.Text = "Jan Beispiel";
            // 
            // tbCustomeraddress
            // 
            this.tbCustomeraddress.Location = new System.Drawing.Point(15, 74);
            this.tbCustomeraddress.Multiline = true;
            this.tbCustomeraddress.Name = "tbCustomeraddress";
            this.tbCustomeraddress.Size = new System.Drawing.Size(104, 74);
            this.tbCustomeraddress.TabIndex = 3;
            this.tbCustomeraddress.Text = "Musterweg 1 ";
            // 
            // tbPlace
            // 
            this.tbPlace.Location = new System.Drawing.Point(287, 74);
            this.tbPlace.Multiline = true;
            this.tbPlace.Name = "tbPlace";
            this.tbPlace.Size = new System.Drawing.Size(104, 20);
            this.tbPlace.TabIndex = 3;
            this.tbPlace.Text = "Musterstadt";
            // 
            // tbCustomername
            // 
            this.tbCustomername.Location = new System.Drawing.Point(287, 32);
            this.tbCustomername.Multiline = true;
            this.tbCustomername.Name = "tbCustomername";
            this.tbCustomername.Size = new System.Drawing.Size(104, 20);
            this.tbCustomername.TabIndex = 3;
            this.tbCustomername.Text = "Muster Handel AG";
            // 
            // tbcontractnr
            // 
            this.tbcontractnr.Location = new System.Drawing.Point(151, 32);
            this.tbcontractnr.Name = "tbcontractnr";
            this.tbcontractnr.Size = new System.Drawing.Size(104, 20);
            this.tbcontractnr.TabIndex = 2;
            this.tbcontractnr.Text = "Hxc124578";
            // 
            // tbCustomernr
            // 
            this.tbCustomernr.Location = new System.Drawing.Point(15, 32);
            this.tbCustomernr.Name = "tbCustomernr";
            this.tbCustomernr.Size = new System.Drawing.Size(104, 20);
            this.tbCustomernr.TabIndex = 2;
            this.tbCustomernr.Text = "00005";
            // 
            // gbHeader
            // 
            this.gbHeader.Controls.Add(this.lbSteuernr);
            this.gbHeader.Controls.Add(this.lbEmail);
            this.gbHeader.Controls.Add(this.lbAddress);
            this.gbHeader.Controls.Add(this.lbTelephone);
            this.gbHeader.Controls.Add(this.lbName);
            this.gbHeader.Controls.Add(this.tbSteuernr);
            this.gbHeader.Controls.Add(this.tbEmail);
            this.gbHeader.Controls.Add(this.tbAddress);
            this.gbHeader.Controls.Add(this.tbTel);
            this.gbHeader.Controls.Add(this.tbName);
            this.gbHeader.Controls.Add(this.btnUpload);
            this.gbHeader.Controls.Add(this.pbLogo);
            this.gbHeader.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbHeader.Location = new System.Drawing.Point(34, 29);
            this.gbHeader.Name = "gbHeader";
            this.gbHeader.Size = new System.Drawing.Size(397, 165);
            this.gbHeader.TabIndex = 24;
            this.gbHeader.TabStop = false;
            this.gbHeader.Text = "Header";
            // 
            // lbSteuernr
            // 
            this.lbSteuernr.AutoSize = true;
            this.lbSteuernr.Location = new System.Drawing.Point(257, 112);
            this.lbSteuernr.Name = "lbSteuernr";
            this.lbSteuernr.Size = new System.Drawing.Size(49, 16);
            this.lbSteuernr.TabIndex = 2;
            this.lbSteuernr.Text = "Tax-Nr :";
            // 
            // lbEmail
            // 
            this.lbEmail.AutoSize = true;
            this.lbEmail.Location = new System.Drawing.Point(257, 69);
            this.lbEmail.Name = "lbEmail";
            this.lbEmail.Size = new System.Drawing.Size(37, 16);
            this.lbEmail.TabIndex = 2;
            this.lbEmail.Text = "E-Mail";
            // 
            // lbAddress
            // 
            this.lbAddress.AutoSize = true;
            this.lbAddress.Location = new System.Drawing.Point(109, 69);
            this.lbAddress.Name = "lbAddress";
            this.lbAddress.Size = new System.Drawing.Size(54, 16);
            this.lbAddress.TabIndex = 2;
            this.lbAddress.Text = "Address :";
            // 
            // lbTelephone
            // 
            this.lbTelephone.AutoSize = true;
            this.lbTelephone.Location = new System.Drawing.Point(257, 16);
            this.lbTelephone.Name = "lbTelephone";
            this.lbTelephone.Size = new System.Drawing.Size(29, 16);
            this.lbTelephone.TabIndex = 4;
            this.lbTelephone.Text = "Tel :";
            // 
            // lbName
            // 
            this.lbName.AutoSize = true;
            this.lbName.Location = new System.Drawing.Point(109, 16);
            this.lbName.Name = "lbName";
            this.lbName.Size = new System.Drawing.Size(90, 16);
            this.lbName.TabIndex = 4;
            this.lbName.Text = "Company Name :";
            // 
            // tbSteuernr
            // 
            this.tbSteuernr.Location = new System.Drawing.Point(260, 128);
            this.tbSteuernr.Name = "tbSteuernr";
            this.tbSteuernr.Size = new System.Drawing.Size(122, 20);
            this.tbSteuernr.TabIndex = 3;
            this.tbSteuernr.Text = "000/0000/0000";
            // 
            // tbEmail
            // 
            this.tbEmail.Location = new System.Drawing.Point(260, 85);
            this.tbEmail.Name = "tbEmail";
            this.tbEmail.Size = new System.Drawing.Size(122, 20);
            this.tbEmail.TabIndex = 3;
            this.tbEmail.Text = "info@company.example ";
            // 
            // tbAddress
            // 
            this.tbAddress.Location = new System.Drawing.Point(112, 85);
            this.tbAddress.Multiline = true;
            this.tbAddress.Name = "tbAddress";
            this.tbAddress.Size = new System.Drawing.Size(121, 63);
            this.tbAddress.TabIndex = 3;
            this.tbAddress.Text = "Musterweg 1, D-12345 Musterstadt";
            // 
            // tbTel
            // 
            this.tbTel.Location = new System.Drawing.Point(260, 32);
            this.tbTel.Name = "tbTel";
            this.tbTel.Size = new System.Drawing.Size(122, 20);
            this.tbTel.TabIndex = 2;
            this.tbTel.Text = "00000 000 000";
            // 
            // tbName
            // 
            this.tbName.Location = new System.Drawing.Point(112, 32);
            this.tbName.Name = "tbName";
            this.tbName.Size = new System.Drawing.Size(122, 20);
            this.tbName.TabIndex = 2;
            this.tbName.Text = "Sample Labs AG";
            // 
            // btnUpload
            // 
            this.btnUpload.Location = new System.Drawing.Point(6, 85);
            this.btnUpload.Name = "btnUpload";
            this.btnUpload.Size = new System.Drawing.Size(100, 23);
            this.btnUpload.TabIndex = 2;
            this.btnUpload.Text = "Upload Logo";
            this.btnUpload.UseVisualStyleBackColor = true;
            this.btnUpload.Click += new System.EventHandler(this.btnUpload_Click);
            // 
            // pbLogo
            // 
            this.pbLogo.ErrorImage = null;
            this.pbLogo.Image = ((System.Drawing.Image)(resources.GetObject("pbLogo.Image")));
            this.pbLogo.InitialImage = ((System.Drawing.Image)(resources.GetObject("pbLogo.InitialImage")));
            this.pbLogo.Location = new System.Drawing.Point(6, 19);
            this.pbLogo.Name = "pbLogo";
            this.pbLogo.Size = new System.Drawing.Size(100, 50);
            this.pbLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLogo.TabIndex = 2;
            this.pbLogo.TabStop = false;
            // 
            // gbRemarks
            // 
            this.gbRemarks.Controls.Add(this.tbRemarks);
            this.gbRemarks.Controls.Add(this.dateTimePicker2);
            this.gbRemarks.Controls.Add(this.label10);
            this.gbRemarks.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbRemarks.Location = new System.Drawing.Point(453, 597);
            this.gbRemarks.Name = "gbRemarks";
            this.gbRemarks.Size = new System.Drawing.Size(407, 147);
            this.gbRemarks.TabIndex = 30;
            this.gbRemarks.TabStop = false;
            this.gbRemarks.Text = "Remarks :";
            // 
            // tbRemarks
            // 
            this.tbRemarks.Location = new System.Drawing.Point(17, 19);
            this.tbRemarks.Multiline = true;
            this.tbRemarks.Name = "tbRemarks";
            this.tbRemarks.Size = new System.Drawing.Size(374, 113);
            this.tbRemarks.TabIndex = 1;
            this.tbRemarks.Text = "Die Probe liegt innerhalb der Toleranz und wird für die weitere Verarbeitung frei" +
    " gegeben.";
            // 
            // dateTimePicker2
            // 
            this.dateTimePicker2.CustomFormat = "hh:mm/dd:mm:yyyy";
            this.dateTimePicker2.Location = new System.Drawing.Point(11, 158);
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.dateTimePicker2.Size = new System.Drawing.Size(122, 20);
            this.dateTimePicker2.TabIndex = 10;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(246, 59);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(0, 16);
            this.label10.TabIndex = 7;
            // 
            // gbSample
            // 
            this.gbSample.Controls.Add(this.dateTimePicker1);
            this.gbSample.Controls.Add(this.label3);
            this.gbSample.Controls.Add(this.lbManufacturrer);
            this.gbSample.Controls.Add(this.lbMaterialname);
            this.gbSample.Controls.Add(this.lbCharge);
            this.gbSample.Controls.Add(this.lbSupplier);
            this.gbSample.Controls.Add(this.label6);
            this.gbSample.Controls.Add(this.lbMaterialnr);
            this.gbSample.Controls.Add(this.tbMaterialname);
            this.gbSample.Controls.Add(this.tbCharge);
            this.gbSample.Controls.Add(this.tbMaterialnr);
            this.gbSample.Controls.Add(this.tbCollectionsite);
            this.gbSample.Controls.Add(this.tbManufacturer);
            this.gbSample.Controls.Add(this.tbSupplier);
            this.gbSample.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbSample.Location = new System.Drawing.Point(34, 541);
            this.gbSample.Name = "gbSample";
            this.gbSample.Size = new System.Drawing.Size(397, 203);
            this.gbSample.TabIndex = 28;
            this.gbSample.TabStop = false;
            this.gbSample.Text = "Sample Description :";
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.CustomFormat = "hh:mm/dd:MM:yyyy";
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker1.Location = new System.Drawing.Point(11, 158);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(152, 20);
            this.dateTimePicker1.TabIndex = 10;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(190, 101);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(85, 16);
            this.label3.TabIndex = 9;
            this.label3.Text = "collection site :";
            // 
            // lbManufacturrer
            // 
            this.lbManufacturrer.AutoSize = true;
            this.lbManufacturrer.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbManufacturrer.Location = new System.Drawing.Point(9, 101);
            this.lbManufacturrer.Name = "lbManufacturrer";
            this.lbManufacturrer.Size = new System.Drawing.Size(84, 16);
            this.lbManufacturrer.TabIndex = 8;
            this.lbManufacturrer.Text = "Manufacturer :";
            // 
            // lbMaterialname
            // 
            this.lbMaterialname.AutoSize = true;
            this.lbMaterialname.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbMaterialname.Location = new System.Drawing.Point(190, 16);
            this.lbMaterialname.Name = "lbMaterialname";
            this.lbMaterialname.Size = new System.Drawing.Size(86, 16);
            this.lbMaterialname.TabIndex = 7;
            this.lbMaterialname.Text = "Material Name :";
            // 
            // lbCharge
            // 
            this.lbCharge.AutoSize = true;
            this.lbCharge.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbCharge.Location = new System.Drawing.Point(190, 59);
            this.lbCharge.Name = "lbCharge";
            this.lbCharge.Size = new System.Drawing.Size(51, 16);
            this.lbCharge.TabIndex = 7;
            this.lbCharge.Text = "Charge :";
            // 
            // lbSupplier
            // 
            this.lbSupplier.AutoSize = true;
            this.lbSupplier.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbSupplier.Location = new System.Drawing.Point(9, 59);
            this.lbSupplier.Name = "lbSupplier";
            this.lbSupplier.Size = new System.Drawing.Size(54, 16);
            this.lbSupplier.TabIndex = 7;
            this.lbSupplier.Text = "Supplier :";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(246, 59);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(0, 16);
            this.label6.TabIndex = 7;
            // 
            // lbMaterialnr
            // 
            this.lbMaterialnr.AutoSize = true;
            this.lbMaterialnr.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbMaterialnr.Location = new System.Drawing.Point(9, 16);
            this.lbMaterialnr.Name = "lbMaterialnr";
            this.lbMaterialnr.Size = new System.Drawing.Size(97, 16);
            this.lbMaterialnr.TabIndex = 7;
            this.lbMaterialnr.Text = "Material Number :";
            // 
            // tbMaterialname
            // 
            this.tbMaterialname.Location = new System.Drawing.Point(193, 35);
            this.tbMaterialname.Name = "tbMaterialname";
            this.tbMaterialname.Size = new System.Drawing.Size(178, 20);
            this.tbMaterialname.TabIndex = 2;
            this.tbMaterialname.Text = "Kunststoffgranulat Weiss 15/45";
            // 
            // tbCharge
            // 
            this.tbCharge.Location = new System.Drawing.Point(193, 75);
            this.tbCharge.Name = "tbCharge";
            this.tbCharge.Size = new System.Drawing.Size(178, 20);
            this.tbCharge.TabIndex = 2;
            this.tbCharge.Text = "511";
            // 
            // tbMaterialnr
            // 
            this.tbMaterialnr.Location = new System.Drawing.Point(11, 35);
            this.tbMaterialnr.Name = "tbMaterialnr";
            this.tbMaterialnr.Size = new System.Drawing.Size(152, 20);
            this.tbMaterialnr.TabIndex = 2;
            this.tbMaterialnr.Text = "6818684";
            // 
            // tbCollectionsite
            // 
            this.tbCollectionsite.Location = new System.Drawing.Point(193, 118);
            this.tbCollectionsite.Name = "tbCollectionsite";
            this.tbCollectionsite.Size = new System.Drawing.Size(178, 20);
            this.tbCollectionsite.TabIndex = 2;
            this.tbCollectionsite.Text = "Silo 4 Messpunkt 7";
            // 
            // tbManufacturer
            // 
            this.tbManufacturer.Location = new System.Drawing.Point(11, 118);
            this.tbManufacturer.Name = "tbManufacturer";
            this.tbManufacturer.Size = new System.Drawing.Size(152, 20);
            this.tbManufacturer.TabIndex = 2;
            this.tbManufacturer.Text = "Kunststoffgranulat Weiss 15/45";
            // 
            // tbSupplier
            // 
            this.tbSupplier.Location = new System.Drawing.Point(11, 78);
            this.tbSupplier.Name = "tbSupplier";
            this.tbSupplier.Size = new System.Drawing.Size(152, 20);
            this.tbSupplier.TabIndex = 2;
            this.tbSupplier.Text = "Muster Lieferant OHG";
            // 
            // gbUser
            // 
            this.gbUser.Controls.Add(this.lbdepartment);
            this.gbUser.Controls.Add(this.lbFirstname);
            this.gbUser.Controls.Add(this.lbUsername);
            this.gbUser.Controls.Add(this.label5);
            this.gbUser.Controls.Add(this.lbPersonalid);
            this.gbUser.Controls.Add(this.tbDepartment);
            this.gbUser.Controls.Add(this.tbFirstname);
            this.gbUser.Controls.Add(this.tbPersonalid);
            this.gbUser.Controls.Add(this.tbUsername);
            this.gbUser.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbUser.Location = new System.Drawing.Point(34, 396);
            this.gbUser.Name = "gbUser";
            this.gbUser.Size = new System.Drawing.Size(397, 125);
            this.gbUser.TabIndex = 27;
            this.gbUser.TabStop = false;
            this.gbUser.Text = "User Information";
            // 
            // lbdepartment
            // 
            this.lbdepartment.AutoSize = true;
            this.lbdepartment.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbdepartment.Location = new System.Drawing.Point(190, 16);
            this.lbdepartment.Name = "lbdepartment";
            this.lbdepartment.Size = new System.Drawing.Size(75, 16);
            this.lbdepartment.TabIndex = 7;
            this.lbdepartment.Text = "Department :";
            // 
            // lbFirstname
            // 
            this.lbFirstname.AutoSize = true;
            this.lbFirstname.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbFirstname.Location = new System.Drawing.Point(190, 59);
            this.lbFirstname.Name = "lbFirstname";
            this.lbFirstname.Size = new System.Drawing.Size(69, 16);
            this.lbFirstname.TabIndex = 7;
            this.lbFirstname.Text = "First Name :";
            // 
            // lbUsername
            // 
            this.lbUsername.AutoSize = true;
            this.lbUsername.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbUsername.Location = new System.Drawing.Point(9, 59);
            this.lbUsername.Name = "lbUsername";
            this.lbUsername.Size = new System.Drawing.Size(42, 16);
            this.lbUsername.TabIndex = 7;
            this.lbUsername.Text = "Name :";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(246, 59);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(0, 16);
            this.label5.TabIndex = 7;
            // 
            // lbPersonalid
            // 
            this.lbPersonalid.AutoSize = true;
            this.lbPersonalid.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbPersonalid.Location = new System.Drawing.Point(9, 16);
            this.lbPersonalid.Name = "lbPersonalid";
            this.lbPersonalid.Size = new System.Drawing.Size(71, 16);
            this.lbPersonalid.TabIndex = 7;
            this.lbPersonalid.Text = "Personal ID :";
            // 
            // tbDepartment
            // 
            this.tbDepartment.Location = new System.Drawing.Point(193, 35);
            this.tbDepartment.Name = "tbDepartment";
            this.tbDepartment.Size = new System.Drawing.Size(178, 20);
            this.tbDepartment.TabIndex = 2;
            this.tbDepartment.Text = "QS4 / H14";
            // 
            // tbFirstname
            // 
            this.tbFirstname.Location = new System.Drawing.Point(193, 78);
            this.tbFirstname.Name = "tbFirstname";
            this.tbFirstname.Size = new System.Drawing.Size(178, 20);
            this.tbFirstname.TabIndex = 2;
            this.tbFirstname.Text = "Max";
            // 
            // tbPersonalid
            // 
            this.tbPersonalid.Location = new System.Drawing.Point(11, 35);
            this.tbPersonalid.Name = "tbPersonalid";
            this.tbPersonalid.Size = new System.Drawing.Size(152, 20);
            this.tbPersonalid.TabIndex = 2;
            this.tbPersonalid.Text = "6168961";
            // 
            // tbUsername
            // 
            this.tbUsername.Location = new System.Drawing.Point(11, 78);
            this.tbUsername.Name = "tbUsername";
            this.tbUsername.Size = new System.Drawing.Size(152, 20);
            this.tbUsername.TabIndex = 2;
            this.tbUsername.Text = "Mustermann";
            // 
            // gbMeasurementresult
            // 
            this.gbMeasurementresult.Controls.Add(this.rtbReceive);
            this.gbMeasurementresult.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbMeasurementresult.Location = new System.Drawing.Point(453, 211);
            this.gbMeasurementresult.Name = "gbMeasurementresult";
            this.gbMeasurementresult.Size = new System.Drawing.Size(407, 370);
            this.gbMeasurementresult.TabIndex = 29;
            this.gbMeasurementresult.TabStop = false;
            this.gbMeasurementresult.Text = "Measurement Results :";
            // 
            // rtbReceive
            // 
            this.rtbReceive.Location = new System.Drawing.Point(6, 16);
            this.rtbReceive.Name = "rtbReceive";
            this.rtbReceive.Size = new System.Drawing.Size(395, 346);
            this.rtbReceive.TabIndex = 0;
            this.rtbReceive.Text = "";
            // 
            // gbdeviceinfo
            // 
            this.gbdeviceinfo.Controls.Add(this.lbResolution);
            this.gbdeviceinfo.Controls.Add(this.lbSerialnr);
            this.gbdeviceinfo.Controls.Add(this.lblMax);
            this.gbdeviceinfo.Controls.Add(this.label1);
            this.gbdeviceinfo.Controls.Add(this.lbSelect);
            this.gbdeviceinfo.Controls.Add(this.cmbSelect);
            this.gbdeviceinfo.Controls.Add(this.pbDeviceinfo);
            this.gbdeviceinfo.Controls.Add(this.tbResolution);
            this.gbdeviceinfo.Controls.Add(this.tbSerialnr);
            this.gbdeviceinfo.Controls.Add(this.tbMax);
            this.gbdeviceinfo.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbdeviceinfo.Location = new System.Drawing.Point(34, 211);
            this.gbdeviceinfo.Name = "gbdeviceinfo";
            this.gbdeviceinfo.Size = new System.Drawing.Size(397, 165);
            this.gbdeviceinfo.TabIndex = 26;
            this.gbdeviceinfo.TabStop = false;
            this.gbdeviceinfo.Text = "Device Information";
            // 
            // lbResolution
            // 
            this.lbResolution.AutoSize = true;
            this.lbResolution.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbResolution.Location = new System.Drawing.Point(246, 59);
            this.lbResolution.Name = "lbResolution";
            this.lbResolution.Size = new System.Drawing.Size(116, 16);
            this.lbResolution.TabIndex = 7;
            this.lbResolution.Text = "Resolution/Accuracy:";
            // 
            // lbSerialnr
            // 
            this.lbSerialnr.AutoSize = true;
            this.lbSerialnr.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbSerialnr.Location = new System.Drawing.Point(112, 104);
            this.lbSerialnr.Name = "lbSerialnr";
            this.lbSerialnr.Size = new System.Drawing.Size(57, 16);
            this.lbSerialnr.TabIndex = 7;
            this.lbSerialnr.Text = "Serial Nr :";
            // 
            // lblMax
            // 
            this.lblMax.AutoSize = true;
            this.lblMax.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMax.Location = new System.Drawing.Point(112, 59);
            this.lblMax.Name = "lblMax";
            this.lblMax.Size = new System.Drawing.Size(77, 16);
            this.lblMax.TabIndex = 7;
            this.lblMax.Text = "Max (Grams) :";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(246, 59);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(0, 16);
            this.label1.TabIndex = 7;
            // 
            // lbSelect
            // 
            this.lbSelect.AutoSize = true;
            this.lbSelect.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbSelect.Location = new System.Drawing.Point(112, 16);
            this.lbSelect.Name = "lbSelect";
            this.lbSelect.Size = new System.Drawing.Size(97, 16);
            this.lbSelect.TabIndex = 7;
            this.lbSelect.Text = "Device Selection :";
            // 
            // cmbSelect
            // 
            this.cmbSelect.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSelect.FormattingEnabled = true;
            this.cmbSelect.Items.AddRange(new object[] {
            "MITEZA-MA 100",
            "MITEZA-MA 110",
            "MITEZA-MA 200",
            "MITEZA-MA 202"});
            this.cmbSelect.Location = new System.Drawing.Point(112, 32);
            this.cmbSelect.Name = "cmbSelect";
            this.cmbSelect.Size = new System.Drawing.Size(122, 24);
            this.cmbSelect.TabIndex = 6;
            this.cmbSelect.SelectedIndexChanged += new System.EventHandler(this.cmbSelect_SelectedIndexChanged);
            // 
            // pbDeviceinfo
            // 
            this.pbDeviceinfo.ErrorImage = ((System.Drawing.Image)(resources.GetObject("pbDeviceinfo.ErrorImage")));
            this.pbDeviceinfo.Image = ((System.Drawing.Image)(resources.GetObject("pbDeviceinfo.Image")));
            this.pbDeviceinfo.InitialImage = ((System.Drawing.Image)(resources.GetObject("pbDeviceinfo.InitialImage")));
            this.pbDeviceinfo.Location = new System.Drawing.Point(6, 19);
            this.pbDeviceinfo.Name = "pbDeviceinfo";
            this.pbDeviceinfo.Size = new System.Drawing.Size(100, 50);
            this.pbDeviceinfo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbDeviceinfo.TabIndex = 2;
            this.pbDeviceinfo.TabStop = false;
            // 
            // tbResolution
            // 
            this.tbResolution.Location = new System.Drawing.Point(249, 81);
            this.tbResolution.Multiline = true;
            this.tbResolution.Name = "tbResolution";
            this.tbResolution.Size = new System.Drawing.Size(122, 62);
            this.tbResolution.TabIndex = 2;
            this.tbResolution.Text = "0.01g / 0.1%";
            // 
            // tbSerialnr
            // 
            this.tbSerialnr.Location = new System.Drawing.Point(112, 123);
            this.tbSerialnr.Name = "tbSerialnr";
            this.tbSerialnr.Size = new System.Drawing.Size(122, 20);
            this.tbSerialnr.TabIndex = 2;
            this.tbSerialnr.Text = "P6168414";
            // 
            // tbMax
            // 
            this.tbMax.Location = new System.Drawing.Point(112, 81);
            this.tbMax.Name = "tbMax";
            this.tbMax.Size = new System.Drawing.Size(121, 20);
            this.tbMax.TabIndex = 2;
            this.tbMax.Text = "110";
            // 
            // MSPrintPreviewDialouge
            // 
            this.MSPrintPreviewDialouge.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.MSPrintPreviewDialouge.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.MSPrintPreviewDialouge.ClientSize = new System.Drawing.Size(400, 300);
            this.MSPrintPreviewDialouge.Enabled = true;
            this.MSPrintPreviewDialouge.Icon = ((System.Drawing.Icon)(resources.GetObject("MSPrintPreviewDialouge.Icon")));
            this.MSPrintPreviewDialouge.Name = "printPreviewDialog1";
            this.MSPrintPreviewDialouge.Visible = false;
            // 
            // MSPrintDocument
            // 
            this.MSPrintDocument.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.MSPrintDocument_PrintPage);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1171, 741);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "MainForm";
            this.Text = "MITEZA MoisterAnalyser Software";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.gbSerialsetting.ResumeLayout(false);
            this.gbSerialsetting.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.serialSettingsBindingSource)).EndInit();
            this.gbCustomer.ResumeLayout(false);
            this.gbCustomer.PerformLayout();
            this.gbHeader.ResumeLayout(false);
            this.gbHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbLogo)).EndInit();
            this.gbRemarks.ResumeLayout(false);
            this.gbRemarks.PerformLayout();
            this.gbSample.ResumeLayout(false);
            this.gbSample.PerformLayout();
            this.gbUser.ResumeLayout(false);
            this.gbUser.PerformLayout();
            this.gbMeasurementresult.ResumeLayout(false);
            this.gbdeviceinfo.ResumeLayout(false);
            this.gbdeviceinfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbDeviceinfo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem newToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem printToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton newToolStripButton;
        private System.Windows.Forms.ToolStripButton openToolStripButton;
        private System.Windows.Forms.ToolStripButton saveToolStripButton;
        private System.Windows.Forms.ToolStripButton printToolStripButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator;
        private System.Windows.Forms.ToolStripButton helpToolStripButton;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem documentationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnStart;
        private System.Windows.Forms.GroupBox gbSerialsetting;
        private System.Windows.Forms.ComboBox parityComboBox;
        private System.Windows.Forms.ComboBox stopBitsComboBox;
        private System.Windows.Forms.ComboBox portNameComboBox;
        private System.Windows.Forms.ComboBox dataBitsComboBox;
        private System.Windows.Forms.ComboBox baudRateComboBox;
        private System.Windows.Forms.GroupBox gbCustomer;
        private System.Windows.Forms.Label lbPlace;
        private System.Windows.Forms.Label lbZipcode;
        private System.Windows.Forms.Label lbContactperson;
        private System.Windows.Forms.Label lbCustomeraddress;
        private System.Windows.Forms.Label lbCustomername;
        private System.Windows.Forms.Label lbContractnr;
        private System.Windows.Forms.Label lbCustomernr;
        private System.Windows.Forms.TextBox tbZipcode;
        private System.Windows.Forms.TextBox tbContactperson;
        private System.Windows.Forms.TextBox tbCustomeraddress;
        private System.Windows.Forms.TextBox tbPlace;
        private System.Windows.Forms.TextBox tbCustomername;
        private System.Windows.Forms.TextBox tbcontractnr;
        private System.Windows.Forms.TextBox tbCustomernr;
        private System.Windows.Forms.GroupBox gbHeader;
        private System.Windows.Forms.Label lbSteuernr;
        private System.Windows.Forms.Label lbEmail;
        private System.Windows.Forms.Label lbAddress;
        private System.Windows.Forms.Label lbTelephone;
        private System.Windows.Forms.Label lbName;
        private System.Windows.Forms.TextBox tbSteuernr;
        private System.Windows.Forms.TextBox tbEmail;
        private System.Windows.Forms.TextBox tbAddress;
        private System.Windows.Forms.TextBox tbTel;
        private System.Windows.Forms.TextBox tbName;
        private System.Windows.Forms.Button btnUpload;
        private System.Windows.Forms.PictureBox pbLogo;
        private System.Windows.Forms.GroupBox gbRemarks;
        private System.Windows.Forms.TextBox tbRemarks;
        private System.Windows.Forms.DateTimePicker dateTimePicker2;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.GroupBox gbSample;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lbManufacturrer;
        private System.Windows.Forms.Label lbMaterialname;
        private System.Windows.Forms.Label lbCharge;
        private System.Windows.Forms.Label lbSupplier;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lbMaterialnr;
        private System.Windows.Forms.TextBox tbMaterialname;
        private System.Windows.Forms.TextBox tbCharge;
        private System.Windows.Forms.TextBox tbMaterialnr;
        private System.Windows.Forms.TextBox tbCollectionsite;
        private System.Windows.Forms.TextBox tbManufacturer;
        private System.Windows.Forms.TextBox tbSupplier;
        private System.Windows.Forms.GroupBox gbUser;
        private System.Windows.Forms.Label lbdepartment;
        private System.Windows.Forms.Label lbFirstname;
        private System.Windows.Forms.Label lbUsername;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lbPersonalid;
        private System.Windows.Forms.TextBox tbDepartment;
        private System.Windows.Forms.TextBox tbFirstname;
        private System.Windows.Forms.TextBox tbPersonalid;
        private System.Windows.Forms.TextBox tbUsername;
        private System.Windows.Forms.GroupBox gbMeasurementresult;
        private System.Windows.Forms.RichTextBox rtbReceive;
        private System.Windows.Forms.GroupBox gbdeviceinfo;
        private System.Windows.Forms.Label lbResolution;
        private System.Windows.Forms.Label lbSerialnr;
        private System.Windows.Forms.Label lblMax;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lbSelect;
        private System.Windows.Forms.ComboBox cmbSelect;
        private System.Windows.Forms.PictureBox pbDeviceinfo;
        private System.Windows.Forms.TextBox tbResolution;
        private System.Windows.Forms.TextBox tbSerialnr;
        private System.Windows.Forms.TextBox tbMax;
        private System.Windows.Forms.Button btnStop;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
        private System.Windows.Forms.BindingSource serialSettingsBindingSource;
        private System.Windows.Forms.ToolStripButton CreatePDF;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton PrintPreview;
        private System.Windows.Forms.PrintPreviewDialog MSPrintPreviewDialouge;
        private System.Drawing.Printing.PrintDocument MSPrintDocument;

    }
}
