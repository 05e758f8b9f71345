// Part of the device stand-in: the master side of a pseudo-terminal through libc, linked where
// the configurator looks for serial ports.
using System;
using System.Runtime.InteropServices;

namespace DeviceStandIn
{
    internal sealed class Pty : IDisposable
    {
        private const int O_RDWR = 2, O_NOCTTY = 0x100;
        private readonly int _fd;
        private readonly string _link;

        public Pty(string link)
        {
            _fd = posix_openpt(O_RDWR | O_NOCTTY);
            if (_fd < 0 || grantpt(_fd) != 0 || unlockpt(_fd) != 0)
                throw new InvalidOperationException("No pseudo-terminal: errno " + Marshal.GetLastWin32Error());
            SlaveName = Marshal.PtrToStringAnsi(ptsname(_fd));
            _link = link;
            // Only a link, left by an earlier stand-in, is replaced; a device node or a file stays.
            if ((long)readlink(link, new byte[1], (IntPtr)1) >= 0)
                unlink(link);
            if (symlink(SlaveName, link) != 0)
                throw new InvalidOperationException("Cannot link " + link + ": errno " + Marshal.GetLastWin32Error());
        }

        public string SlaveName { get; private set; }

        /// <summary>
        /// Blocks until something is written on the port; 0 or less when it can't be read.
        /// </summary>
        public int Read(byte[] buffer)
        {
            return (int)read(_fd, buffer, (IntPtr)buffer.Length);
        }

        public void Write(byte[] data)
        {
            write(_fd, data, (IntPtr)data.Length);
        }

        public void Dispose()
        {
            unlink(_link);
            close(_fd);
        }

        [DllImport("libc", SetLastError = true)] private static extern int posix_openpt(int flags);
        [DllImport("libc", SetLastError = true)] private static extern int grantpt(int fd);
        [DllImport("libc", SetLastError = true)] private static extern int unlockpt(int fd);
        [DllImport("libc")] private static extern IntPtr ptsname(int fd);
        [DllImport("libc", SetLastError = true)] private static extern IntPtr read(int fd, byte[] buffer, IntPtr count);
        [DllImport("libc", SetLastError = true)] private static extern IntPtr write(int fd, byte[] buffer, IntPtr count);
        [DllImport("libc")] private static extern int close(int fd);
        [DllImport("libc", SetLastError = true)] private static extern int symlink(string target, string link);
        [DllImport("libc")] private static extern int unlink(string path);
        [DllImport("libc")] private static extern IntPtr readlink(string path, byte[] buffer, IntPtr size);
    }
}
