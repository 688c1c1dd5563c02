/*
 * Builds a window that drives two VelvomexInterface device objects, each held in its own field,
 * from buttons that call one library method each. Every click handler follows the same path: it
 * clears both list boxes, writes a "DEVICE 1" header into the left list and the call's outcome
 * into the right list, then repeats for the second device only if the "Enable" box is ticked at
 * click time. The left list also gets blank rows so that its headers sit beside the matching
 * messages. Only the Connect handler reads the USBID boxes; the other handlers call the devices as
 * they are.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;


namespace ZendaZa
{
	public partial class Form1 : System.Windows.Forms.Form
	{
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label labelUSBID2;
        private System.Windows.Forms.TextBox textUSBID2;
        /// <summary>
        /// Its Checked state gates the second-device block in every handler and also enables the
        /// second device's USBID label and text box.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBoxUSBID2;
        /// <summary>
        /// Right-hand list that receives the result or error text of each call.
        /// </summary>
        private System.Windows.Forms.ListBox listBoxInfo2;
        private System.Windows.Forms.Button buttonGetExternalInput;
        private System.Windows.Forms.Button buttonGetWriteValue;
        /// <summary>
        /// First device, created in the constructor and called by every handler regardless of the
        /// checkbox.
        /// </summary>
        private VelvomexInterface.VelvomexDevice velvomexDevice;
        private System.Windows.Forms.Button buttonDeviceOFF;
        private System.Windows.Forms.Button buttonDeviceON;
        private System.Windows.Forms.Button buttonDeviceRestart;
        /// <summary>
        /// Second device, also created in the constructor but called only when checkBoxUSBID2 is
        /// checked.
        /// </summary>
        private VelvomexInterface.VelvomexDevice velvomexDevice2;
        /// <summary>
        /// Left-hand list holding "DEVICE n" headers and blank spacer rows that line up with the
        /// messages in listBoxInfo2.
        /// </summary>
        private System.Windows.Forms.ListBox listBoxInfo;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox textMainValue;
        private System.Windows.Forms.Button buttonSetMainValue;
        private System.Windows.Forms.CheckBox checkBoxSetMainValue;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label labelUSBID;
        private System.Windows.Forms.TextBox textUSBID;
        private System.Windows.Forms.Button buttonConnect;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button buttonGetTemperature;
        private System.Windows.Forms.Button buttonDisableProtect;
        private System.Windows.Forms.Button buttonEnableProtect;
        /// <summary>
        /// InitializeComponent never assigns this, so it stays null and Dispose skips the
        /// components.Dispose call.
        /// </summary>
        private System.ComponentModel.Container components = null;

        public Form1()
		{
		
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// Both devices are constructed here even if the second is never enabled, so handlers
			// can reference velvomexDevice2 without a null check.
			velvomexDevice = new VelvomexInterface.VelvomexDevice();
            velvomexDevice2 = new VelvomexInterface.VelvomexDevice();

			// Replaces the title set by InitializeComponent with one that includes the interface
			// version reported by the first device.
			this.Text = "VELVOMEX Interface " + velvomexDevice.GetInterfaceVersion() + " - Example";
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components are released only on an explicit Dispose, not when called from a
			// finalizer.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			// The base Form disposes the child controls added through Controls.Add.
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
            this.listBoxInfo = new System.Windows.Forms.ListBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.buttonGetWriteValue = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.checkBoxSetMainValue = new System.Windows.Forms.CheckBox();
            this.textMainValue = new System.Windows.Forms.TextBox();
            this.buttonSetMainValue = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.checkBoxUSBID2 = new System.Windows.Forms.CheckBox();
            this.labelUSBID2 = new System.Windows.Forms.Label();
            this.textUSBID2 = new System.Windows.Forms.TextBox();
            this.labelUSBID = new System.Windows.Forms.Label();
            this.textUSBID = new System.Windows.Forms.TextBox();
            this.buttonConnect = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.buttonDeviceRestart = new System.Windows.Forms.Button();
            this.buttonDeviceOFF = new System.Windows.Forms.Button();
            this.buttonDeviceON = new System.Windows.Forms.Button();
            this.buttonGetExternalInput = new System.Windows.Forms.Button();
            this.buttonGetTemperature = new System.Windows.Forms.Button();
            this.buttonDisableProtect = new System.Windows.Forms.Button();
            this.buttonEnableProtect = new System.Windows.Forms.Button();
            this.listBoxInfo2 = new System.Windows.Forms.ListBox();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // listBoxInfo
            // 
            this.listBoxInfo.FormattingEnabled = true;
            this.listBoxInfo.Location = new System.Drawing.Point(10, 230);
            this.listBoxInfo.Name = "listBoxInfo";
            this.listBoxInfo.Size = new System.Drawing.Size(110, 277);
            this.listBoxInfo.TabIndex = 1;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.buttonGetWriteValue);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.checkBoxSetMainValue);
            this.groupBox1.Controls.Add(this.textMainValue);
            this.groupBox1.Controls.Add(this.buttonSetMainValue);
            this.groupBox1.Location = new System.Drawing.Point(245, 7);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(119, 211);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Set Main Value";
            // 
            // buttonGetWriteValue
            // 
            this.buttonGetWriteValue.Location = new System.Drawing.Point(8, 143);
            this.buttonGetWriteValue.Name = "buttonGetWriteValue";
            this.buttonGetWriteValue.Size = new System.Drawing.Size(102, 60);
            this.buttonGetWriteValue.TabIndex = 10;
            this.buttonGetWriteValue.Text = "Get Write Value";
            this.buttonGetWriteValue.UseVisualStyleBackColor = true;
            this.buttonGetWriteValue.Click += new System.EventHandler(this.buttonGetWriteValue_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 48);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(37, 13);
            this.label1.TabIndex = 9;
            this.label1.Text = "Value:";
            // 
            // checkBoxSetMainValue
            // 
            this.checkBoxSetMainValue.AutoSize = true;
            this.checkBoxSetMainValue.Location = new System.Drawing.Point(9, 20);
            this.checkBoxSetMainValue.Name = "checkBoxSetMainValue";
            this.checkBoxSetMainValue.Size = new System.Drawing.Size(81, 17);
            this.checkBoxSetMainValue.TabIndex = 8;
            this.checkBoxSetMainValue.Text = "Write Value";
            this.checkBoxSetMainValue.UseVisualStyleBackColor = true;
            // 
            // textMainValue
            // 
            this.textMainValue.Location = new System.Drawing.Point(45, 45);
            this.textMainValue.Name = "textMainValue";
            this.textMainValue.Size = new System.Drawing.Size(64, 20);
            this.textMainValue.TabIndex = 5;
            this.textMainValue.Text = "10";
            // 
            // buttonSetMainValue
            // 
            this.buttonSetMainValue.Location = new System.Drawing.Point(8, 75);
            this.buttonSetMainValue.Name = "buttonSetMainValue";
            this.buttonSetMainValue.Size = new System.Drawing.Size(102, 60);
            this.buttonSetMainValue.TabIndex = 4;
            this.buttonSetMainValue.Text = "Set Main Value";
            this.buttonSetMainValue.UseVisualStyleBackColor = true;
            this.buttonSetMainValue.Click += new System.EventHandler(this.buttonSetMainValue_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.groupBox4);
            this.groupBox2.Controls.Add(this.labelUSBID);
            this.groupBox2.Controls.Add(this.textUSBID);
            this.groupBox2.Controls.Add(this.buttonConnect);
            this.groupBox2.Location = new System.Drawing.Point(10, 7);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(226, 108);
            this.groupBox2.TabIndex = 9;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Device Connecting";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.checkBoxUSBID2);
            this.groupBox4.Controls.Add(this.labelUSBID2);
            this.groupBox4.Controls.Add(this.textUSBID2);
            this.groupBox4.Location = new System.Drawing.Point(9, 52);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(209, 48);
            this.groupBox4.TabIndex = 12;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Second Device";
            // 
            // checkBoxUSBID2
            // 
            this.checkBoxUSBID2.AutoSize = true;
            this.checkBoxUSBID2.Location = new System.Drawing.Point(129, 22);
            this.checkBoxUSBID2.Name = "checkBoxUSBID2";
            this.checkBoxUSBID2.Size = new System.Drawing.Size(59, 17);
            this.checkBoxUSBID2.TabIndex = 14;
            this.checkBoxUSBID2.Text = "Enable";
            this.checkBoxUSBID2.UseVisualStyleBackColor = true;
            this.checkBoxUSBID2.CheckedChanged += new System.EventHandler(this.checkBoxUSBID2_CheckedChanged);
            // 
            // labelUSBID2
            // 
            this.labelUSBID2.AutoSize = true;
            this.labelUSBID2.Enabled = false;
            this.labelUSBID2.Location = new System.Drawing.Point(5, 23);
            this.labelUSBID2.Name = "labelUSBID2";
            this.labelUSBID2.Size = new System.Drawing.Size(43, 13);
            this.labelUSBID2.TabIndex = 13;
            this.labelUSBID2.Text = "USBID:";
            // 
            // textUSBID2
            // 
            this.textUSBID2.Enabled = false;
            this.textUSBID2.Location = new System.Drawing.Point(50, 20);
            this.textUSBID2.Name = "textUSBID2";
            this.textUSBID2.Size = new System.Drawing.Size(50, 20);
            this.textUSBID2.TabIndex = 12;
            this.textUSBID2.Text = "1";
            // 
            // labelUSBID
            // 
            this.labelUSBID.AutoSize = true;
            this.labelUSBID.Location = new System.Drawing.Point(14, 26);
            this.labelUSBID.Name = "labelUSBID";
            this.labelUSBID.Size = new System.Drawing.Size(43, 13);
            this.labelUSBID.TabIndex = 11;
            this.labelUSBID.Text = "USBID:";
            // 
            // textUSBID
            // 
            this.textUSBID.Location = new System.Drawing.Point(59, 23);
            this.textUSBID.Name = "textUSBID";
            this.textUSBID.Size = new System.Drawing.Size(50, 20);
            this.textUSBID.TabIndex = 10;
            this.textUSBID.Text = "0";
            // 
            // buttonConnect
            // 
            this.buttonConnect.Location = new System.Drawing.Point(117, 18);
            this.buttonConnect.Name = "buttonConnect";
            this.buttonConnect.Size = new System.Drawing.Size(102, 30);
            this.buttonConnect.TabIndex = 2;
            this.buttonConnect.Text = "Connect";
            this.buttonConnect.UseVisualStyleBackColor = true;
            this.buttonConnect.Click += new System.EventHandler(this.buttonConnect_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.buttonDeviceRestart);
            this.groupBox3.Controls.Add(this.buttonDeviceOFF);
            this.groupBox3.Controls.Add(this.buttonDeviceON);
            this.groupBox3.Controls.Add(this.buttonGetExternalInput);
            this.groupBox3.Controls.Add(this.buttonGetTemperature);
            this.groupBox3.Controls.Add(this.buttonDisableProtect);
            this.groupBox3.Controls.Add(this.buttonEnableProtect);
            this.groupBox3.Location = new System.Drawing.Point(10, 118);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(226, 100);
            this.groupBox3.TabIndex = 10;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Other Functions";
            // 
            // buttonDeviceRestart
            // 
            this.buttonDeviceRestart.Location = new System.Drawing.Point(149, 71);
            this.buttonDeviceRestart.Name = "buttonDeviceRestart";
            this.buttonDeviceRestart.Size = new System.Drawing.Size(72, 22);
            this.buttonDeviceRestart.TabIndex = 16;
            this.buttonDeviceRestart.Text = "Restart";
            this.buttonDeviceRestart.UseVisualStyleBackColor = true;
            this.buttonDeviceRestart.Click += new System.EventHandler(this.buttonDeviceRestart_Click);
            // 
            // buttonDeviceOFF
            // 
            this.buttonDeviceOFF.Location = new System.Drawing.Point(149, 44);
            this.buttonDeviceOFF.Name = "buttonDeviceOFF";
            this.buttonDeviceOFF.Size = new System.Drawing.Size(72, 22);
            this.buttonDeviceOFF.TabIndex = 15;
            this.buttonDeviceOFF.Text = "Device OFF";
            this.buttonDeviceOFF.UseVisualStyleBackColor = true;
            this.buttonDeviceOFF.Click += new System.EventHandler(this.buttonDeviceOFF_Click);
            // 
            // buttonDeviceON
            // 
            this.buttonDeviceON.Location = new System.Drawing.Point(149, 17);
            this.buttonDeviceON.Name = "buttonDeviceON";
            this.buttonDeviceON.Size = new System.Drawing.Size(72, 22);
            this.buttonDeviceON.TabIndex = 14;
            this.buttonDeviceON.Text = "Device ON";
            this.buttonDeviceON.UseVisualStyleBackColor = true;
            this.buttonDeviceON.Click += new System.EventHandler(this.buttonDeviceON_Click);
            // 
            // buttonGetExternalInput
            // 
            this.buttonGetExternalInput.Location = new System.Drawing.Point(66, 57);
            this.buttonGetExternalInput.Name = "buttonGetExternalInput";
            this.buttonGetExternalInput.Size = new System.Drawing.Size(78, 36);
            this.buttonGetExternalInput.TabIndex = 13;
            this.buttonGetExternalInput.Text = "Get Extern.Input";
            this.buttonGetExternalInput.UseVisualStyleBackColor = true;
            this.buttonGetExternalInput.Click += new System.EventHandler(this.buttonGetExternalInput_Click);
            // 
            // buttonGetTemperature
            // 
            this.buttonGetTemperature.Location = new System.Drawing.Point(66, 17);
            this.buttonGetTemperature.Name = "buttonGetTemperature";
            this.buttonGetTemperature.Size = new System.Drawing.Size(78, 36);
            this.buttonGetTemperature.TabIndex = 12;
            this.buttonGetTemperature.Text = "Get Temperature";
            this.buttonGetTemperature.UseVisualStyleBackColor = true;
            this.buttonGetTemperature.Click += new System.EventHandler(this.buttonGetTemperature_Click);
            // 
            // buttonDisableProtect
            // 
            this.buttonDisableProtect.Location = new System.Drawing.Point(5, 57);
            this.buttonDisableProtect.Name = "buttonDisableProtect";
            this.buttonDisableProtect.Size = new System.Drawing.Size(56, 36);
            this.buttonDisableProtect.TabIndex = 11;
            this.buttonDisableProtect.Text = "Disable Protect";
            this.buttonDisableProtect.UseVisualStyleBackColor = true;
            this.buttonDisableProtect.Click += new System.EventHandler(this.buttonDisableProtect_Click);
            // 
            // buttonEnableProtect
            // 
            this.buttonEnableProtect.Location = new System.Drawing.Point(5, 17);
            this.buttonEnableProtect.Name = "buttonEnableProtect";
            this.buttonEnableProtect.Size = new System.Drawing.Size(56, 36);
            this.buttonEnableProtect.TabIndex = 10;
            this.buttonEnableProtect.Text = "Enable Protect";
            this.buttonEnableProtect.UseVisualStyleBackColor = true;
            this.buttonEnableProtect.Click += new System.EventHandler(this.buttonEnableProtect_Click);
            // 
            // listBoxInfo2
            // 
            this.listBoxInfo2.FormattingEnabled = true;
            this.listBoxInfo2.Location = new System.Drawing.Point(127, 230);
            this.listBoxInfo2.Name = "listBoxInfo2";
            this.listBoxInfo2.Size = new System.Drawing.Size(237, 277);
            this.listBoxInfo2.TabIndex = 11;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(374, 516);
            this.Controls.Add(this.listBoxInfo2);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.listBoxInfo);
            this.Name = "Form1";
            this.Text = "VELVOMEX Interface X.XX - Example";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		#endregion

		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main()
		{
			// Starts the message loop with this form; the STAThread attribute gives Windows Forms
			// the single-threaded apartment it requires.
			Application.Run(new Form1());
		}

        // Example of usage of Connect() method.
        private void buttonConnect_Click(object sender, System.EventArgs e)
        {
            // Reused for both devices; each TryParse overwrites it before it is used.
            int usbid;

            // Clearing both lists first means only the results of this click are shown.
            listBoxInfo.Items.Clear();
            listBoxInfo2.Items.Clear();

            // In the following condition, && short-circuits, so Connect is never called when the
            // text is not an integer; for example, "abc" makes TryParse return false and the error
            // message is shown without touching the device.
            listBoxInfo.Items.Add("DEVICE 1");

            // Call of Connect() with the USBID and check the return value.
            if (int.TryParse(textUSBID.Text, out usbid) == true && velvomexDevice.Connect(usbid) == true)
            {
                // On success a blank row precedes the message, placing it one row below the DEVICE
                // 1 header; on failure the error lands on the header's own row.
                listBoxInfo2.Items.Add(" ");
                listBoxInfo2.Items.Add("Device has been connected.");
            }
            else
            {
                // A parse failure and a false return from Connect give the same message, so the
                // two cases cannot be told apart from the output.
                listBoxInfo2.Items.Add("Error has been detected.");
            }

            // Second device.
            if (checkBoxUSBID2.Checked == true)
            {
                // Blank rows are added to both lists so the second device's output is separated
                // from the first; the checkbox state is read at this moment, not when the device
                // was connected.
                listBoxInfo.Items.Add(" ");
                listBoxInfo2.Items.Add(" ");
                listBoxInfo.Items.Add("DEVICE 2");

                // Call of Connect() by the second device with its USBID and check the return value.
                if (int.TryParse(textUSBID2.Text, out usbid) == true && velvomexDevice2.Connect(usbid) == true)
                {
                    // The second device's message carries no extra blank row, unlike the first
                    // device's success path.
                    listBoxInfo2.Items.Add("Device has been connected.");
                }
                else
                {
                    listBoxInfo2.Items.Add("Error has been detected.");
                }
            }
        }

        // Example of usage of EnableProtect() method.
        private void buttonEnableProtect_Click(object sender, System.EventArgs e)
        {
            // Same pattern as the Connect handler, but without parsing: EnableProtect is called on
            // whatever state each device object is in.
            listBoxInfo.Items.Clear();
            listBoxInfo2.Items.Clear();

            listBoxInfo.Items.Add("DEVICE 1");

            // Call of EnableProtect() and check the return value.
            if (velvomexDevice.EnableProtect() == true)
            {
                listBoxInfo2.Items.Add(" ");
                listBoxInfo2.Items.Add("Protect has been enabled.");
            }
            else // Return was false.
            {
                // A false return from EnableProtect is the only failure signal this handler
                // checks.
                listBoxInfo2.Items.Add("Error has been detected.");
            }

            // Second device.
            if (checkBoxUSBID2.Checked == true)
            {
                // Runs only when the second device is enabled; its result is reported
                // independently of the first device's outcome.
                listBoxInfo.Items.Add(" ");
                listBoxInfo2.Items.Add(" ");
                listBoxInfo.Items.Add("DEVICE 2");

                // Call of EnableProtect() by the second device and check the return value.
                if (velvomexDevice2.EnableProtect() == true)
                {
                    listBoxInfo2.Items.Add("Protect has been enabled.");
                }
                else
                {
                    listBoxInfo2.Items.Add("Error has been detected.");
                }
            }
        }

        // Example of usage of DisableProtect() method.
        private void buttonDisableProtect_Click(object sender, System.EventArgs e)
        {
            // Mirrors the enable-protect handler, calling DisableProtect on each device instead.
            listBoxInfo.Items.Clear();
            listBoxInfo2.Items.Clear();

            listBoxInfo.Items.Add("DEVICE 1");

            // Call of DisableProtect() and check the return value.
            if (velvomexDevice.DisableProtect() == true)
            {
                listBoxInfo2.Items.Add(" ");
                listBoxInfo2.Items.Add("Protect has been disabled.");
            }
            else
            {
                listBoxInfo2.Items.Add("Error has been detected.");
            }

            // Second device.
            if (checkBoxUSBID2.Checked == true)
            {
                // The second device is still called even if the first device's call returned
                // false.
                listBoxInfo.Items.Add(" ");
                listBoxInfo2.Items.Add(" ");
                listBoxInfo.Items.Add("DEVICE 2");

                // Call of DisableProtect() by the second device and check the return value.
                if (velvomexDevice2.DisableProtect() == true)
                {
                    listBoxInfo2.Items.Add("Protect has been disabled.");
                }
                else
                {
                    listBoxInfo2.Items.Add("Error has been detected.");
                }
            }

        }

        /// <summary>
        /// Keeps the second device's USBID label and text box enabled exactly when the checkbox is
        /// ticked. Both start disabled in the designer while the box starts unchecked, so the two
        /// stay consistent. Unticking the box makes no library call; later handlers simply skip
        /// velvomexDevice2.
        /// </summary>
        private void checkBoxUSBID2_CheckedChanged(object sender, System.EventArgs e)
        {
            labelUSBID2.Enabled = checkBoxUSBID2.Checked;
            textUSBID2.Enabled = checkBoxUSBID2.Checked;
        }

        // Example of usage of DeviceON(), DeviceOFF() and DeviceRestart() methods.
        private void buttonDeviceON_Click(object sender, System.EventArgs e)
        {
            // Follows the same clear, header, call, optional-second-device sequence, using
            // DeviceON.
            listBoxInfo.Items.Clear();
            listBoxInfo2.Items.Clear();

            listBoxInfo.Items.Add("DEVICE 1");

            // Call of DeviceON() and check the return value.
            if (velvomexDevice.DeviceON() == true)
            {
                listBoxInfo2.Items.Add(" ");
                listBoxInfo2.Items.Add("Device ON");
            }
            else
            {
                listBoxInfo2.Items.Add("Error has been detected.");
            }

            // Second device.
            if (checkBoxUSBID2.Checked == true)
            {
                // The second device block is added after the first device's result, whether or not
                // that call succeeded.
                listBoxInfo.Items.Add(" ");
                listBoxInfo2.Items.Add(" ");
                listBoxInfo.Items.Add("DEVICE 2");

                // Call of DeviceON() by the second device and check the return value.
                if (velvomexDevice2.DeviceON() == true)
                {
                    listBoxInfo2.Items.Add("Device ON");
                }
                else
                {
                    listBoxInfo2.Items.Add("Error has been detected.");
                }
            }
        }

        private void buttonDeviceOFF_Click(object sender, System.EventArgs e)
        {
            // Same sequence as the Device ON handler, using DeviceOFF.
            listBoxInfo.Items.Clear();
            listBoxInfo2.Items.Clear();

            listBoxInfo.Items.Add("DEVICE 1");

            // Call of DeviceOFF() and check the return value.
            if (velvomexDevice.DeviceOFF() == true)
            {
                listBoxInfo2.Items.Add(" ");
                listBoxInfo2.Items.Add("Device OFF");
            }
            else
            {
                listBoxInfo2.Items.Add("Error has been detected.");
            }

            // Second device.
            if (checkBoxUSBID2.Checked == true)
            {
                // The second device's DeviceOFF call is independent of the first device's result.
                listBoxInfo.Items.Add(" ");
                listBoxInfo2.Items.Add(" ");
                listBoxInfo.Items.Add("DEVICE 2");

                // Call of DeviceOFF() by the second device and check the return value.
                if (velvomexDevice2.DeviceOFF() == true)
                {
                    listBoxInfo2.Items.Add("Device OFF");
                }
                else
                {
                    listBoxInfo2.Items.Add("Error has been detected.");
                }
            }
        }

        private void buttonDeviceRestart_Click(object sender, System.EventArgs e)
        {
            // Same sequence, using DeviceRestart; the success path writes extra guidance lines and
            // matching padding.
            listBoxInfo.Items.Clear();
            listBoxInfo2.Items.Clear();

            listBoxInfo.Items.Add("DEVICE 1");

            // Call of DeviceRestart() and check the return value.
            if (velvomexDevice.DeviceRestart() == true)
            {
                listBoxInfo2.Items.Add(" ");
                listBoxInfo2.Items.Add("Restart is running.");
                listBoxInfo2.Items.Add("The device can't communicate now.");
                listBoxInfo2.Items.Add("Reconnect the device after restart.");

                // Three blanks bring the left list to four rows (header plus three), matching the
                // four rows just added to the right. The second device's spacer rows then start
                // level in both lists.
                listBoxInfo.Items.Add(" ");
                listBoxInfo.Items.Add(" ");
                listBoxInfo.Items.Add(" ");
            }
            else
            {
                listBoxInfo2.Items.Add("Error has been detected.");
            }

            // Second device.
            if (checkBoxUSBID2.Checked == true)
            {
                // For the second device, the left spacer and DEVICE 2 header take rows 4 and 5
                // after a successful first restart. The right list's spacer at row 4 and blank at
                // row 5 put its three messages on rows 6 to 8.
                listBoxInfo.Items.Add(" ");
                listBoxInfo2.Items.Add(" ");
                listBoxInfo.Items.Add("DEVICE 2");

                // Call of DeviceRestart() by the second device and check the return value.
                if (velvomexDevice2.DeviceRestart() == true)
                {
                    listBoxInfo2.Items.Add(" ");
                    listBoxInfo2.Items.Add("Restart is running.");
                    listBoxInfo2.Items.Add("The device can't communicate now.");
                    listBoxInfo2.Items.Add("Reconnect the device after restart.");

                    // Two blanks follow the DEVICE 2 header, which together with the spacer row
                    // balance the four rows written to the right list above.
                    listBoxInfo.Items.Add(" ");
                    listBoxInfo.Items.Add(" ");
                }
                else
                {
                    listBoxInfo2.Items.Add("Error has been detected.");
                }
            }
        }

        // Example of usage of SetMainValue() and GetWriteValue() methods.
        private void buttonSetMainValue_Click(object sender, System.EventArgs e)
        {
            // The text is parsed once and the result is reused for both devices, so both calls
            // receive the same value.
            int value;
            // When parsing fails, value is 0, but the short-circuit below keeps SetMainValue from
            // being called; for example, "12x" makes both devices report an error.
            bool isNumber = int.TryParse(textMainValue.Text, out value);

            listBoxInfo.Items.Clear();
            listBoxInfo2.Items.Clear();

            listBoxInfo.Items.Add("DEVICE 1");

            // Call of SetMainValue() with the value and the Write Value box and check the return value.
            if (isNumber == true && velvomexDevice.SetMainValue(value, checkBoxSetMainValue.Checked) == true)
            {
                listBoxInfo2.Items.Add(" ");
                listBoxInfo2.Items.Add("Main value has been set.");
            }
            else
            {
                listBoxInfo2.Items.Add("Error has been detected.");
            }

            // Second device.
            if (checkBoxUSBID2.Checked == true)
            {
                listBoxInfo.Items.Add(" ");
                listBoxInfo2.Items.Add(" ");
                listBoxInfo.Items.Add("DEVICE 2");

                // Call of SetMainValue() by the second device and check the return value.
                if (isNumber == true && velvomexDevice2.SetMainValue(value, checkBoxSetMainValue.Checked) == true)
                {
                    // Reached only when isNumber is true and the second device's SetMainValue
                    // returns true.
                    listBoxInfo2.Items.Add("Main value has been set.");
                }
                else
                {
                    listBoxInfo2.Items.Add("Error has been detected.");
                }
            }
        }

        private void buttonGetWriteValue_Click(object sender, System.EventArgs e)
        {
            // Filled by GetWriteValue through out; it is displayed only when the call returns
            // true.
            int value;

            listBoxInfo.Items.Clear();
            listBoxInfo2.Items.Clear();

            listBoxInfo.Items.Add("DEVICE 1");

            // Call of GetWriteValue() and check the return value.
            if (velvomexDevice.GetWriteValue(out value) == true)
            {
                listBoxInfo2.Items.Add(" ");
                // The int is turned into text by string concatenation, e.g. 10 becomes "Write
                // value: 10".
                listBoxInfo2.Items.Add("Write value: " + value);
            }
            else
            {
                listBoxInfo2.Items.Add("Error has been detected.");
            }

            // Second device.
            if (checkBoxUSBID2.Checked == true)
            {
                listBoxInfo.Items.Add(" ");
                listBoxInfo2.Items.Add(" ");
                listBoxInfo.Items.Add("DEVICE 2");

                // Call of GetWriteValue() by the second device and check the return value.
                if (velvomexDevice2.GetWriteValue(out value) == true)
                {
                    // The same local is reused, so the second device's reading replaces the first
                    // one's value.
                    listBoxInfo2.Items.Add("Write value: " + value);
                }
                else
                {
                    listBoxInfo2.Items.Add("Error has been detected.");
                }
            }
        }

        // Example of usage of GetTemperature() and GetExternalInput() methods.
        private void buttonGetTemperature_Click(object sender, System.EventArgs e)
        {
            // Out parameter written by GetTemperature and shown only when the call returns true.
            double temperature;

            listBoxInfo.Items.Clear();
            listBoxInfo2.Items.Clear();

            listBoxInfo.Items.Add("DEVICE 1");

            // Call of GetTemperature() and check the return value.
            if (velvomexDevice.GetTemperature(out temperature) == true)
            {
                listBoxInfo2.Items.Add(" ");
                // Concatenation formats the double with the current culture, so 23.5 may show as
                // "23,5" where a comma is the decimal separator.
                listBoxInfo2.Items.Add("Temperature: " + temperature + " °C");
            }
            else
            {
                listBoxInfo2.Items.Add("Error has been detected.");
            }

            // Second device.
            if (checkBoxUSBID2.Checked == true)
            {
                listBoxInfo.Items.Add(" ");
                listBoxInfo2.Items.Add(" ");
                listBoxInfo.Items.Add("DEVICE 2");

                // Call of GetTemperature() by the second device and check the return value.
                if (velvomexDevice2.GetTemperature(out temperature) == true)
                {
                    // The second device's temperature reuses the same local and is formatted the
                    // same way.
                    listBoxInfo2.Items.Add("Temperature: " + temperature + " °C");
                }
                else
                {
                    listBoxInfo2.Items.Add("Error has been detected.");
                }
            }
        }

        private void buttonGetExternalInput_Click(object sender, System.EventArgs e)
        {
            // Out parameter set by GetExternalInput and shown only on a true return.
            bool input;

            listBoxInfo.Items.Clear();
            listBoxInfo2.Items.Clear();

            listBoxInfo.Items.Add("DEVICE 1");

            // Call of GetExternalInput() and check the return value.
            if (velvomexDevice.GetExternalInput(out input) == true)
            {
                listBoxInfo2.Items.Add(" ");
                // Maps the boolean to text: true shows "ON" and false shows "OFF".
                listBoxInfo2.Items.Add("External input: " + (input == true ? "ON" : "OFF"));
            }
            else
            {
                listBoxInfo2.Items.Add("Error has been detected.");
            }

            // Second device.
            if (checkBoxUSBID2.Checked == true)
            {
                listBoxInfo.Items.Add(" ");
                listBoxInfo2.Items.Add(" ");
                listBoxInfo.Items.Add("DEVICE 2");

                // Call of GetExternalInput() by the second device and check the return value.
                if (velvomexDevice2.GetExternalInput(out input) == true)
                {
                    // The second device's input state is formatted with the same true-to-"ON"
                    // mapping.
                    listBoxInfo2.Items.Add("External input: " + (input == true ? "ON" : "OFF"));
                }
                else
                {
                    listBoxInfo2.Items.Add("Error has been detected.");
                }
            }
        }
	}
}
