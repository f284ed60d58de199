// Stands in for the USB HID library's port component (USBPort). It opens the device through
// SpecifiedDevice.FindSpecifiedDevice; there are no device-change window messages under Mono, so
// the window hooks do nothing and the events are raised only by CheckDevicePresent.
using System;
using System.Windows.Forms;

namespace EDID_Designer
{
    public class USBPort
    {
        public event EventHandler OnSpecifiedDeviceArrived;
        public event EventHandler OnSpecifiedDeviceRemoved;
        public event EventHandler OnDeviceArrived;
        public event EventHandler OnDeviceRemoved;

        public int VendorId { get; set; }
        public int ProductId { get; set; }

        /// <summary>The open device, or null; the receive thread reads it as SpecifiedDevice.</summary>
        public SpecifiedDevice specified_device;
        public SpecifiedDevice SpecifiedDevice { get { return specified_device; } }

        /// <summary>
        /// Opens the device when none is open; raises the arrival events once it is held.
        /// </summary>
        public bool CheckDevicePresent()
        {
            if (specified_device == null)
            {
                specified_device = SpecifiedDevice.FindSpecifiedDevice(VendorId, ProductId);
                if (specified_device != null)
                {
                    OnDeviceArrived?.Invoke(this, EventArgs.Empty);
                    OnSpecifiedDeviceArrived?.Invoke(this, EventArgs.Empty);
                }
            }
            return specified_device != null;
        }

        public void RegisterHandle(IntPtr hwnd)
        {
        }

        public void UnregisterHandle()
        {
        }

        public void ParseMessages(ref Message m)
        {
        }
    }
}
