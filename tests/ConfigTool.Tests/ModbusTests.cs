/*
 * Exercises the MODBUS class over the serial port a Device exposes. Each test opens the port, then
 * checks register, coil and float reads and writes against the values the device was created with
 * or those written just before. It also checks that a closed port or a silent address gives null.
 */
using System.Diagnostics;
using System.IO.Ports;
using Xunit;
using 配置软件.BaseClass;

namespace ConfigTool.Tests
{
    public class ModbusTests
    {
        [Fact]
        public void RegistersCoilsAndFloatsRoundTrip()
        {
            using (var dev = new Device("@7 3=11,12"))
            {
                var m = new MODBUS();
                m.UartPort.PortName = dev.Port;
                Assert.True(m.Open());
                // Register 2 was not given a value in the device string, so it reads 0 ahead of
                // the 11 and 12 set at register 3.
                Assert.Equal(new ushort[] { 0, 11, 12 }, m.ReadReg(7, 2, 3));
                Assert.True(m.WriteReg(7, 5, 0xBEEF));
                Assert.True(m.WriteReg(7, 6, new ushort[] { 1, 2 }));
                Assert.Equal(new ushort[] { 0xBEEF, 1, 2 }, m.ReadReg(7, 5, 3));
                Assert.True(m.WriteCoil(7, 9, true));
                // Only coil 9 was set, so reading three coils from 8 gives false, true, false.
                Assert.Equal(new[] { false, true, false }, m.ReadCoil(7, 8, 3));
                Assert.True(m.WriteFloat(7, 20, new float[] { 1.0f, -2.5f }));
                // Each float fills two registers with its high word first. 1.0f becomes 0x3F80
                // then 0, and -2.5f becomes 0xC020 then 0.
                Assert.Equal(new ushort[] { 0x3F80, 0, 0xC020, 0 }, dev.Regs(7, 20, 4));
                Assert.Equal(new float[] { 1.0f, -2.5f }, m.ReadFloat(7, 20, 2));
                m.Close();
            }
        }

        [Fact]
        public void SilenceAndClosedPortGiveNullAndSearchesAnswer()
        {
            using (var dev = new Device("@7 0xFF00=7,5,2"))
            {
                var m = new MODBUS();
                m.UartPort.PortName = dev.Port;
                // The port has not been opened yet, so the read gives null.
                Assert.Null(m.ReadReg(7, 0xFF00, 3));
                Assert.True(m.Open());
                var watch = Stopwatch.StartNew();
                Assert.Null(m.ReadReg(8, 0xFF00, 3));
                // An address with no reply must give null in under a second rather than stalling.
                Assert.InRange(watch.ElapsedMilliseconds, 0, 999);
                Assert.Equal(new ushort[] { 7, 5, 2 }, m.ReadReg(0, 0xFF00, 3));
                Assert.Equal(new ushort[] { 7, 5, 2 }, m.Search(7));
                Assert.Equal(new byte[] { 0, 7, 5, 2 }, m.Search());
                m.Close();
                // Once the port is closed, reads give null again.
                Assert.Null(m.ReadReg(7, 0xFF00, 3));
            }
        }
    }
}
