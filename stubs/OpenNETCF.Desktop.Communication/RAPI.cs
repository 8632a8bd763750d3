// Stand-in for the handheld link (OpenNETCF.Desktop.Communication's RAPI), which needs a real device.
// The "first device" is the folder named by the environment variable RAPI_DEVICE_DIR: the device
// path \Storage Card\sendtxt\X.JIP is that folder's Storage Card/sendtxt/X.JIP. Unset or missing
// folder: no device connected.
using System;
using System.IO;

namespace OpenNETCF.Desktop.Communication
{
    public delegate void RAPIConnectedHandler();

    public class RAPI : IDisposable
    {
        private string m_deviceDir;

        public event RAPIConnectedHandler RAPIConnected;
        public event RAPIConnectedHandler RAPIDisconnected;

        public void Connect(bool wait, int device)
        {
            string dir = Environment.GetEnvironmentVariable("RAPI_DEVICE_DIR");
            if (string.IsNullOrEmpty(dir) || !Directory.Exists(dir))
                throw new InvalidOperationException("No device is connected.");

            m_deviceDir = dir;
            if (RAPIConnected != null)
                RAPIConnected();
        }

        public void Disconnect()
        {
            if (m_deviceDir == null)
                return;

            m_deviceDir = null;
            if (RAPIDisconnected != null)
                RAPIDisconnected();
        }

        public bool DeviceFileExists(string remoteFileName)
        {
            return File.Exists(DevicePath(remoteFileName));
        }

        public void CopyFileFromDevice(string localFileName, string remoteFileName, bool overwrite)
        {
            File.Copy(DevicePath(remoteFileName), localFileName, overwrite);
        }

        public void CopyFileToDevice(string localFileName, string remoteFileName, bool overwrite)
        {
            File.Copy(localFileName, DevicePath(remoteFileName), overwrite);
        }

        public void Dispose()
        {
            Disconnect();
        }

        private string DevicePath(string remoteFileName)
        {
            if (m_deviceDir == null)
                throw new InvalidOperationException("No device is connected.");

            return Path.Combine(m_deviceDir, remoteFileName.TrimStart('\\').Replace('\\', Path.DirectorySeparatorChar));
        }
    }
}
