/*
 * Exchanges one-byte-command requests and replies with a device over a serial port opened at
 * 230400 baud, 8 data bits, no parity and one stop bit. The exchanges read or write a serial
 * number, phone number, PIN, three operator fields and a mail account. Every exchange goes through
 * SendRequest, which writes the packet, pauses, and lets ReadData collect the reply once bytes
 * stop arriving and check that its first byte echoes the command code. Getters decode the bytes
 * after that echo as ASCII, while setters send the command byte followed by ASCII fields converted
 * at fixed requested sizes and treat a second reply byte of CODE_ACCEPT as success. OpenPort must
 * run before any exchange, and the port travels by ref throughout; Connect, Disconnect and the
 * getters pass failures up, while setters turn them into false.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.IO.Ports;

namespace GsmConfigurator
{
    public class Serial
    {
        /// <summary>
        /// Each setter code is its getter code plus 0x10, so they share the low nibble: GetSerial
        /// 0x11 pairs with SetSerial 0x21, and GetEmail 0x16 pairs with SetEmail 0x26.
        /// </summary>
        public enum Commands
        {
            Connect = 0x01,
            Disconnect = 0x02,
            GetSerial = 0x11,
            SetSerial = 0x21,
            GetPhone = 0x14,
            SetPhone = 0x24,
            GetPIN = 0x12,
            SetPIN = 0x22,
            GetApn = 0x13,
            SetApn = 0x23,
            GetEmail = 0x16,
            SetEmail = 0x26,
        }
        /// <summary>
        /// Код подтверждения исполнения команды от клиента
        /// </summary>
        public static byte CODE_ACCEPT = 0xAC;
        /// <summary>
        /// Код отказа исполнения команды от клиента
        /// </summary>
        public static byte CODE_DENIED = 0xDE;

        public static string[] GetAvailablePorts()
        {
            return SerialPort.GetPortNames();
        }
        /// <summary>
        /// The port is taken by ref so that the caller's variable is replaced with the new
        /// instance; a previously open port in that variable is closed first, so the same physical
        /// port can be reopened.
        /// </summary>
        public static void OpenPort(string portName, ref SerialPort port)
        {
            try
            {
                if (port != null && port.IsOpen) { port.Close(); }
                port = new SerialPort
                {
                    PortName = portName,
                    BaudRate = 230400,
                    DataBits = 8,
                    ReadTimeout = Program.SERIAL_TIMEOUT_READ,
                    WriteTimeout = Program.SERIAL_TIMEOUT_WRITE,
                    Parity = Parity.None,
                    StopBits = StopBits.One,
                };
                port.Open();
                // Clearing both buffers right after opening keeps stale bytes from being read as
                // the first reply, whose first byte ReadData compares with the command code.
                port.DiscardInBuffer();
                port.DiscardOutBuffer();
            }
            catch (System.Exception ex)
            {
                throw;
            }
        }
        public static void ClosePort(ref SerialPort port)
        {
            if (port != null && port.IsOpen)
            {
                port.Close();
            }
        }

        public static bool Connect(ref SerialPort serialPort)
        {
            try
            {
                byte[] packet = new byte[] { (byte)Commands.Connect };
                byte[] answer = SendRequest(ref serialPort, packet);
                // A reply starts with the echoed command code, so the status byte sits at index 1.
                return (answer[1] == CODE_ACCEPT);
            }
            catch (System.Exception ex)
            {
                throw;
            }
        }
        public static bool Disconnect(ref SerialPort serialPort)
        {
            try
            {
                byte[] packet = new byte[] { (byte)Commands.Disconnect };
                byte[] answer = SendRequest(ref serialPort, packet);
                return (answer[1] == CODE_ACCEPT);
            }
            catch (System.Exception ex)
            {
                throw;
            }
        }

        public static string GetPhone(ref SerialPort serialPort)
        {
            byte[] packet = new byte[] { (byte)Commands.GetPhone };
            byte[] answer = SendRequest(ref serialPort, packet);
            // Index 0 holds the echoed command code, so the text starts at index 1 and is one byte
            // shorter than the reply.
            return Utils.BytesToAscii(answer, 1, answer.Length - 1);
        }
        public static string GetPin(ref SerialPort serialPort)
        {
            byte[] packet = new byte[] { (byte)Commands.GetPIN };
            byte[] answer = SendRequest(ref serialPort, packet);
            return Utils.BytesToAscii(answer, 1, answer.Length - 1);
        }
        public static string GetSerial(ref SerialPort serialPort)
        {
            byte[] packet = new byte[] { (byte)Commands.GetSerial };
            byte[] answer = SendRequest(ref serialPort, packet);
            return Utils.BytesToAscii(answer, 1, answer.Length - 1);
        }
        public static List<string> GetOperator(ref SerialPort serialPort)
        {
            List<string> opsos = new List<string>();
            byte[] packet = new byte[] { (byte)Commands.GetApn };
            byte[] answer = SendRequest(ref serialPort, packet);
            // The reply is passed to Utils.Separate with a single zero byte as separator. Only the
            // first piece still starts with the echoed command code, so it is read from offset 1
            // while the other pieces are read whole.
            byte[][] separate = Utils.Separate(answer, new byte[] { 0x00 });
            // Fewer than three pieces yields null rather than a partial list, so callers must
            // check for null.
            if (separate.Length >= 3)
            {
                opsos.Add(Utils.BytesToAscii(separate[0], 1, separate[0].Length-1));
                opsos.Add(Utils.BytesToAscii(separate[1], 0, separate[1].Length));
                opsos.Add(Utils.BytesToAscii(separate[2], 0, separate[2].Length));
            }
            else { return null; }
            return opsos;
        }
        public static Configuration GetAccount(ref SerialPort serialPort)
        {
            Configuration config = new Configuration("new");
            byte[] packet = new byte[] { (byte)Commands.GetEmail };
            byte[] answer = SendRequest(ref serialPort, packet);
            byte[][] separate = Utils.Separate(answer, new byte[] { 0x00 });
            // Seven pieces are expected, in this order: host, port, login, password, source
            // address, destination address and topic. A shorter reply returns null.
            if (separate.Length >= 7)
            {
                config.ServerHost = Utils.BytesToAscii(separate[0], 1, separate[0].Length - 1);

                // A port text that cannot be parsed as UInt16, such as an empty piece or "70000",
                // falls back to 25 instead of failing the whole read.
                try { config.ServerPort = UInt16.Parse(Utils.BytesToAscii(separate[1], 0, separate[1].Length)); }
                catch (Exception ex) { config.ServerPort = 25; }

                config.Login = Utils.BytesToAscii(separate[2], 0, separate[2].Length);
                config.Password = Utils.BytesToAscii(separate[3], 0, separate[3].Length);
                config.EmailSource = Utils.BytesToAscii(separate[4], 0, separate[4].Length);
                config.EmailDest = Utils.BytesToAscii(separate[5], 0, separate[5].Length);
                config.Topic = Utils.BytesToAscii(separate[6], 0, separate[6].Length);
            }
            else { return null; }
            return config;
        }


        public static bool SetSerial(ref SerialPort serialPort, string serial)
        {
            try
            {
                // The trailing zero byte gives the device a terminator inside the field. The 16
                // passed with it is the field size requested from Utils.AsciiToBytes, so the
                // packet is 17 bytes if that size holds.
                serial += (char)0x00;
                byte[] serialBytes = Utils.AsciiToBytes(serial, 16);
                byte[] packet = new byte[1 + serialBytes.Length];
                packet[0] = (byte)Commands.SetSerial;
                Array.Copy(serialBytes, 0, packet, 1, serialBytes.Length);

                byte[] answer = SendRequest(ref serialPort, packet);
                return (answer[1] == CODE_ACCEPT);
            }
            catch (Exception ex)
            {
                // Any failure, including a reply timeout or a wrong command echo from ReadData, is
                // reported as false here. Connect, by contrast, rethrows.
                return false;
            }
        }
        public static bool SetPhone(ref SerialPort serialPort, string phone)
        {
            try
            {
                phone += (char)0x00;
                byte[] phoneBytes = Utils.AsciiToBytes(phone, 12);
                byte[] packet = new byte[1 + phoneBytes.Length];
                packet[0] = (byte)Commands.SetPhone;
                Array.Copy(phoneBytes, 0, packet, 1, phoneBytes.Length);

                byte[] answer = SendRequest(ref serialPort, packet);
                return (answer[1] == CODE_ACCEPT);
            }
            catch (Exception ex)
            {
                return false;
            }
        }
        public static bool SetPin(ref SerialPort serialPort, string pin)
        {
            try
            {
                // Unlike the other setters, no zero byte is appended to the PIN before it is
                // converted at the requested size of 4.
                byte[] pinBytes = Utils.AsciiToBytes(pin, 4);
                byte[] packet = new byte[1 + pinBytes.Length];
                packet[0] = (byte)Commands.SetPIN;
                Array.Copy(pinBytes, 0, packet, 1, pinBytes.Length);

                byte[] answer = SendRequest(ref serialPort, packet);
                return (answer[1] == CODE_ACCEPT);
            }
            catch (Exception ex)
            {
                return false;
            }
        }
        public static bool SetOperator(ref SerialPort serialPort, string[] opsos)
        {
            try
            {
                opsos[0] += (char)0x00;
                opsos[1] += (char)0x00;
                opsos[2] += (char)0x00;
                
                // The three fields are laid out back to back after the command byte. With the
                // requested sizes, the name starts at offset 1, the login at 26 and the password
                // at 41, and the packet is 56 bytes long.
                byte[] opsosNameBytes = Utils.AsciiToBytes(opsos[0], 25);
                byte[] opsosLoginBytes = Utils.AsciiToBytes(opsos[1], 15);
                byte[] opsosPasswordBytes = Utils.AsciiToBytes(opsos[2], 15);

                byte[] packet = new byte[1 + opsosNameBytes.Length + opsosLoginBytes.Length + opsosPasswordBytes.Length];
                packet[0] = (byte)Commands.SetApn;
                Array.Copy(opsosNameBytes, 0, packet, 1, opsosNameBytes.Length);
                Array.Copy(opsosLoginBytes, 0, packet, 1 + opsosNameBytes.Length, opsosLoginBytes.Length);
                Array.Copy(opsosPasswordBytes, 0, packet, 1 + opsosNameBytes.Length+ opsosLoginBytes.Length, opsosPasswordBytes.Length);

                byte[] answer = SendRequest(ref serialPort, packet);
                return (answer[1] == CODE_ACCEPT);
            }
            catch (Exception ex)
            {
                return false;
            }
        }
        public static bool SetAccount(ref SerialPort serialPort, Configuration config)
        {
            try
            {
                config.ServerHost += (char)0x00;
                config.Login += (char)0x00;
                config.Password += (char)0x00;
                config.EmailSource += (char)0x00;
                config.EmailDest += (char)0x00;
                config.Topic += (char)0x00;

                byte[] serverHostBytes = Utils.AsciiToBytes(config.ServerHost, 35);
                // The port number is sent as decimal text, not as binary, in a six-byte field; for
                // example, 465 becomes the characters "465".
                byte[] serverPortBytes = Utils.AsciiToBytes(config.ServerPort.ToString(), 6);
                byte[] loginBytes = Utils.AsciiToBytes(config.Login, 50);
                byte[] passwordBytes = Utils.AsciiToBytes(config.Password, 25);
                byte[] emailSrcBytes = Utils.AsciiToBytes(config.EmailSource, 50);
                byte[] emailDstBytes = Utils.AsciiToBytes(config.EmailDest, 50);
                byte[] topicBytes = Utils.AsciiToBytes(config.Topic, 35);

                // Field order here is the wire order. If every conversion returns its requested
                // size, the packet is 1 + 35 + 6 + 50 + 25 + 50 + 50 + 35 = 252 bytes.
                byte[] packet = new byte[1 + serverHostBytes.Length + serverPortBytes.Length + 
                    loginBytes.Length + passwordBytes.Length + emailSrcBytes.Length + emailDstBytes.Length + topicBytes.Length];
                // The offset advances by each field's actual length, so the layout stays
                // contiguous even if a conversion returns a size other than the one requested.
                int offset = 0;
                packet[0] = (byte)Commands.SetEmail;
                offset++;
                Array.Copy(serverHostBytes, 0, packet, offset, serverHostBytes.Length);
                offset += serverHostBytes.Length;
                Array.Copy(serverPortBytes, 0, packet, offset, serverPortBytes.Length); 
                offset += serverPortBytes.Length;
                Array.Copy(loginBytes, 0, packet, offset, loginBytes.Length); 
                offset += loginBytes.Length;
                Array.Copy(passwordBytes, 0, packet, offset, passwordBytes.Length);
                offset += passwordBytes.Length;
                Array.Copy(emailSrcBytes, 0, packet, offset, emailSrcBytes.Length);
                offset += emailSrcBytes.Length;
                Array.Copy(emailDstBytes, 0, packet, offset, emailDstBytes.Length);
                offset += emailDstBytes.Length;
                Array.Copy(topicBytes, 0, packet, offset, topicBytes.Length);

                byte[] answer = SendRequest(ref serialPort, packet);
                return (answer[1] == CODE_ACCEPT);
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        
        public static byte[] SendRequest(ref SerialPort serialPort, byte[] packet)
        {
            byte[] result = null;
            try
            {
                // The whole packet is written in one call, with the command code in packet[0].
                // ReadData relies on that byte to validate the reply.
                serialPort.Write(packet, 0, packet.Length);
                // This pause gives the device time to start its reply; ReadData waits up to
                // SERIAL_TIMEOUT_READ in all, and until the reply stops coming.
                Thread.Sleep(50);
                result = ReadData(ref serialPort, packet[0]);
            }
            catch (System.Exception ex)
            {
                throw;
            }
            return result;
        }
        /// <summary>
        /// Чтение данных из порта
        /// </summary>
        /// <param name="port">ссылка на порт</param>
        /// <param name="command">исходная команда</param>
        private static byte[] ReadData(ref SerialPort port, byte command)
        {
            int timeoutCounter = 0;
            int length = 0;
            byte[] result = null;

            // This loop waits for the first byte in ten polls of one tenth of SERIAL_TIMEOUT_READ
            // each. For example, a value of 1000 gives waits of 100 ms, and an exception is thrown
            // after about one second with nothing received.
            while (port.BytesToRead <= 0)
            {
                timeoutCounter++;
                if (timeoutCounter >= 10) { throw new Exception("Нет ответа на команду"); }
                Thread.Sleep(Program.SERIAL_TIMEOUT_READ / 10);
            }
            // Ответ может приходить частями: ждем, пока байты перестанут поступать
            do
            {
                length = port.BytesToRead;
                Thread.Sleep(Program.SERIAL_TIMEOUT_READ / 10);
            }
            while (port.BytesToRead > length);
            // The result stays null only when no bytes remain at this point; otherwise every byte
            // still buffered is read as one reply.
            if (port.BytesToRead > 0)
            {
                length = port.BytesToRead;
                result = new byte[length];
                port.Read(result, 0, length);
                // A reply whose first byte is not the command just sent is rejected with an
                // exception, which keeps a late answer to an earlier command from being taken as
                // this one's.
                if (result[0] != command) { throw new Exception("Ответ на команду пришел с некорректным кодом команды"); }
            }
            return result;
        }
    }
}
