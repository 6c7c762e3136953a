// Stand-in for the USB thermometer's access library (EvleNo). No device is attached here:
// every id pair opens, reports are 9 bytes, each frame written is printed to standard output
// as hex bytes, and each write is answered with a reply whose byte 4 is 0x55 (acknowledged).
using System;

namespace TEMPerV1._0.ClassModle
{
    public static class EvleNo
    {
        private const UInt16 ReportLength = 9;
        private static byte[] reply = new byte[ReportLength];

        public static IntPtr OpenUSBDevice(int vid, int pid)
        {
            return new IntPtr(1);
        }

        public static UInt16 GetOutputLength(IntPtr handle)
        {
            return ReportLength;
        }

        public static UInt16 GetInputLength(IntPtr handle)
        {
            return ReportLength;
        }

        public static bool WriteUSB(IntPtr handle, byte[] buffer, UInt16 length, ref UInt64 count)
        {
            Console.WriteLine(BitConverter.ToString(buffer, 0, length).Replace('-', ' '));
            reply = new byte[ReportLength];
            Array.Copy(buffer, reply, Math.Min(buffer.Length, reply.Length));
            reply[4] = 0x55;
            count = length;
            return true;
        }

        public static bool ReadUSB(IntPtr handle, byte[] buffer, UInt16 length, ref UInt64 count)
        {
            Array.Copy(reply, buffer, Math.Min(length, buffer.Length));
            count = length;
            return true;
        }
    }
}
