/*
 * Holds one mail account of the module as settable properties; the constructor sets only Name, so
 * the rest stay null, or 0 for ServerPort, until assigned.
 */
using System;

namespace GsmConfigurator
{
    /// <summary>
    /// Учетная запись электронной почты модуля
    /// </summary>
    public class Configuration
    {
        public Configuration(string name)
        {
            Name = name;
        }

        public string Name { get; set; }
        public string ServerHost { get; set; }
        public UInt16 ServerPort { get; set; }
        public string Login { get; set; }
        public string Password { get; set; }
        public string EmailSource { get; set; }
        public string EmailDest { get; set; }
        public string Topic { get; set; }
    }
}
