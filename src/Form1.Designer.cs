namespace MPHTool
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBoxConnection = new System.Windows.Forms.GroupBox();
            this.labelPort = new System.Windows.Forms.Label();
            this.comboBoxPort = new System.Windows.Forms.ComboBox();
            this.buttonOpenConn = new System.Windows.Forms.Button();
            this.labelState = new System.Windows.Forms.Label();
            this.labelAddress = new System.Windows.Forms.Label();
            this.textBoxAddress = new System.Windows.Forms.TextBox();
            this.labelServerPort = new System.Windows.Forms.Label();
            this.textBoxServerPort = new System.Windows.Forms.TextBox();
            this.buttonConnectToServer = new System.Windows.Forms.Button();
            this.groupBoxMeasurement = new System.Windows.Forms.GroupBox();
            this.labelMeasType = new System.Windows.Forms.Label();
            this.comboBoxMeasType = new System.Windows.Forms.ComboBox();
            this.buttonMeasure = new System.Windows.Forms.Button();
            this.labelValue = new System.Windows.Forms.Label();
            this.labelThermoGaugeState = new System.Windows.Forms.Label();
            this.labelTemp = new System.Windows.Forms.Label();
            this.labelRelativeMilivolt = new System.Windows.Forms.Label();
            this.labelMilivolt = new System.Windows.Forms.Label();
            this.groupBoxCalibration = new System.Windows.Forms.GroupBox();
            this.labelCalPoints = new System.Windows.Forms.Label();
            this.textBoxCal1 = new System.Windows.Forms.TextBox();
            this.textBoxCal2 = new System.Windows.Forms.TextBox();
            this.textBoxCal3 = new System.Windows.Forms.TextBox();
            this.textBoxCal4 = new System.Windows.Forms.TextBox();
            this.textBoxCal5 = new System.Windows.Forms.TextBox();
            this.buttonReadCalibration = new System.Windows.Forms.Button();
            this.buttonWriteCalibration = new System.Windows.Forms.Button();
            this.groupBoxSlope = new System.Windows.Forms.GroupBox();
            this.buttonShowSlope = new System.Windows.Forms.Button();
            this.labelSlopes = new System.Windows.Forms.Label();
            this.groupBoxOtherFunctions = new System.Windows.Forms.GroupBox();
            this.buttonIon = new System.Windows.Forms.Button();
            this.groupBoxCurrentLoop = new System.Windows.Forms.GroupBox();
            this.labelCLSlope = new System.Windows.Forms.Label();
            this.textBoxCLSlope = new System.Windows.Forms.TextBox();
            this.labelCLY = new System.Windows.Forms.Label();
            this.textBoxCLY = new System.Windows.Forms.TextBox();
            this.buttonCLRead = new System.Windows.Forms.Button();
            this.buttonCLWrite = new System.Windows.Forms.Button();
            this.groupBoxNetworkMode = new System.Windows.Forms.GroupBox();
            this.labelNetAddress = new System.Windows.Forms.Label();
            this.textBoxNetAddress = new System.Windows.Forms.TextBox();
            this.labelNetPort = new System.Windows.Forms.Label();
            this.textBoxNetPort = new System.Windows.Forms.TextBox();
            this.buttonRunServer = new System.Windows.Forms.Button();
            this.buttonServerStatus = new System.Windows.Forms.Button();
            this.labelServerStatus = new System.Windows.Forms.Label();
            this.textBoxLog = new System.Windows.Forms.TextBox();
            this.timerLog = new System.Windows.Forms.Timer(this.components);
            this.groupBoxConnection.SuspendLayout();
            this.groupBoxMeasurement.SuspendLayout();
            this.groupBoxCalibration.SuspendLayout();
            this.groupBoxSlope.SuspendLayout();
            this.groupBoxOtherFunctions.SuspendLayout();
            this.groupBoxCurrentLoop.SuspendLayout();
            this.groupBoxNetworkMode.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxConnection
            // 
            this.groupBoxConnection.Controls.Add(this.labelPort);
            this.groupBoxConnection.Controls.Add(this.comboBoxPort);
            this.groupBoxConnection.Controls.Add(this.buttonOpenConn);
            this.groupBoxConnection.Controls.Add(this.labelState);
            this.groupBoxConnection.Controls.Add(this.labelAddress);
            this.groupBoxConnection.Controls.Add(this.textBoxAddress);
            this.groupBoxConnection.Controls.Add(this.labelServerPort);
            this.groupBoxConnection.Controls.Add(this.textBoxServerPort);
            this.groupBoxConnection.Controls.Add(this.buttonConnectToServer);
            this.groupBoxConnection.Location = new System.Drawing.Point(12, 12);
            this.groupBoxConnection.Name = "groupBoxConnection";
            this.groupBoxConnection.Size = new System.Drawing.Size(370, 140);
            this.groupBoxConnection.TabIndex = 0;
            this.groupBoxConnection.TabStop = false;
            this.groupBoxConnection.Text = global::MPHTool.Properties.Resources.connectionWithInstrument;
            // 
            // labelPort
            // 
            this.labelPort.AutoSize = true;
            this.labelPort.Location = new System.Drawing.Point(10, 25);
            this.labelPort.Name = "labelPort";
            this.labelPort.Text = global::MPHTool.Properties.Resources.port;
            // 
            // comboBoxPort
            // 
            this.comboBoxPort.FormattingEnabled = true;
            this.comboBoxPort.Location = new System.Drawing.Point(90, 22);
            this.comboBoxPort.Name = "comboBoxPort";
            this.comboBoxPort.Size = new System.Drawing.Size(160, 21);
            this.comboBoxPort.TabIndex = 1;
            // 
            // buttonOpenConn
            // 
            this.buttonOpenConn.Location = new System.Drawing.Point(260, 20);
            this.buttonOpenConn.Name = "buttonOpenConn";
            this.buttonOpenConn.Size = new System.Drawing.Size(100, 25);
            this.buttonOpenConn.TabIndex = 2;
            this.buttonOpenConn.Text = global::MPHTool.Properties.Resources.openConn;
            this.buttonOpenConn.UseVisualStyleBackColor = true;
            this.buttonOpenConn.Click += new System.EventHandler(this.buttonOpenConn_Click);
            // 
            // labelState
            // 
            this.labelState.Location = new System.Drawing.Point(10, 52);
            this.labelState.Name = "labelState";
            this.labelState.Size = new System.Drawing.Size(350, 20);
            // 
            // labelAddress
            // 
            this.labelAddress.AutoSize = true;
            this.labelAddress.Location = new System.Drawing.Point(10, 82);
            this.labelAddress.Name = "labelAddress";
            this.labelAddress.Text = global::MPHTool.Properties.Resources.address;
            // 
            // textBoxAddress
            // 
            this.textBoxAddress.Location = new System.Drawing.Point(90, 79);
            this.textBoxAddress.Name = "textBoxAddress";
            this.textBoxAddress.Size = new System.Drawing.Size(160, 20);
            this.textBoxAddress.TabIndex = 3;
            this.textBoxAddress.Text = "127.0.0.1";
            // 
            // labelServerPort
            // 
            this.labelServerPort.AutoSize = true;
            this.labelServerPort.Location = new System.Drawing.Point(10, 110);
            this.labelServerPort.Name = "labelServerPort";
            this.labelServerPort.Text = global::MPHTool.Properties.Resources.port;
            // 
            // textBoxServerPort
            // 
            this.textBoxServerPort.Location = new System.Drawing.Point(90, 107);
            this.textBoxServerPort.Name = "textBoxServerPort";
            this.textBoxServerPort.Size = new System.Drawing.Size(60, 20);
            this.textBoxServerPort.TabIndex = 4;
            this.textBoxServerPort.Text = "5000";
            // 
            // buttonConnectToServer
            // 
            this.buttonConnectToServer.Location = new System.Drawing.Point(260, 77);
            this.buttonConnectToServer.Name = "buttonConnectToServer";
            this.buttonConnectToServer.Size = new System.Drawing.Size(100, 25);
            this.buttonConnectToServer.TabIndex = 5;
            this.buttonConnectToServer.Text = global::MPHTool.Properties.Resources.connectToServer;
            this.buttonConnectToServer.UseVisualStyleBackColor = true;
            this.buttonConnectToServer.Click += new System.EventHandler(this.buttonConnectToServer_Click);
            // 
            // groupBoxMeasurement
            // 
            this.groupBoxMeasurement.Controls.Add(this.labelMeasType);
            this.groupBoxMeasurement.Controls.Add(this.comboBoxMeasType);
            this.groupBoxMeasurement.Controls.Add(this.buttonMeasure);
            this.groupBoxMeasurement.Controls.Add(this.labelValue);
            this.groupBoxMeasurement.Controls.Add(this.labelThermoGaugeState);
            this.groupBoxMeasurement.Controls.Add(this.labelTemp);
            this.groupBoxMeasurement.Controls.Add(this.labelRelativeMilivolt);
            this.groupBoxMeasurement.Controls.Add(this.labelMilivolt);
            this.groupBoxMeasurement.Location = new System.Drawing.Point(12, 160);
            this.groupBoxMeasurement.Name = "groupBoxMeasurement";
            this.groupBoxMeasurement.Size = new System.Drawing.Size(370, 130);
            this.groupBoxMeasurement.TabIndex = 1;
            this.groupBoxMeasurement.TabStop = false;
            this.groupBoxMeasurement.Text = global::MPHTool.Properties.Resources.measurement;
            // 
            // labelMeasType
            // 
            this.labelMeasType.AutoSize = true;
            this.labelMeasType.Location = new System.Drawing.Point(10, 25);
            this.labelMeasType.Name = "labelMeasType";
            this.labelMeasType.Text = global::MPHTool.Properties.Resources.measType;
            // 
            // comboBoxMeasType
            // 
            this.comboBoxMeasType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMeasType.Location = new System.Drawing.Point(120, 22);
            this.comboBoxMeasType.Name = "comboBoxMeasType";
            this.comboBoxMeasType.Size = new System.Drawing.Size(130, 21);
            this.comboBoxMeasType.TabIndex = 0;
            this.comboBoxMeasType.SelectionChangeCommitted += new System.EventHandler(this.comboBoxMeasType_SelectionChangeCommitted);
            // 
            // buttonMeasure
            // 
            this.buttonMeasure.Location = new System.Drawing.Point(260, 20);
            this.buttonMeasure.Name = "buttonMeasure";
            this.buttonMeasure.Size = new System.Drawing.Size(100, 25);
            this.buttonMeasure.TabIndex = 1;
            this.buttonMeasure.Text = global::MPHTool.Properties.Resources.measurement;
            this.buttonMeasure.UseVisualStyleBackColor = true;
            this.buttonMeasure.Click += new System.EventHandler(this.buttonMeasure_Click);
            // 
            // labelValue
            // 
            this.labelValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F);
            this.labelValue.Location = new System.Drawing.Point(10, 50);
            this.labelValue.Name = "labelValue";
            this.labelValue.Size = new System.Drawing.Size(350, 26);
            // 
            // labelThermoGaugeState
            // 
            this.labelThermoGaugeState.AutoSize = true;
            this.labelThermoGaugeState.Location = new System.Drawing.Point(10, 82);
            this.labelThermoGaugeState.Name = "labelThermoGaugeState";
            this.labelThermoGaugeState.Text = global::MPHTool.Properties.Resources.thermoGaugeState;
            // 
            // labelTemp
            // 
            this.labelTemp.AutoSize = true;
            this.labelTemp.Location = new System.Drawing.Point(200, 82);
            this.labelTemp.Name = "labelTemp";
            // 
            // labelRelativeMilivolt
            // 
            this.labelRelativeMilivolt.AutoSize = true;
            this.labelRelativeMilivolt.Location = new System.Drawing.Point(10, 105);
            this.labelRelativeMilivolt.Name = "labelRelativeMilivolt";
            this.labelRelativeMilivolt.Text = global::MPHTool.Properties.Resources.relativeMilivolt;
            // 
            // labelMilivolt
            // 
            this.labelMilivolt.AutoSize = true;
            this.labelMilivolt.Location = new System.Drawing.Point(200, 105);
            this.labelMilivolt.Name = "labelMilivolt";
            // 
            // groupBoxCalibration
            // 
            this.groupBoxCalibration.Controls.Add(this.labelCalPoints);
            this.groupBoxCalibration.Controls.Add(this.textBoxCal1);
            this.groupBoxCalibration.Controls.Add(this.textBoxCal2);
            this.groupBoxCalibration.Controls.Add(this.textBoxCal3);
            this.groupBoxCalibration.Controls.Add(this.textBoxCal4);
            this.groupBoxCalibration.Controls.Add(this.textBoxCal5);
            this.groupBoxCalibration.Controls.Add(this.buttonReadCalibration);
            this.groupBoxCalibration.Controls.Add(this.buttonWriteCalibration);
            this.groupBoxCalibration.Location = new System.Drawing.Point(12, 298);
            this.groupBoxCalibration.Name = "groupBoxCalibration";
            this.groupBoxCalibration.Size = new System.Drawing.Size(370, 110);
            this.groupBoxCalibration.TabIndex = 2;
            this.groupBoxCalibration.TabStop = false;
            this.groupBoxCalibration.Text = global::MPHTool.Properties.Resources.calibration;
            // 
            // labelCalPoints
            // 
            this.labelCalPoints.AutoSize = true;
            this.labelCalPoints.Location = new System.Drawing.Point(10, 22);
            this.labelCalPoints.Name = "labelCalPoints";
            this.labelCalPoints.Text = global::MPHTool.Properties.Resources.calPoints;
            // 
            // textBoxCal1
            // 
            this.textBoxCal1.Location = new System.Drawing.Point(10, 45);
            this.textBoxCal1.Name = "textBoxCal1";
            this.textBoxCal1.Size = new System.Drawing.Size(64, 20);
            this.textBoxCal1.TabIndex = 0;
            // 
            // textBoxCal2
            // 
            this.textBoxCal2.Location = new System.Drawing.Point(80, 45);
            this.textBoxCal2.Name = "textBoxCal2";
            this.textBoxCal2.Size = new System.Drawing.Size(64, 20);
            this.textBoxCal2.TabIndex = 1;
            // 
            // textBoxCal3
            // 
            this.textBoxCal3.Location = new System.Drawing.Point(150, 45);
            this.textBoxCal3.Name = "textBoxCal3";
            this.textBoxCal3.Size = new System.Drawing.Size(64, 20);
            this.textBoxCal3.TabIndex = 2;
            // 
            // textBoxCal4
            // 
            this.textBoxCal4.Location = new System.Drawing.Point(220, 45);
            this.textBoxCal4.Name = "textBoxCal4";
            this.textBoxCal4.Size = new System.Drawing.Size(64, 20);
            this.textBoxCal4.TabIndex = 3;
            // 
            // textBoxCal5
            // 
            this.textBoxCal5.Location = new System.Drawing.Point(290, 45);
            this.textBoxCal5.Name = "textBoxCal5";
            this.textBoxCal5.Size = new System.Drawing.Size(64, 20);
            this.textBoxCal5.TabIndex = 4;
            // 
            // buttonReadCalibration
            // 
            this.buttonReadCalibration.Location = new System.Drawing.Point(10, 75);
            this.buttonReadCalibration.Name = "buttonReadCalibration";
            this.buttonReadCalibration.Size = new System.Drawing.Size(165, 25);
            this.buttonReadCalibration.TabIndex = 5;
            this.buttonReadCalibration.Text = global::MPHTool.Properties.Resources.readCalibration;
            this.buttonReadCalibration.UseVisualStyleBackColor = true;
            this.buttonReadCalibration.Click += new System.EventHandler(this.buttonReadCalibration_Click);
            // 
            // buttonWriteCalibration
            // 
            this.buttonWriteCalibration.Location = new System.Drawing.Point(189, 75);
            this.buttonWriteCalibration.Name = "buttonWriteCalibration";
            this.buttonWriteCalibration.Size = new System.Drawing.Size(165, 25);
            this.buttonWriteCalibration.TabIndex = 6;
            this.buttonWriteCalibration.Text = global::MPHTool.Properties.Resources.writeCalibration;
            this.buttonWriteCalibration.UseVisualStyleBackColor = true;
            this.buttonWriteCalibration.Click += new System.EventHandler(this.buttonWriteCalibration_Click);
            // 
            // groupBoxSlope
            // 
            this.groupBoxSlope.Controls.Add(this.buttonShowSlope);
            this.groupBoxSlope.Controls.Add(this.labelSlopes);
            this.groupBoxSlope.Location = new System.Drawing.Point(12, 416);
            this.groupBoxSlope.Name = "groupBoxSlope";
            this.groupBoxSlope.Size = new System.Drawing.Size(370, 60);
            this.groupBoxSlope.TabIndex = 3;
            this.groupBoxSlope.TabStop = false;
            this.groupBoxSlope.Text = global::MPHTool.Properties.Resources.slope;
            // 
            // buttonShowSlope
            // 
            this.buttonShowSlope.Location = new System.Drawing.Point(10, 22);
            this.buttonShowSlope.Name = "buttonShowSlope";
            this.buttonShowSlope.Size = new System.Drawing.Size(110, 25);
            this.buttonShowSlope.TabIndex = 0;
            this.buttonShowSlope.Text = global::MPHTool.Properties.Resources.showSlope;
            this.buttonShowSlope.UseVisualStyleBackColor = true;
            this.buttonShowSlope.Click += new System.EventHandler(this.buttonShowSlope_Click);
            // 
            // labelSlopes
            // 
            this.labelSlopes.Location = new System.Drawing.Point(130, 27);
            this.labelSlopes.Name = "labelSlopes";
            this.labelSlopes.Size = new System.Drawing.Size(230, 20);
            // 
            // groupBoxOtherFunctions
            // 
            this.groupBoxOtherFunctions.Controls.Add(this.buttonIon);
            this.groupBoxOtherFunctions.Location = new System.Drawing.Point(394, 12);
            this.groupBoxOtherFunctions.Name = "groupBoxOtherFunctions";
            this.groupBoxOtherFunctions.Size = new System.Drawing.Size(370, 60);
            this.groupBoxOtherFunctions.TabIndex = 4;
            this.groupBoxOtherFunctions.TabStop = false;
            this.groupBoxOtherFunctions.Text = global::MPHTool.Properties.Resources.otherFunctions;
            // 
            // buttonIon
            // 
            this.buttonIon.Location = new System.Drawing.Point(10, 22);
            this.buttonIon.Name = "buttonIon";
            this.buttonIon.Size = new System.Drawing.Size(110, 25);
            this.buttonIon.TabIndex = 0;
            this.buttonIon.Text = "Ion...";
            this.buttonIon.UseVisualStyleBackColor = true;
            this.buttonIon.Click += new System.EventHandler(this.buttonIon_Click);
            // 
            // groupBoxCurrentLoop
            // 
            this.groupBoxCurrentLoop.Controls.Add(this.labelCLSlope);
            this.groupBoxCurrentLoop.Controls.Add(this.textBoxCLSlope);
            this.groupBoxCurrentLoop.Controls.Add(this.labelCLY);
            this.groupBoxCurrentLoop.Controls.Add(this.textBoxCLY);
            this.groupBoxCurrentLoop.Controls.Add(this.buttonCLRead);
            this.groupBoxCurrentLoop.Controls.Add(this.buttonCLWrite);
            this.groupBoxCurrentLoop.Location = new System.Drawing.Point(394, 80);
            this.groupBoxCurrentLoop.Name = "groupBoxCurrentLoop";
            this.groupBoxCurrentLoop.Size = new System.Drawing.Size(370, 90);
            this.groupBoxCurrentLoop.TabIndex = 5;
            this.groupBoxCurrentLoop.TabStop = false;
            this.groupBoxCurrentLoop.Text = global::MPHTool.Properties.Resources.currentLoopSetup;
            // 
            // labelCLSlope
            // 
            this.labelCLSlope.AutoSize = true;
            this.labelCLSlope.Location = new System.Drawing.Point(10, 25);
            this.labelCLSlope.Name = "labelCLSlope";
            this.labelCLSlope.Text = global::MPHTool.Properties.Resources.slope;
            // 
            // textBoxCLSlope
            // 
            this.textBoxCLSlope.Location = new System.Drawing.Point(120, 22);
            this.textBoxCLSlope.Name = "textBoxCLSlope";
            this.textBoxCLSlope.Size = new System.Drawing.Size(100, 20);
            this.textBoxCLSlope.TabIndex = 0;
            // 
            // labelCLY
            // 
            this.labelCLY.AutoSize = true;
            this.labelCLY.Location = new System.Drawing.Point(10, 57);
            this.labelCLY.Name = "labelCLY";
            this.labelCLY.Text = global::MPHTool.Properties.Resources.tr_y;
            // 
            // textBoxCLY
            // 
            this.textBoxCLY.Location = new System.Drawing.Point(120, 54);
            this.textBoxCLY.Name = "textBoxCLY";
            this.textBoxCLY.Size = new System.Drawing.Size(100, 20);
            this.textBoxCLY.TabIndex = 1;
            // 
            // buttonCLRead
            // 
            this.buttonCLRead.Location = new System.Drawing.Point(250, 20);
            this.buttonCLRead.Name = "buttonCLRead";
            this.buttonCLRead.Size = new System.Drawing.Size(110, 25);
            this.buttonCLRead.TabIndex = 2;
            this.buttonCLRead.Text = global::MPHTool.Properties.Resources.load;
            this.buttonCLRead.UseVisualStyleBackColor = true;
            this.buttonCLRead.Click += new System.EventHandler(this.buttonCLRead_Click);
            // 
            // buttonCLWrite
            // 
            this.buttonCLWrite.Location = new System.Drawing.Point(250, 52);
            this.buttonCLWrite.Name = "buttonCLWrite";
            this.buttonCLWrite.Size = new System.Drawing.Size(110, 25);
            this.buttonCLWrite.TabIndex = 3;
            this.buttonCLWrite.Text = global::MPHTool.Properties.Resources.save;
            this.buttonCLWrite.UseVisualStyleBackColor = true;
            this.buttonCLWrite.Click += new System.EventHandler(this.buttonCLWrite_Click);
            // 
            // groupBoxNetworkMode
            // 
            this.groupBoxNetworkMode.Controls.Add(this.labelNetAddress);
            this.groupBoxNetworkMode.Controls.Add(this.textBoxNetAddress);
            this.groupBoxNetworkMode.Controls.Add(this.labelNetPort);
            this.groupBoxNetworkMode.Controls.Add(this.textBoxNetPort);
            this.groupBoxNetworkMode.Controls.Add(this.buttonRunServer);
            this.groupBoxNetworkMode.Controls.Add(this.buttonServerStatus);
            this.groupBoxNetworkMode.Controls.Add(this.labelServerStatus);
            this.groupBoxNetworkMode.Controls.Add(this.textBoxLog);
            this.groupBoxNetworkMode.Location = new System.Drawing.Point(394, 178);
            this.groupBoxNetworkMode.Name = "groupBoxNetworkMode";
            this.groupBoxNetworkMode.Size = new System.Drawing.Size(370, 298);
            this.groupBoxNetworkMode.TabIndex = 6;
            this.groupBoxNetworkMode.TabStop = false;
            this.groupBoxNetworkMode.Text = global::MPHTool.Properties.Resources.networkMode;
            // 
            // labelNetAddress
            // 
            this.labelNetAddress.AutoSize = true;
            this.labelNetAddress.Location = new System.Drawing.Point(10, 25);
            this.labelNetAddress.Name = "labelNetAddress";
            this.labelNetAddress.Text = global::MPHTool.Properties.Resources.address;
            // 
            // textBoxNetAddress
            // 
            this.textBoxNetAddress.Location = new System.Drawing.Point(120, 22);
            this.textBoxNetAddress.Name = "textBoxNetAddress";
            this.textBoxNetAddress.Size = new System.Drawing.Size(120, 20);
            this.textBoxNetAddress.TabIndex = 0;
            this.textBoxNetAddress.Text = "127.0.0.1";
            // 
            // labelNetPort
            // 
            this.labelNetPort.AutoSize = true;
            this.labelNetPort.Location = new System.Drawing.Point(10, 55);
            this.labelNetPort.Name = "labelNetPort";
            this.labelNetPort.Text = global::MPHTool.Properties.Resources.port;
            // 
            // textBoxNetPort
            // 
            this.textBoxNetPort.Location = new System.Drawing.Point(120, 52);
            this.textBoxNetPort.Name = "textBoxNetPort";
            this.textBoxNetPort.Size = new System.Drawing.Size(60, 20);
            this.textBoxNetPort.TabIndex = 1;
            this.textBoxNetPort.Text = "5000";
            // 
            // buttonRunServer
            // 
            this.buttonRunServer.Location = new System.Drawing.Point(250, 20);
            this.buttonRunServer.Name = "buttonRunServer";
            this.buttonRunServer.Size = new System.Drawing.Size(110, 25);
            this.buttonRunServer.TabIndex = 2;
            this.buttonRunServer.Text = global::MPHTool.Properties.Resources.runServer;
            this.buttonRunServer.UseVisualStyleBackColor = true;
            this.buttonRunServer.Click += new System.EventHandler(this.buttonRunServer_Click);
            // 
            // buttonServerStatus
            // 
            this.buttonServerStatus.Location = new System.Drawing.Point(250, 50);
            this.buttonServerStatus.Name = "buttonServerStatus";
            this.buttonServerStatus.Size = new System.Drawing.Size(110, 25);
            this.buttonServerStatus.TabIndex = 3;
            this.buttonServerStatus.Text = "Status";
            this.buttonServerStatus.UseVisualStyleBackColor = true;
            this.buttonServerStatus.Click += new System.EventHandler(this.buttonServerStatus_Click);
            // 
            // labelServerStatus
            // 
            this.labelServerStatus.Location = new System.Drawing.Point(10, 85);
            this.labelServerStatus.Name = "labelServerStatus";
            this.labelServerStatus.Size = new System.Drawing.Size(350, 20);
            // 
            // textBoxLog
            // 
            this.textBoxLog.Location = new System.Drawing.Point(10, 110);
            this.textBoxLog.Multiline = true;
            this.textBoxLog.Name = "textBoxLog";
            this.textBoxLog.ReadOnly = true;
            this.textBoxLog.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxLog.Size = new System.Drawing.Size(350, 178);
            this.textBoxLog.TabIndex = 4;
            // 
            // timerLog
            // 
            this.timerLog.Enabled = true;
            this.timerLog.Interval = 200;
            this.timerLog.Tick += new System.EventHandler(this.timerLog_Tick);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(776, 488);
            this.Controls.Add(this.groupBoxConnection);
            this.Controls.Add(this.groupBoxMeasurement);
            this.Controls.Add(this.groupBoxCalibration);
            this.Controls.Add(this.groupBoxSlope);
            this.Controls.Add(this.groupBoxOtherFunctions);
            this.Controls.Add(this.groupBoxCurrentLoop);
            this.Controls.Add(this.groupBoxNetworkMode);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.Text = "MPHTool";
            this.groupBoxConnection.ResumeLayout(false);
            this.groupBoxConnection.PerformLayout();
            this.groupBoxMeasurement.ResumeLayout(false);
            this.groupBoxMeasurement.PerformLayout();
            this.groupBoxCalibration.ResumeLayout(false);
            this.groupBoxCalibration.PerformLayout();
            this.groupBoxSlope.ResumeLayout(false);
            this.groupBoxOtherFunctions.ResumeLayout(false);
            this.groupBoxCurrentLoop.ResumeLayout(false);
            this.groupBoxCurrentLoop.PerformLayout();
            this.groupBoxNetworkMode.ResumeLayout(false);
            this.groupBoxNetworkMode.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxConnection;
        private System.Windows.Forms.Label labelPort;
        private System.Windows.Forms.ComboBox comboBoxPort;
        private System.Windows.Forms.Button buttonOpenConn;
        private System.Windows.Forms.Label labelState;
        private System.Windows.Forms.Label labelAddress;
        private System.Windows.Forms.TextBox textBoxAddress;
        private System.Windows.Forms.Label labelServerPort;
        private System.Windows.Forms.TextBox textBoxServerPort;
        private System.Windows.Forms.Button buttonConnectToServer;
        private System.Windows.Forms.GroupBox groupBoxMeasurement;
        private System.Windows.Forms.Label labelMeasType;
        private System.Windows.Forms.ComboBox comboBoxMeasType;
        private System.Windows.Forms.Button buttonMeasure;
        private System.Windows.Forms.Label labelValue;
        private System.Windows.Forms.Label labelThermoGaugeState;
        private System.Windows.Forms.Label labelTemp;
        private System.Windows.Forms.Label labelRelativeMilivolt;
        private System.Windows.Forms.Label labelMilivolt;
        private System.Windows.Forms.GroupBox groupBoxCalibration;
        private System.Windows.Forms.Label labelCalPoints;
        private System.Windows.Forms.TextBox textBoxCal1;
        private System.Windows.Forms.TextBox textBoxCal2;
        private System.Windows.Forms.TextBox textBoxCal3;
        private System.Windows.Forms.TextBox textBoxCal4;
        private System.Windows.Forms.TextBox textBoxCal5;
        private System.Windows.Forms.Button buttonReadCalibration;
        private System.Windows.Forms.Button buttonWriteCalibration;
        private System.Windows.Forms.GroupBox groupBoxSlope;
        private System.Windows.Forms.Button buttonShowSlope;
        private System.Windows.Forms.Label labelSlopes;
        private System.Windows.Forms.GroupBox groupBoxOtherFunctions;
        private System.Windows.Forms.Button buttonIon;
        private System.Windows.Forms.GroupBox groupBoxCurrentLoop;
        private System.Windows.Forms.Label labelCLSlope;
        private System.Windows.Forms.TextBox textBoxCLSlope;
        private System.Windows.Forms.Label labelCLY;
        private System.Windows.Forms.TextBox textBoxCLY;
        private System.Windows.Forms.Button buttonCLRead;
        private System.Windows.Forms.Button buttonCLWrite;
        private System.Windows.Forms.GroupBox groupBoxNetworkMode;
        private System.Windows.Forms.Label labelNetAddress;
        private System.Windows.Forms.TextBox textBoxNetAddress;
        private System.Windows.Forms.Label labelNetPort;
        private System.Windows.Forms.TextBox textBoxNetPort;
        private System.Windows.Forms.Button buttonRunServer;
        private System.Windows.Forms.Button buttonServerStatus;
        private System.Windows.Forms.Label labelServerStatus;
        private System.Windows.Forms.TextBox textBoxLog;
        private System.Windows.Forms.Timer timerLog;
    }
}
