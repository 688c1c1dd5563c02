// Plain stand-in for the vendor's VELVOMEX device library and the USB device behind it,
// which can't be had here. There is no USB bus: any device with a USBID of 0 or more answers.
// The temperature and the external input of device <USBID> are read from the environment
// variables VELVOMEX_TEMPERATURE_<USBID> and VELVOMEX_INPUT_<USBID>.
using System;
using System.Globalization;

namespace VelvomexInterface
{
    public class VelvomexDevice
    {
        private int usbid = -1;     // USBID of the connected device, negative while none is.
        private bool protect;
        private int writeValue;

        private bool Connected
        {
            get { return usbid >= 0; }
        }

        public string GetInterfaceVersion()
        {
            return "1.00";
        }

        public bool Connect(int usbid)
        {
            this.usbid = usbid;
            return Connected;
        }

        public bool EnableProtect()
        {
            if (Connected) protect = true;
            return Connected;
        }

        public bool DisableProtect()
        {
            if (Connected) protect = false;
            return Connected;
        }

        // The stand-in has no power stage; switching answers as the device would.
        public bool DeviceON()
        {
            return Connected;
        }

        public bool DeviceOFF()
        {
            return Connected;
        }

        // A restart ends the connection: the device has to be connected again.
        public bool DeviceRestart()
        {
            bool connected = Connected;
            usbid = -1;
            return connected;
        }

        // The main value acts on the device at once; with write it is also kept in the memory.
        public bool SetMainValue(int value, bool write)
        {
            if (!Connected || (write && protect)) return false;
            if (write) writeValue = value;
            return true;
        }

        public bool GetWriteValue(out int value)
        {
            value = writeValue;
            return Connected;
        }

        public bool GetTemperature(out double temperature)
        {
            string text = Environment.GetEnvironmentVariable("VELVOMEX_TEMPERATURE_" + usbid);
            return double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out temperature) && Connected;
        }

        public bool GetExternalInput(out bool input)
        {
            string text = Environment.GetEnvironmentVariable("VELVOMEX_INPUT_" + usbid);
            input = text == "1";
            return Connected && (text == "1" || text == "0");
        }
    }
}
