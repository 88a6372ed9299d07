using System;
using System.IO.Ports;

namespace 配置软件.BaseClass
{
    /// <summary>
    /// Modbus RTU master over UartPort. Reads give null and writes false on a timeout, a bad or
    /// exception reply, or a closed port; nothing throws to the caller. A request to address 0
    /// takes the reply of whichever single device answers (the search the forms make).
    /// </summary>
    public class MODBUS
    {
        public SerialPort UartPort = new SerialPort();
        private const int ReplyTimeout = 300;

        public bool Open()
        {
            try
            {
                if (!UartPort.IsOpen)
                    UartPort.Open();
                return true;
            }
            catch
            {
                return false;
            }
        }

        public void Close()
        {
            if (UartPort.IsOpen)
                UartPort.Close();
        }

        public void SetComPara(int baud, Parity parity, StopBits stopBits)
        {
            UartPort.BaudRate = baud;
            UartPort.Parity = parity;
            UartPort.StopBits = stopBits;
        }

        public ushort[] ReadReg(int addr, int start, int count)
        {
            byte[] reply = Request(addr, new byte[] { 0x03, (byte)(start >> 8), (byte)start, (byte)(count >> 8), (byte)count }, 5 + 2 * count);
            if (reply == null)
                return null;
            ushort[] regs = new ushort[count];
            for (int i = 0; i < count; i++)
                regs[i] = (ushort)((reply[3 + 2 * i] << 8) | reply[4 + 2 * i]);
            return regs;
        }

        public bool[] ReadCoil(int addr, int start, int count)
        {
            byte[] reply = Request(addr, new byte[] { 0x01, (byte)(start >> 8), (byte)start, (byte)(count >> 8), (byte)count }, 5 + (count + 7) / 8);
            if (reply == null)
                return null;
            bool[] coils = new bool[count];
            for (int i = 0; i < count; i++)
                coils[i] = (reply[3 + i / 8] & (1 << (i % 8))) != 0;
            return coils;
        }

        /// <summary>
        /// Reads count floats from 2 x count registers, high word first.
        /// </summary>
        public float[] ReadFloat(int addr, int start, int count)
        {
            ushort[] regs = ReadReg(addr, start, 2 * count);
            if (regs == null)
                return null;
            float[] values = new float[count];
            for (int i = 0; i < count; i++)
                values[i] = BitConverter.ToSingle(BitConverter.GetBytes((regs[2 * i] << 16) | regs[2 * i + 1]), 0);
            return values;
        }

        public bool WriteReg(int addr, int start, ushort value)
        {
            return Request(addr, new byte[] { 0x06, (byte)(start >> 8), (byte)start, (byte)(value >> 8), (byte)value }, 8) != null;
        }

        public bool WriteReg(int addr, int start, ushort[] values)
        {
            byte[] pdu = new byte[6 + 2 * values.Length];
            pdu[0] = 0x10;
            pdu[1] = (byte)(start >> 8);
            pdu[2] = (byte)start;
            pdu[3] = (byte)(values.Length >> 8);
            pdu[4] = (byte)values.Length;
            pdu[5] = (byte)(2 * values.Length);
            for (int i = 0; i < values.Length; i++)
            {
                pdu[6 + 2 * i] = (byte)(values[i] >> 8);
                pdu[7 + 2 * i] = (byte)values[i];
            }
            return Request(addr, pdu, 8) != null;
        }

        public bool WriteCoil(int addr, int coil, bool value)
        {
            return Request(addr, new byte[] { 0x05, (byte)(coil >> 8), (byte)coil, (byte)(value ? 0xFF : 0x00), 0x00 }, 8) != null;
        }

        /// <summary>
        /// Writes each float as two registers, high word first.
        /// </summary>
        public bool WriteFloat(int addr, int start, float[] values)
        {
            ushort[] regs = new ushort[2 * values.Length];
            for (int i = 0; i < values.Length; i++)
            {
                uint bits = BitConverter.ToUInt32(BitConverter.GetBytes(values[i]), 0);
                regs[2 * i] = (ushort)(bits >> 16);
                regs[2 * i + 1] = (ushort)bits;
            }
            return WriteReg(addr, start, regs);
        }

        /// <summary>
        /// The device's search block: address, baud index 0-7, parity index 0-2.
        /// </summary>
        public ushort[] Search(int addr)
        {
            return ReadReg(addr, 0xFF00, 3);
        }

        /// <summary>
        /// The search block read at address 0, as the bytes {0, address, baud index, parity index}.
        /// </summary>
        public byte[] Search()
        {
            ushort[] regs = Search(0);
            if (regs == null)
                return null;
            return new byte[] { 0, (byte)regs[0], (byte)regs[1], (byte)regs[2] };
        }

        /// <summary>
        /// Sends one frame and returns the whole reply of replyLen bytes, or null.
        /// </summary>
        private byte[] Request(int addr, byte[] pdu, int replyLen)
        {
            try
            {
                if (!UartPort.IsOpen)
                    return null;
                byte[] frame = new byte[pdu.Length + 3];
                frame[0] = (byte)addr;
                pdu.CopyTo(frame, 1);
                AppendCrc(frame);
                UartPort.DiscardInBuffer();
                UartPort.Write(frame, 0, frame.Length);

                UartPort.ReadTimeout = ReplyTimeout;
                byte[] reply = new byte[replyLen];
                int got = 0;
                while (got < replyLen)
                {
                    got += UartPort.Read(reply, got, replyLen - got);
                    // An exception reply is five bytes long: function | 0x80, code, CRC.
                    if (got >= 2 && reply[1] != pdu[0])
                        return null;
                }
                if (addr != 0 && reply[0] != addr)
                    return null;
                byte[] check = (byte[])reply.Clone();
                AppendCrc(check);
                if (check[replyLen - 2] != reply[replyLen - 2] || check[replyLen - 1] != reply[replyLen - 1])
                    return null;
                return reply;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Writes the CRC-16/Modbus of all but the last two bytes into them, low byte first.
        /// </summary>
        private static void AppendCrc(byte[] frame)
        {
            ushort crc = 0xFFFF;
            for (int i = 0; i < frame.Length - 2; i++)
            {
                crc ^= frame[i];
                for (int bit = 0; bit < 8; bit++)
                    crc = (crc & 1) != 0 ? (ushort)((crc >> 1) ^ 0xA001) : (ushort)(crc >> 1);
            }
            frame[frame.Length - 2] = (byte)crc;
            frame[frame.Length - 1] = (byte)(crc >> 8);
        }
    }
}
