namespace GsmConfigurator
{
    public class Program
    {
        /// <summary>
        /// Таймаут чтения из порта, мс
        /// </summary>
        public static int SERIAL_TIMEOUT_READ = 500;
        /// <summary>
        /// Таймаут записи в порт, мс
        /// </summary>
        public static int SERIAL_TIMEOUT_WRITE = 500;
    }
}
