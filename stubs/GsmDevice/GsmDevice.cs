// Stand-in of the GSM module, not the device: it answers the protocol of src/serial.cs on a
// pseudo-terminal, so that Serial runs without the hardware. Usage: GsmDevice.exe LINK, where
// LINK becomes a symbolic link to the pty's slave; it answers until it is killed.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;

class GsmDevice
{
    [DllImport("libc")] static extern int posix_openpt(int flags);
    [DllImport("libc")] static extern int grantpt(int fd);
    [DllImport("libc")] static extern int unlockpt(int fd);
    [DllImport("libc")] static extern IntPtr ptsname(int fd);
    [DllImport("libc")] static extern int symlink(string target, string path);
    [DllImport("libc")] static extern int unlink(string path);
    [DllImport("libc")] static extern IntPtr read(int fd, byte[] buffer, IntPtr count);
    [DllImport("libc")] static extern IntPtr write(int fd, byte[] buffer, IntPtr count);

    const int O_RDWR = 2, O_NOCTTY = 0x100;
    const byte ACCEPT = 0xAC, DENIED = 0xDE;
    // The payload of each Set command, one size a field; its Get code is 0x10 lower.
    static readonly Dictionary<byte, int[]> SetFields = new Dictionary<byte, int[]>
    {
        { 0x21, new[] { 16 } },
        { 0x24, new[] { 12 } },
        { 0x22, new[] { 4 } },
        { 0x23, new[] { 25, 15, 15 } },
        { 0x26, new[] { 35, 6, 50, 25, 50, 50, 35 } },
    };
    static int master;

    static void Main(string[] args)
    {
        master = posix_openpt(O_RDWR | O_NOCTTY);
        if (master < 0 || grantpt(master) != 0 || unlockpt(master) != 0) { throw new Exception("no pseudo-terminal"); }
        unlink(args[0]);
        if (symlink(Marshal.PtrToStringAnsi(ptsname(master)), args[0]) != 0) { throw new Exception("cannot link " + args[0]); }
        Console.WriteLine(args[0]);

        bool session = false;
        // The fields kept under the low nibble of their Set and Get codes.
        Dictionary<int, string[]> kept = new Dictionary<int, string[]>();
        while (true)
        {
            byte command = Read(1)[0];
            if (command == 0x01 || command == 0x02)
            {
                session = (command == 0x01);
                Write(new byte[] { command, ACCEPT });
            }
            else if (SetFields.ContainsKey(command))
            {
                int[] sizes = SetFields[command];
                string[] fields = new string[sizes.Length];
                for (int i = 0; i < sizes.Length; i++)
                {
                    fields[i] = Encoding.ASCII.GetString(Read(sizes[i])).Split('\0')[0];
                }
                if (session) { kept[command & 0x0F] = fields; }
                Write(new byte[] { command, session ? ACCEPT : DENIED });
            }
            else if (SetFields.ContainsKey((byte)(command + 0x10)))
            {
                int count = SetFields[(byte)(command + 0x10)].Length;
                string[] fields;
                if (!kept.TryGetValue(command & 0x0F, out fields)) { fields = new string[count]; }
                // A single field goes as its bare text, several each followed by 0x00.
                string text = (count == 1) ? fields[0] : string.Join("\0", fields) + "\0";
                Write(Encoding.ASCII.GetBytes((char)command + text));
            }
        }
    }

    // While no client holds the port open, a read of the master fails: wait a little and go on.
    static byte[] Read(int count)
    {
        byte[] data = new byte[count];
        byte[] chunk = new byte[count];
        int done = 0;
        while (done < count)
        {
            int n = (int)read(master, chunk, (IntPtr)(count - done));
            if (n <= 0) { Thread.Sleep(10); continue; }
            Array.Copy(chunk, 0, data, done, n);
            done += n;
        }
        return data;
    }

    static void Write(byte[] answer)
    {
        write(master, answer, (IntPtr)answer.Length);
    }
}
