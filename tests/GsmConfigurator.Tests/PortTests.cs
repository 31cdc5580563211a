/*
 * Checks the port-level Serial calls against the GsmDevice process whose port DeviceTest opens
 * before each test. It covers port listing, opening and closing, the raw request exchange, and Set
 * commands being accepted only between Connect and Disconnect.
 */
using System;
using System.IO.Ports;
using System.Threading;
using Xunit;

namespace GsmConfigurator.Tests
{
    public class PortTests : DeviceTest
    {
        public PortTests(GsmDeviceFixture device) : base(device) { }

        [Fact]
        public void AvailablePortsListTheModule()
        {
            Assert.Contains(portName, Serial.GetAvailablePorts());
        }

        [Fact]
        public void OpenPortOpensAndClosePortCloses()
        {
            Assert.True(port.IsOpen);
            Serial.ClosePort(ref port);
            Assert.False(port.IsOpen);
            Assert.ThrowsAny<Exception>(() => Serial.OpenPort("/dev/ttyUSB-missing", ref port));
        }

        [Fact]
        public void SendRequestWaitsForTheEchoedAnswerAndThrowsWithoutOne()
        {
            // Command 0x01 is connect; the module echoes the code, then the accept byte.
            Assert.Equal(new byte[] { 0x01, Serial.CODE_ACCEPT }, Serial.SendRequest(ref port, new byte[] { 0x01 }));
            // The last two bytes of the PIN, and so the module's answer, come 150 ms late.
            Thread late = new Thread(() => { Thread.Sleep(150); port.Write("34"); });
            late.Start();
            // The PIN command needs four payload bytes, so the answer comes only after the late
            // "34"; SendRequest must keep waiting past 150 ms.
            Assert.Equal(new byte[] { 0x22, Serial.CODE_ACCEPT }, Serial.SendRequest(ref port, new byte[] { 0x22, (byte)'1', (byte)'2' }));
            late.Join();
            // 0x7F matches no module command and gets no reply, so SendRequest must throw.
            Assert.ThrowsAny<Exception>(() => Serial.SendRequest(ref port, new byte[] { 0x7F }));
        }

        [Fact]
        public void SetsAreRefusedOutsideASession()
        {
            Assert.True(Serial.Disconnect(ref port));
            Assert.False(Serial.SetPin(ref port, "1111"));
            Assert.True(Serial.Connect(ref port));
            Assert.True(Serial.SetPin(ref port, "2222"));
            Assert.True(Serial.Disconnect(ref port));
            Assert.False(Serial.SetPin(ref port, "3333"));
            // Both refused sets left the stored PIN alone.
            Assert.Equal("2222", Serial.GetPin(ref port));
        }

        [Fact]
        public void AccountOfAModuleWithoutOneHasPort25()
        {
            Assert.Equal(25, Serial.GetAccount(ref port).ServerPort);
        }
    }
}
