/*
 * Runs one configuration pass against the module on the serial port named by the first argument.
 * It lists the ports, then opens and connects. It writes the serial number, phone, PIN, operator
 * strings and mail account, then reads each one back and prints it. Last, it disconnects and
 * closes the port. Every Serial call takes the same port variable by reference, so the port must
 * be opened first and closed last.
 */
using System;
using System.IO.Ports;
using GsmConfigurator;

// Writes each value to the module on the port named by the argument and prints what it reads back.
class Example
{
    static void Main(string[] args)
    {
        Console.WriteLine("ports: " + string.Join(" ", Serial.GetAvailablePorts()));
        SerialPort port = null;
        // With no argument, args[0] throws here before any port is touched.
        Serial.OpenPort(args[0], ref port);
        Console.WriteLine("connect: " + Serial.Connect(ref port));

        Serial.SetSerial(ref port, "GSM-000123");
        Serial.SetPhone(ref port, "+79001234567");
        Serial.SetPin(ref port, "1234");
        // The operator setting takes exactly three strings.
        Serial.SetOperator(ref port, new string[] { "internet.mts.ru", "mts", "mts" });
        Configuration account = new Configuration("example")
        {
            ServerHost = "smtp.example.org",
            ServerPort = 25,
            Login = "module",
            Password = "secret",
            EmailSource = "module@example.org",
            EmailDest = "owner@example.org",
            Topic = "GSM report",
        };
        Serial.SetAccount(ref port, account);

        Console.WriteLine("serial: " + Serial.GetSerial(ref port));
        Console.WriteLine("phone: " + Serial.GetPhone(ref port));
        Console.WriteLine("pin: " + Serial.GetPin(ref port));
        Console.WriteLine("operator: " + string.Join(" / ", Serial.GetOperator(ref port)));
        account = Serial.GetAccount(ref port);
        Console.WriteLine("account: {0}:{1} {2} / {3}, from {4} to {5}, topic {6}", account.ServerHost, account.ServerPort,
            account.Login, account.Password, account.EmailSource, account.EmailDest, account.Topic);

        Console.WriteLine("disconnect: " + Serial.Disconnect(ref port));
        Serial.ClosePort(ref port);
    }
}
