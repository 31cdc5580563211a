using System;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Threading;
using Xunit;

namespace GsmConfigurator.Tests
{
    /// <summary>
    /// Starts the stand-in module (stubs/GsmDevice) on a /dev/ttyUSB… link of its own and stops it after.
    /// </summary>
    public class GsmDeviceFixture : IDisposable
    {
        static int started;
        public readonly string PortName;
        readonly Process device;

        public GsmDeviceFixture()
        {
            PortName = "/dev/ttyUSB-test-" + Process.GetCurrentProcess().Id + "-" + Interlocked.Increment(ref started);
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "GsmDevice.exe");
            device = Process.Start(new ProcessStartInfo("mono", exe + " " + PortName)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
            });
            device.StandardOutput.ReadLine();
        }

        public void Dispose()
        {
            device.Kill();
            device.WaitForExit();
            File.Delete(PortName);
        }
    }

    /// <summary>
    /// Each test class gets a fresh stand-in; each test opens the port and closes it after.
    /// </summary>
    public abstract class DeviceTest : IClassFixture<GsmDeviceFixture>, IDisposable
    {
        protected readonly string portName;
        protected SerialPort port;

        protected DeviceTest(GsmDeviceFixture device)
        {
            portName = device.PortName;
            Serial.OpenPort(portName, ref port);
        }

        public void Dispose()
        {
            Serial.ClosePort(ref port);
        }
    }
}
