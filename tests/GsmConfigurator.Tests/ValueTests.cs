/*
 * Writes each module value inside a session and checks that it reads back the same. It covers the
 * serial number, phone, PIN, the three operator strings and the seven-field mail account. The
 * constructor connects first, because the module refuses Set commands outside a session. Each test
 * runs on its own freshly opened port from DeviceTest.
 */
using System.Collections.Generic;
using Xunit;

namespace GsmConfigurator.Tests
{
    public class ValueTests : DeviceTest
    {
        public ValueTests(GsmDeviceFixture device) : base(device)
        {
            Serial.Connect(ref port);
        }

        [Fact]
        public void SerialNumberReadsBackCutTo16()
        {
            Assert.True(Serial.SetSerial(ref port, "GSM-000123"));
            Assert.Equal("GSM-000123", Serial.GetSerial(ref port));
            // Twenty characters go in, but the serial field is 16 bytes wide, so only the first 16
            // read back.
            Assert.True(Serial.SetSerial(ref port, "ABCDEFGHIJKLMNOPQRST"));
            Assert.Equal("ABCDEFGHIJKLMNOP", Serial.GetSerial(ref port));
        }

        [Fact]
        public void PhoneReadsBack()
        {
            Assert.True(Serial.SetPhone(ref port, "+79001234567"));
            Assert.Equal("+79001234567", Serial.GetPhone(ref port));
        }

        [Fact]
        public void PinReadsBack()
        {
            Assert.True(Serial.SetPin(ref port, "1234"));
            Assert.Equal("1234", Serial.GetPin(ref port));
        }

        [Fact]
        public void OperatorReadsBackAndNeedsThreeStrings()
        {
            // An empty middle string survives the round trip as an empty string.
            Assert.True(Serial.SetOperator(ref port, new string[] { "internet.mts.ru", "", "mts" }));
            Assert.Equal(new List<string> { "internet.mts.ru", "", "mts" }, Serial.GetOperator(ref port));
            // An array of two strings is refused with false.
            Assert.False(Serial.SetOperator(ref port, new string[] { "internet.beeline.ru", "beeline" }));
        }

        [Fact]
        public void AccountReadsBack()
        {
            Configuration account = new Configuration("test")
            {
                ServerHost = "smtp.example.org",
                ServerPort = 587,
                Login = "",
                Password = "secret",
                EmailSource = "module@example.org",
                EmailDest = "owner@example.org",
                Topic = "report",
            };
            Assert.True(Serial.SetAccount(ref port, account));
            Configuration read = Serial.GetAccount(ref port);
            // Comparing object arrays checks all seven fields at once, including ServerPort as a
            // ushort and the empty Login.
            Assert.Equal(new object[] { "smtp.example.org", (ushort)587, "", "secret", "module@example.org", "owner@example.org", "report" },
                new object[] { read.ServerHost, read.ServerPort, read.Login, read.Password, read.EmailSource, read.EmailDest, read.Topic });
        }
    }
}
