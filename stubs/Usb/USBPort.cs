// Stands in for the USB HID library's port component (USBPort). It opens the device through
// SpecifiedDevice.FindSpecifiedDevice and raises the arrival events from CheckDevicePresent. There
// are no device-change window messages under Mono: when the link to a device drops, the removal
// events are raised on the registered window's thread instead, as on an unplug.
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

        private Control window;

        public void RegisterHandle(IntPtr hwnd)
        {
            window = Control.FromHandle(hwnd);
            USBService.Unplugged -= Unplugged;
            USBService.Unplugged += Unplugged;
        }

        public void UnregisterHandle()
        {
            USBService.Unplugged -= Unplugged;
        }

        /// <summary>
        /// A link dropped (heard on the receive thread). As on an unplug: a device was removed, and
        /// when it was the one held, it is let go and the specified device is removed too.
        /// </summary>
        private void Unplugged(object sender, EventArgs e)
        {
            window.BeginInvoke(new MethodInvoker(() =>
            {
                OnDeviceRemoved?.Invoke(this, EventArgs.Empty);
                if (specified_device != null && !USBService.IsOpen(specified_device.m_ReadHandle))
                {
                    specified_device = null;
                    OnSpecifiedDeviceRemoved?.Invoke(this, EventArgs.Empty);
                }
            }));
        }

        public void ParseMessages(ref Message m)
        {
        }
    }
}
