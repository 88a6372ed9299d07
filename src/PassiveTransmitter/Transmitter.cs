/*
 * Talks to a transmitter over a MODBUS serial link: it finds the device and its port settings,
 * reads and writes the input and output parameter blocks, runs zero and scale calibration steps
 * from raw ADC readings, and computes cold-end and output calibration values. Device methods take
 * a MODBUS object from the caller and report failed transfers or rejected values by throwing an
 * Exception whose text is Chinese or English according to isChinese. Several calibration calls
 * take a saveMode flag that moves their writes from base 0x200 to 0x2100 when false.
 * GetComParaAndVersion leaves the port at the baud and parity it found.
 */
using System;
using System.Text;
using System.IO.Ports;
using System.Windows.Forms;
using 配置软件.BaseClass;

namespace 调试软件.PassiveTransmitter
{
    public static class Transmitter
    {
        /// <summary>
        /// Chooses the language of every exception message thrown in this class; it is a public
        /// mutable static, so changing it affects all later calls.
        /// </summary>
        public  static bool isChinese = true;
        /// <summary>
        /// 热电偶电阻信号的分度号
        /// </summary>
        public const byte Pt100Type = 0;
        public const byte Cu50Type = 1;
        public const byte Cu100Type = 2;
        public const byte Ni100Type = 3;
        public const byte Ni500Type = 4;
        public const byte Ni1000Type = 5;
        public const byte Pt500Type = 6;
        public const byte Pt1000Type = 7;
        public const byte R3000Type = 8;
        public const byte R5000Type = 9;

        /// <summary>
        /// 热电偶电压信号的分度号
        /// </summary>
        public const byte BtcType = 10;
        public const byte EtcType = 11;
        public const byte JtcType = 12;
        public const byte KtcType = 13;
        public const byte NtcType = 14;
        public const byte RtcType = 15;
        public const byte StcType = 16;
        public const byte TtcType = 17;

        /// <summary>
        /// 变送器输入信号分度号
        /// </summary>
        public const byte mV100Type = 18;
        public const byte V10Type = 19;
        public const byte mA20Type = 20;
        /// <summary>
        /// One more than the highest input type code: ReadInxPara, WriteInxPara and
        /// WriteInxParaByCorr reject any code at or above it, so 0 to 20 are the only accepted
        /// values.
        /// </summary>
        public const byte InTypeNum = 21;
        /// <summary>
        /// AD ADC码采集结果的满量程
        /// </summary>
        public const double AdcMaxCode = 4194304L;

        /// <summary>
        /// 计算Pt1000电阻对应温度下的电阻值
        /// </summary>
        /// <param name="Temp"></param>
        /// <returns></returns>
        private static double Pt1000T2R(double Temp)
        {

            //获取列表长度，列表长度nLen
            int nLen = Pt1000TableR.Length;
            //计算切片次数
            nLen-=2;
            // Scans downward from the second-last table point for the first breakpoint not above
            // Temp, so nLen ends as the lower end of the segment holding Temp; for 30 degrees it
            // stops at index 9 (25 degrees), and above 850 it stays at index 41 so the last
            // segment's slope is extended.
            for (;nLen >=0;nLen--)            
            {
                //判断温度是否满足当前切片
                if (Temp >= Pt1000TableT[nLen]) 
                {
                    break;
                }
            }
            //已经确定了切片起始点，计算当前电阻值
            Temp = (Temp - Pt1000TableT[nLen]) / (Pt1000TableT[nLen + 1] - Pt1000TableT[nLen]) * (Pt1000TableR[nLen + 1] - Pt1000TableR[nLen]) + Pt1000TableR[nLen];
            return Temp;
        }

        /// <summary>
        /// Tells whether a type code is accepted on an input channel: the eight resistance types
        /// listed plus JtcType pass and all others fail, except that channel 0 also rejects code 0
        /// (Pt100Type) before the switch is reached.
        /// </summary>
        public static bool CheckInxCode(int inx, int codeTmp) 
        {
            if(inx==0)
            {
                if (codeTmp == 0)
                {
                    return false;
                }
            }

            switch(codeTmp)
            {
                case Pt100Type:
                case Cu50Type:
                case Cu100Type:
                case Ni100Type:
                case Ni500Type:
                case Pt500Type:
                case R3000Type:
                case R5000Type:
                case JtcType:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Same pattern as CheckInxCode with a shorter list: codes 0 to 4 pass, except that output
        /// 0 rejects code 0.
        /// </summary>
        public static bool CheckOutxCode(int outx, int codeTmp) 
        {
            if(outx==0)
            {
                if (codeTmp == 0)
                {
                    return false;
                }
            }
            switch (codeTmp)
            {
                case Pt100Type:
                case Cu50Type:
                case Cu100Type:
                case Ni100Type:
                case Ni500Type:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Packs the current local time into three words: the year, then month in the high byte
        /// with day in the low byte, then a count of ten-second steps since midnight; at 14:30:25
        /// the third word is 25/10 + 30*6 + 14*360 = 2 + 180 + 5040 = 5222, and the largest
        /// possible value 8639 fits in 16 bits.
        /// </summary>
        public static UInt16[]GetDateAndID() 
        {
            UInt16[] buf = new ushort[3];
            buf[0] = Convert.ToUInt16(DateTime.Now.Year);
            buf[1] = Convert.ToUInt16((DateTime.Now.Month<<8)&0xFF00);
            buf[1] |= Convert.ToUInt16((DateTime.Now.Day)&0xFF);
            buf[2] = Convert.ToUInt16(((DateTime.Now.Second/10) + (DateTime.Now.Minute*6) + (DateTime.Now.Hour * 60*6)));
            return buf;
        }

        /// <summary>
        /// Asks the device at devAddr to save its parameters by writing the fixed value 23130 to
        /// register 0x2200; a refused write throws.
        /// </summary>
        public static void SavePara(MODBUS modbus, int devAddr) 
        {
            if (!modbus.WriteReg(devAddr, 0x2200, new UInt16[] { 23130 })) 
            {
                throw new Exception(isChinese?"保存参数失败！":"Failed to save parameters!");
            }
        }

        /// <summary>
        /// Finds the device's address, port settings and firmware version and returns them as
        /// {address, baud code, parity code, version}; a failed search or a failed version read
        /// throws, so no partial result is returned.
        /// </summary>
        public static UInt16[] GetComParaAndVersion(MODBUS modbus) 
        {
            // Lookup tables for the codes the search reply carries: a baud code of 3 selects 9600
            // and a parity code of 2 selects Even.
            int[] comBaud = { 1200, 2400, 4800, 9600, 19200, 38400, 57600, 115200 };
            Parity[] comParity = { Parity.None, Parity.Odd, Parity.Even };

            // The search always starts from 4800, no parity, one stop bit, whatever the port was
            // set to before.
            modbus.SetComPara(4800, Parity.None, StopBits.One);
            /*串口设置改变后，理论上要等几百个微秒让模块重启串口，这里直接延时 */
            System.Threading.Thread.Sleep(10);

            /*
             * 因设备不一定是默认的 4800,N,1的波特率格式，也不能确定设备地址
             * 直接采用搜索设备的方式获取设备的串口配置和设备地址
             */
            byte[] buf = modbus.Search();
            UInt16[] resBuf = new ushort[4];
            if (buf != null)
            {
                // Bytes 1 to 3 of the search reply are taken as address, baud code and parity
                // code; byte 0 is not kept.
                resBuf[0] = buf[1];
                resBuf[1] = buf[2];
                resBuf[2] = buf[3];
                //获取波特率 奇偶校验格式
                modbus.SetComPara(comBaud[buf[2]], comParity[buf[3]], StopBits.One);
                // Gives the port 100 ms at the found settings before the version is read from
                // register 0x000B at the found address.
                System.Threading.Thread.Sleep(100);
                //尝试读取版本号
                UInt16[] reGet = modbus.ReadReg(resBuf[0], 0x000B, 1);
                if (reGet == null) 
                {
                    throw new Exception(isChinese?"获取固件版本失败！":"Failed to get firmware version!");
                }
                resBuf[3] = reGet[0];
            }
            else 
            {
                throw new Exception(isChinese?"搜索设备失败！":"Search device failed!");
            }
            return resBuf;
        }

        /// <summary>
        /// Reads two 8-register blocks from device 1, at 0x200 and 0x208, and decodes them into an
        /// InParaModel; the type code and cold mode are checked before any field is set, so a bad
        /// value throws without returning a partly filled model.
        /// </summary>
        public static InParaModel ReadInxPara(MODBUS modbus) 
        {
            InParaModel para = new InParaModel();
            UInt16[] reBuf;
            reBuf=modbus.ReadReg(1,0x200, 8);
            if(reBuf==null)
            {
                throw new Exception(isChinese?"读取输入参数一失败！":"Failed to read input parameter 1!");
            }
            // Type codes 0 to 20 are valid; 21 or more throws.
            if(reBuf[0]>=InTypeNum)
            {
                throw new Exception(isChinese?"分度号异常！":"The index is abnormal!");
            }

            // Cold mode must be 0 to 3 here.
            if (reBuf[2]>3)
            {
                throw new Exception(isChinese?"冷端模式异常！":"The cold end mode is abnormal!");
            }

            para.InType = reBuf[0];

            para.Damping = reBuf[1];

            para.ColdMode = reBuf[2];

            byte[] bufTermp=new byte[4];

            // Each float spans two registers, high word first: the high byte of the first register
            // becomes byte 3 and the low byte of the second becomes byte 0, the order BitConverter
            // expects on a little-endian host. Registers 0x3F80 and 0x0000 give bytes 00 00 80 3F,
            // which decode as 1.0.
            bufTermp[3] = (byte)(reBuf[4]>>8);
            bufTermp[2] = (byte)(reBuf[4]&0xFF);
            bufTermp[1] = (byte)(reBuf[5] >>8);
            bufTermp[0] = (byte)(reBuf[5]&0xFF);
            para.RangeLow = BitConverter.ToSingle(bufTermp, 0);

            bufTermp[3] = (byte)(reBuf[6] >> 8);
            bufTermp[2] = (byte)(reBuf[6] & 0xFF);
            bufTermp[1] = (byte)(reBuf[7] >> 8);
            bufTermp[0] = (byte)(reBuf[7] & 0xFF);
            para.RangeHig = BitConverter.ToSingle(bufTermp, 0);

            // The second block holds Scale, Offset, ColdScale and ColdOffset as four floats in the
            // same word order as the range limits.
            reBuf = modbus.ReadReg(1, 0x208, 8);
            if (reBuf == null)
            {
                throw new Exception(isChinese?"读取输入参数二失败！":"Failed to read input parameter 2!");
            }

            bufTermp[3] = (byte)(reBuf[0] >> 8);
            bufTermp[2] = (byte)(reBuf[0] & 0xFF);
            bufTermp[1] = (byte)(reBuf[1] >> 8);
            bufTermp[0] = (byte)(reBuf[1] & 0xFF);
            para.Scale = BitConverter.ToSingle(bufTermp, 0);

            bufTermp[3] = (byte)(reBuf[2] >> 8);
            bufTermp[2] = (byte)(reBuf[2] & 0xFF);
            bufTermp[1] = (byte)(reBuf[3] >> 8);
            bufTermp[0] = (byte)(reBuf[3] & 0xFF);
            para.Offset = BitConverter.ToSingle(bufTermp, 0);

            bufTermp[3] = (byte)(reBuf[4] >> 8);
            bufTermp[2] = (byte)(reBuf[4] & 0xFF);
            bufTermp[1] = (byte)(reBuf[5] >> 8);
            bufTermp[0] = (byte)(reBuf[5] & 0xFF);
            para.ColdScale = BitConverter.ToSingle(bufTermp, 0);

            bufTermp[3] = (byte)(reBuf[6] >> 8);
            bufTermp[2] = (byte)(reBuf[6] & 0xFF);
            bufTermp[1] = (byte)(reBuf[7] >> 8);
            bufTermp[0] = (byte)(reBuf[7] & 0xFF);
            para.ColdOffset = BitConverter.ToSingle(bufTermp, 0);

            return para;
        }

        /// <summary>
        /// Mirror of ReadInxPara: validates the model with the same limits, then encodes it into
        /// two 8-register blocks written to 0x200 and 0x208 of device 1.
        /// </summary>
        public static void WriteInxPara(MODBUS modbus, InParaModel para) 
        {
            
            if(para==null)
            {
                throw new Exception(isChinese?"参数异常！":"Parameter abnormal!");
            }

            if(para.InType>=InTypeNum)
            {
                throw new Exception(isChinese?"分度号参数异常！":"Index parameter abnormal!");
            }

            if(para.ColdMode>3)
            {
                throw new Exception(isChinese?"冷端模式参数异常！":"The cold mode parameter is abnormal!");
            }

            // regBuf[3] is never assigned, so the first block always writes 0 into that register.
            UInt16[] regBuf=new ushort[8];
            regBuf[0] = para.InType;
            regBuf[1] = para.Damping;
            regBuf[2] = para.ColdMode;
            byte[] reBuf;
            // Each double is narrowed to float, so precision beyond single precision is lost; its
            // bytes are split into high and low words in the same order ReadInxPara reassembles
            // them.
            reBuf=BitConverter.GetBytes((float)para.RangeLow);
            regBuf[4] = (UInt16)((reBuf[3]<<8)|reBuf[2]);
            regBuf[5] = (UInt16)((reBuf[1] << 8) | reBuf[0]);
            reBuf = BitConverter.GetBytes((float)para.RangeHig);
            regBuf[6] = (UInt16)((reBuf[3] << 8) | reBuf[2]);
            regBuf[7] = (UInt16)((reBuf[1] << 8) | reBuf[0]);

            // If this block is written but the second one fails, the device is left with the new
            // type, damping, cold mode and range but its previous scale and offset values.
            if(!modbus.WriteReg(1,0x200,regBuf))
            {
                throw new Exception(isChinese?"设置输入参数一失败！":"Failed to set input parameter one!");
            }
            // regBuf is reused for the second block; all eight elements are overwritten, so
            // nothing from the first block carries over.
            reBuf = BitConverter.GetBytes((float)para.Scale);
            regBuf[0] = (UInt16)((reBuf[3] << 8) | reBuf[2]);
            regBuf[1] = (UInt16)((reBuf[1] << 8) | reBuf[0]);
            reBuf = BitConverter.GetBytes((float)para.Offset);
            regBuf[2] = (UInt16)((reBuf[3] << 8) | reBuf[2]);
            regBuf[3] = (UInt16)((reBuf[1] << 8) | reBuf[0]);
            reBuf = BitConverter.GetBytes((float)para.ColdScale);
            regBuf[4] = (UInt16)((reBuf[3] << 8) | reBuf[2]);
            regBuf[5] = (UInt16)((reBuf[1] << 8) | reBuf[0]);
            reBuf = BitConverter.GetBytes((float)para.ColdOffset);
            regBuf[6] = (UInt16)((reBuf[3] << 8) | reBuf[2]);
            regBuf[7] = (UInt16)((reBuf[1] << 8) | reBuf[0]);

            if (!modbus.WriteReg(1, 0x208, regBuf))
            {
                throw new Exception(isChinese?"设置输入参数二失败！":"Failed to set input parameter 2!");
            }
        }


        /// <summary>
        /// Writes three registers to 0x2100 on device 1: regBuf[0] is checked as a type code and
        /// regBuf[2] as a cold mode, which here must be 0 or 1, stricter than the 0 to 3 allowed by
        /// WriteInxPara; regBuf[1] is written unchecked.
        /// </summary>
        public static void WriteInxParaByCorr(MODBUS modbus, UInt16[] regBuf) 
        {
            if(regBuf==null||regBuf.Length!=3)
            {
                throw new Exception(isChinese?"参数异常！":"Parameter abnormal!");
            }
            if (regBuf[0] >= InTypeNum)
            {
                throw new Exception(isChinese?"分度号异常！":"The index is abnormal!");
            }

            if (regBuf[2] >= 2)
            {
                throw new Exception(isChinese?"冷端模式异常！":"The cold end mode is abnormal!");
            }
            if (!modbus.WriteReg(1, 0x2100, regBuf)) 
            {
                throw new Exception(isChinese?"设置失败！":"Setup failed!");
            }
        }
        /// <summary>
        /// Reads 8 registers from 0x218 on device 1; each value from index 2 on is a signed 16-bit
        /// count of thousandths, so 0xFC18 becomes -1000 and reads as -1.0. OutType is copied
        /// without the check WriteOutxPara applies.
        /// </summary>
        public static OutParaModel ReadOutxPara(MODBUS modbus) 
        {
            OutParaModel para = new OutParaModel();
            UInt16[] reBuf;

            reBuf=modbus.ReadReg(1,0x218, 8);
            if(reBuf==null)
            {
                throw new Exception(isChinese?"读取参数失败！":"Failed to read parameter!");
            }
            para.OutType = reBuf[0];
            para.OutLow = ((Int16)(reBuf[2])) / 1000.0;
            para.OutHig = ((Int16)(reBuf[3])) / 1000.0;
            para.AlmOutD = ((Int16)(reBuf[4])) / 1000.0;
            para.AlmOutU = ((Int16)(reBuf[5])) / 1000.0;
            para.AlmOutS = ((Int16)(reBuf[6])) / 1000.0;
            para.AlmOutB = ((Int16)(reBuf[7])) / 1000.0;
            return para;
        }

        public static void WriteOutxPara(MODBUS modbus, OutParaModel para) 
        {
            
            if(para==null)
            {
                throw new Exception(isChinese?"参数异常！":"Parameter abnormal!");
            }
            // Only OutType 0 is accepted; any other value throws before anything is sent.
            if(para.OutType!=0)
            {
                throw new Exception(isChinese?"输出类型异常！":"Output type is abnormal!");
            }
            UInt16[] regBuf=new ushort[8];
            regBuf[0] = para.OutType;
            // The register after OutType is always written as 0.
            regBuf[1] = 0;
            // Each value is scaled to thousandths and rounded, then cast through Int16 so
            // negatives become two's-complement registers: 4.0 becomes 4000 and -0.5 becomes
            // 0xFE0C. Only values from -32.768 to 32.767 fall inside the Int16 range.
            regBuf[2] = (UInt16)((Int16)Math.Round(para.OutLow * 1000));
            regBuf[3] = (UInt16)((Int16)Math.Round(para.OutHig * 1000));
            regBuf[4] = (UInt16)((Int16)Math.Round(para.AlmOutD * 1000));
            regBuf[5] = (UInt16)((Int16)Math.Round(para.AlmOutU * 1000));
            regBuf[6] = (UInt16)((Int16)Math.Round(para.AlmOutS * 1000));
            regBuf[7] = (UInt16)((Int16)Math.Round(para.AlmOutB * 1000));
            if(!modbus.WriteReg(1,0x218,regBuf))
            {
                throw new Exception(isChinese?"设置失败！":"Setup failed!");
            }
        }


        /// <summary>
        /// 读取热电偶冷端的值
        /// </summary>
        /// <param name="modbus"></param>
        /// <param name="inx">输入通道编号</param>
        /// <returns></returns>
        public static double ReadColdVal(MODBUS modbus, int devAddr,int inx) 
        {
            // The register is 0x0C plus a channel offset: channel 0 reads 0x0E and channel 1 reads
            // 0x24; any other channel throws before the bus is used.
            int regNum = 0x0C;
            //计算输入通道起始寄存器
            if (inx == 0)
            {
                regNum += 0x02;
            }
            else if (inx == 1) 
            {
                regNum += 0x18;
            }
            else
            {
                throw new Exception(isChinese?"无效的输入通道！":"Invalid input channel!");
            }
            UInt16[]reBuf=modbus.ReadReg(devAddr,regNum,1);
            if(reBuf==null)
            {
                throw new Exception(isChinese?"读取冷端值失败！":"Failed to read the cold end value!");
            }
            // The register is taken as unsigned hundredths, so 2534 reads as 25.34.
            return reBuf[0] / 100.0;
        }


        /// <summary>
        /// 调节分度号校准 零点 两端短路
        /// </summary>
        /// <param name="modbus"></param>
        /// <param name="inType"></param>
        /// <param name="saveMode">true 操作参数镜像 </param>
        public static void CorrInxZero(MODBUS modbus, int inType,bool saveMode) 
        {
            // Reads two floats from 0x0014 on device 1 and, after a range check, writes them to a
            // slot chosen by type code, measured from base 0x200 + 38 (or 0x2100 + 38 when
            // saveMode is false).
            int reAdressTmp = 0;
            int wrAdressTmp = 0x200;
            float[] reBuf;
            if(!saveMode)
            {
                wrAdressTmp = 0x2100;
            }
            /*热电抵校准分支*/

            reAdressTmp = 0x0014;
            // All slots below are offsets from base+38, which is 0x226 with saveMode true.
            wrAdressTmp += 38;
            /*读取当前ADC*/
            reBuf = modbus.ReadFloat(1, reAdressTmp, 2);
            if (reBuf == null)
            {
                throw new Exception(isChinese?"读取原始ADC失败！":"Failed to read the raw ADC!");
            }
            //电阻信号
            switch (inType)
            {
                case Pt100Type:
                case Cu50Type:
                case Cu100Type:
                case Ni100Type:
                case Ni500Type:
                case Ni1000Type:
                case Pt500Type:
                case Pt1000Type:
                case R3000Type:
                case R5000Type:
                    // Resistance types write both floats at base+46 (0x22E with saveMode true);
                    // both readings must be within plus or minus 2000, otherwise nothing is
                    // written.
                    wrAdressTmp += 8;
                    if (Math.Abs(reBuf[0]) > 2000f || Math.Abs(reBuf[1]) > 2000f)
                    {
                        throw new Exception(isChinese?"零点偏差过大！":"Zero deviation is too large!");
                    }
                    if (!modbus.WriteFloat(1, wrAdressTmp, reBuf))
                    {
                        throw new Exception(isChinese?"写入校准ADC失败！":"Failed to write the calibration ADC!");
                    }
                    break;
                case BtcType:
                case EtcType:
                case JtcType:
                case KtcType:
                case NtcType:
                case RtcType:
                case StcType:
                case TtcType:
                case mV100Type:
                    //电偶信号
                    wrAdressTmp += (9 - 2) * 4;
                    if (Math.Abs(reBuf[0]) > 2000f)
                    {
                        throw new Exception(isChinese?"零点偏差过大！":"Zero deviation is too large!");
                    }
                    if (!modbus.WriteFloat(1, wrAdressTmp, new float[] { reBuf[0] }))
                    {
                        throw new Exception(isChinese?"写入零点校准ADC失败！":"Failed to write zero calibration ADC!");
                    }
                    break;
                case V10Type:
                    //电压信号
                    wrAdressTmp += (10 - 2) * 4;
                    if (Math.Abs(reBuf[0]) > 2000f)
                    {
                        throw new Exception(isChinese?"零点偏差过大！":"Zero deviation is too large!");
                    }
                    if (!modbus.WriteFloat(1, wrAdressTmp, new float[] { reBuf[0] }))
                    {
                        throw new Exception(isChinese?"写入零点校准ADC失败！":"Failed to write zero calibration ADC!");
                    }
                    break;
                case mA20Type:
                    //电流信号
                    wrAdressTmp += (11 - 2) * 4;
                    if (Math.Abs(reBuf[0]) > 2000f)
                    {
                        throw new Exception(isChinese?"零点偏差过大！":"Zero deviation is too large!");
                    }
                    if (!modbus.WriteFloat(1, wrAdressTmp, new float[] { reBuf[0] }))
                    {
                        throw new Exception(isChinese?"写入零点校准ADC失败！":"Failed to write zero calibration ADC!");
                    }
                    break;
                // A code outside 0 to 20 throws, but only after the ADC read has already gone out
                // on the bus.
                default:
                    throw new Exception(isChinese?"无效的分度号！":"Invalid index sign!");
            }
        }

        /// <summary>
        /// 调节分度号校准 刻度1 两端短路
        /// </summary>
        /// <param name="modbus"></param>
        /// <param name="inType"></param>
        /// <param name="saveMode">true 操作参数镜像</param>
        public static void CorrInxOne(MODBUS modbus, int inType,bool saveMode) 
        {
            int reAdressTmp = 0;
            int wrAdressTmp = 0x200;
            float[] reBuf;
            if (!saveMode)
            {
                wrAdressTmp = 0x2100;
            }
            // Scale one reads its two floats from 0x0010, not the 0x0014 used by the zero step.
            reAdressTmp = 0x0010;
            wrAdressTmp += 38;
            /*读取当前ADC*/
            reBuf = modbus.ReadFloat(1, reAdressTmp, 2);
            if (reBuf == null)
            {
                throw new Exception(isChinese?"读取原始ADC失败！":"Failed to read the raw ADC!");
            }
            switch (inType)
            {
                case Pt100Type:
                case Cu50Type:
                case Cu100Type:
                case Ni100Type:
                case Ni500Type:
                case Ni1000Type:
                case Pt500Type:
                case Pt1000Type:
                case R3000Type:
                case R5000Type:
                    //电阻信号
                    //刻度1=短路量程2
                    float temp = (reBuf[0] - (reBuf[1] * 2));
                    wrAdressTmp += 3 * 4;
                    if (!modbus.WriteFloat(1, wrAdressTmp, new float[] { temp }))
                    {
                        throw new Exception(isChinese?"刻度一校准失败！":"Calibration failure on scale one!");
                    }
                    break;
                case BtcType:
                case EtcType:
                case JtcType:
                case KtcType:
                case NtcType:
                case RtcType:
                case StcType:
                case TtcType:
                case mV100Type:
                    // Thermocouple and 100 mV types write nothing at this step, though the ADC
                    // read has still been made.
                    break;
                case V10Type:
                    //电压信号
                    wrAdressTmp += 8 * 4 + 2;
                    if (reBuf[0] < 0)
                    {
                        throw new Exception(isChinese?"极性错误！":"Polarity error!");
                    }
                    if (!modbus.WriteFloat(1, wrAdressTmp, new float[] { reBuf[0] }))
                    {
                        throw new Exception(isChinese?"刻度一校准失败！":"Calibration failure on scale one!");
                    }
                    break;
                case mA20Type:
                    //电流信号
                    wrAdressTmp += 9 * 4 + 2;
                    if (reBuf[0] < 0)
                    {
                        throw new Exception(isChinese?"极性错误！":"Polarity error!");
                    }
                    if (!modbus.WriteFloat(1, wrAdressTmp, new float[] { reBuf[0] }))
                    {
                        throw new Exception(isChinese?"刻度一校准失败！":"Calibration failure on scale one!");
                    }
                    break;
                default:
                    throw new Exception(isChinese?"无效的分度号！":"Invalid index sign!");
            }
        }

        /// <summary>
        /// 调节分度号校准 刻度2 两端短路
        /// </summary>
        /// <param name="modbus"></param>
        /// <param name="inType"></param>
        /// <param name="saveMode">true 操作参数镜像</param>
        public static void CorrInxTwo(MODBUS modbus, int inType,bool saveMode) 
        {
            // Scale two reads from the same 0x10 address as scale one.
            int reAdressTmp = 0x10;
            int wrAdressTmp = 0x200;
            float[] reBuf;
            if (!saveMode)
            {
                wrAdressTmp = 0x2100;
            }
            
            wrAdressTmp += 38;
            /*读取当前ADC*/
            reBuf = modbus.ReadFloat(1, reAdressTmp, 2);
            if (reBuf == null)
            {
                throw new Exception(isChinese?"读取原始ADC失败！":"Failed to read the raw ADC!");
            }
            switch (inType)
            {
                case Pt100Type:
                case Cu50Type:
                case Cu100Type:
                case Ni100Type:
                case Ni500Type:
                case Ni1000Type:
                case Pt500Type:
                case Pt1000Type:
                case R3000Type:
                case R5000Type:
                    //电阻信号
                    float temp = (reBuf[0] - (reBuf[1] * 2));
                    // Resistance types write the same reading0 minus twice reading1 as CorrInxOne,
                    // but at base+38+14 = base+52 (0x234), two registers after the scale-one slot.
                    wrAdressTmp += 3 * 4 + 2;
                    if (!modbus.WriteFloat(1, wrAdressTmp, new float[] { temp }))
                    {
                        throw new Exception(isChinese?"刻度二校准失败！":"Calibration failure on scale two!");
                    }
                    break;
                case BtcType:
                case EtcType:
                case JtcType:
                case KtcType:
                case NtcType:
                case RtcType:
                case StcType:
                case TtcType:
                case mV100Type:
                    //电压信号
                    if (reBuf[0] < 0)
                    {
                        throw new Exception(isChinese?"极性错误！":"Polarity error!");
                    }
                    // Thermocouple and 100 mV types write the first reading at base+38+30 =
                    // base+68 (0x244) after the polarity check; the 10 V and 20 mA types have no
                    // case here and throw as invalid codes.
                    wrAdressTmp += 7 * 4 + 2;
                    if (!modbus.WriteFloat(1, wrAdressTmp, new float[] { reBuf[0] }))
                    {
                        throw new Exception(isChinese?"刻度二校准失败！":"Calibration failure on scale two!");
                    }
                    break;
                default:
                    throw new Exception(isChinese?"无效的分度号！":"Invalid index sign!");
            }
        }

        /// <summary>
        /// 调节热电偶热电阻的冷端，进行冷端补偿
        /// </summary>
        /// <param name="modbus"></param>
        /// <param name="devAddr"></param>
        /// <param name="inx"></param>
        /// <param name="coldVal"></param>
        /// <param name="saveMode">true 操作参数镜像</param>
        public static void CorrInxCold(MODBUS modbus, int devAddr, int inx, double coldVal,bool saveMode ) 
        {
            // Reads one float from register 0x18 at devAddr; that reading is the divisor in the
            // ratio below.
            float[] reBuf=modbus.ReadFloat(devAddr,0x18,1);
            if(reBuf==null)
            {
                throw new Exception(isChinese?"读取辅助通道adc失败！":"Failed to read the secondary channel adc!");
            }
            double val = 0,rVal;
            int wrAdress = 0x200;
            if(!saveMode)
            {
                wrAdress = 0x2100;
            }
            /*获取当前冷端电阻值*/
            rVal = Pt1000T2R(coldVal);
            val=AdcMaxCode-reBuf[0];
            // The value is (AdcMaxCode - adc) times the Pt1000 resistance at coldVal, divided by
            // adc; with coldVal 25 and adc at half of AdcMaxCode the ratio is 1, giving 1097.347.
            val=val*rVal/reBuf[0];
            // The UInt16 cast truncates toward zero (1097.347 becomes 1097), and the result goes
            // to base+14, which is 0x20E with saveMode true.
            if(!modbus.WriteReg(devAddr,wrAdress+4+10,(UInt16)val))
            {
                throw new Exception(isChinese?"校准冷端失败！":"Failed to calibrate the cold end!");
            }
        }

        /// <summary>
        /// 设置输出校准模式
        /// </summary>
        /// <param name="modbus"></param>
        /// <param name="devAddr"></param>
        /// <param name="outx"></param>
        /// <param name="outType"></param>
        /// <param name="mode">true：进入校准模式  false 退出校准模式</param>
        public static void SetOutxCorrMode(MODBUS modbus,int devAddr,int outx,int outType,bool mode) 
        {
            // outType 0 writes 0x5A00 and outType 1 writes 0x5A01 to enter calibration, and both
            // exit by writing 0; the register address is the outx argument itself on device 1. Any
            // other outType returns without writing or throwing.
            if(outType==0)
            {
                if(mode)
                {
                    if(!modbus.WriteReg(1,outx,(UInt16)((0x5A00))))
                    {
                        throw new Exception(isChinese?string.Format("输出{0}进入电流校准模式失败！",outx):string.Format("Output {0} Enter current calibration mode failed!",outx));
                    }
                }
                else
                {
                    if(!modbus.WriteReg(1, outx, (UInt16)(0x0000)))
                    {
                        throw new Exception(isChinese?string.Format("输出{0}退出电流校准模式失败！",outx):string.Format("Output {0} Exit current calibration mode failed!",outx));
                    }
                }
            }
            if(outType == 1)
            {
                if (mode)
                {
                    if (!modbus.WriteReg(1, outx, (UInt16)((0x5A01))))
                    {
                        throw new Exception(isChinese?string.Format("输出{0}进入电压校准模式失败！",outx):string.Format("Output {0} Enter voltage calibration mode failed!",outx));
                    }
                }
                else
                {
                    if (!modbus.WriteReg(1, outx, (UInt16)(0x0000)))
                    {
                        throw new Exception(isChinese?string.Format("输出{0}退出电压校准模式失败！",outx):string.Format("Output {0} Exit voltage calibration mode failed!",outx));
                    }
                }
            }
        }

        /// <summary>
        /// 设置输出校准值
        /// </summary>
        /// <param name="modbus"></param>
        /// <param name="outVal"></param>
        /// <returns></returns>
        public static UInt16 SetOutxVal(MODBUS modbus,double outVal) 
        {
            // Reads two words at 0x220 on device 1 and maps outVal across them as a 4 to 20 scale;
            // the mapped code is only returned, never written.
            int wrAdress = 0x200;
            int reAdress=0;
            wrAdress += (0x20);
            reAdress = 0x6;
            UInt16[] regBuf=modbus.ReadReg(1,wrAdress,2);
            if(regBuf==null)
            {
                throw new Exception(isChinese?"读取输出校准参数失败！":"Failed to read the output calibration parameters!");
            }

            UInt16 val = 0;
            // With words 1000 and 9000, outVal 12 gives (12-4)/16 * 8000 + 1000 = 5000.
            val = (UInt16)(Math.Round(((outVal - 4) / 16) * (regBuf[1] - regBuf[0]) + (regBuf[0]), 0));
            // The device receives outVal itself in thousandths at register 6, not the mapped code:
            // 12.0 is written as 12000.
            if (!modbus.WriteReg(1, reAdress, (UInt16)Math.Round(outVal * 1000)))
            {
                throw new Exception(isChinese?"设置输出值失败！":"Failed to set the output value!");
            }
            return val;
        }

        /// <summary>
        /// 按用户提供的数据进行输出校准
        /// </summary>
        /// <param name="modbus"></param>
        /// <param name="values">values[0] 输出下限    values[1] 输出上限</param>
        /// <param name="saveMode">true 操作参数镜像</param>
        public static UInt16[] CorrOutxByData(MODBUS modbus, double[] values, bool saveMode)
        {
            if (values == null || values.Length != 2)
            {
                throw new Exception(isChinese?"数据有误！":"Wrong data!");
            }
            // The current words are always read from 0x220, but the new ones go to 0x220 under the
            // chosen base, which is 0x2120 when saveMode is false.
            int reAdress = 0x200;
            int wrAdress =0x200;
            if(!saveMode)
            {
                wrAdress = 0x2100;
            }
            /*读取当前设备的校准值*/
            reAdress += 0x20;
            /*不保存输出类型，切换时自动装载*/
            wrAdress += 0x20;
            UInt16[] reBuf = modbus.ReadReg(1, reAdress, 2);
            if (reBuf == null)
            {
                throw new Exception(isChinese?"读取输出校准参数失败！":"Failed to read the output calibration parameters!");
            }
            UInt16[] bufTemp=new ushort[2];
            // Rescales the current words so that 4 and 20 fall where the measured values put them;
            // with words 1000 and 9000 and measured 3.9 and 20.2, the new high is 16.1/16.3 * 8000
            // + 1000, about 8901.8, truncated to 8901, and the new low is about 1049.08, truncated
            // to 1049.
            bufTemp[1] = (UInt16)((20 - values[0]) / (values[1] - values[0]) * (reBuf[1] - reBuf[0]) + (reBuf[0]));
            bufTemp[0] = (UInt16)((4 - values[0]) / (values[1] - values[0]) * (reBuf[1] - reBuf[0]) + (reBuf[0]));
            // If the new high word is below the new low one, the method throws and nothing is
            // written.
            if(bufTemp[1]<bufTemp[0])
            {
                 throw new Exception(isChinese?"输出下限PWM值不可大于输出上限PWM值！":"The output lower limit PWM value cannot be greater than the output upper limit PWM value!");
            }
            if(!modbus.WriteReg(1,wrAdress,bufTemp))
            {
                throw new Exception(isChinese?"写入校准值失败！":"Failed to write calibration value!");
            }
            return bufTemp;
        }

        /// <summary>
        /// 按ADC码进行输出校准
        /// </summary>
        /// <param name="modbus"></param>
        /// <param name="devAddr"></param>
        /// <param name="outx"></param>
        /// <param name="outType"></param>
        /// <param name="codeBuf"></param>
        public static UInt16[] CorrOutxByCode(MODBUS modbus, int devAddr, int outx, int outType, UInt16[] codeBuf) 
        {
            if(codeBuf==null||codeBuf.Length!=2)
            {
                throw new Exception(isChinese?"数据有误！":"Wrong data!");
            }
            // The channel base is 0x1000 plus 2 for output 0 or plus 52 for output 1; any other
            // channel throws before the bus is used.
            int reAdress = 0x1000;
            int wrAdress =0x1000;
            if(outx==0)
            {
                reAdress += 0x2;
                wrAdress += 0x2;
            }
            else if(outx==1)
            {
                reAdress += 52;
                wrAdress += 52;
            }
            else
            {
                throw new Exception(isChinese?"无效的输出通道！":"Invalid output channel!");
            }
            /*读取当前设备的校准值*/
            UInt16[] reBuf = modbus.ReadReg(devAddr, reAdress, 4);
            // A failed read of the four calibration registers throws before any write is made.
            if (reBuf == null)
            {
                throw new Exception(isChinese?"读取输出校准参数失败！":"Failed to read the output calibration parameters!");
            }
            // outType 1 writes at the channel base and outType 0 two registers later, so output 0
            // writes its two codes at 0x1002 for outType 1 or 0x1004 for outType 0.
            if(outType==1)
            {
                wrAdress += 0;
            }
            else if(outType==0)
            {
                wrAdress += 0x2;
            }
            else
            {
                throw new Exception(isChinese?"无效的输出模式！":"Invalid output mode!");
            }

            if (!modbus.WriteReg(devAddr, wrAdress, codeBuf))
            {
                throw new Exception(isChinese?"写入校准值失败！":"Failed to write calibration value!");
            }
            // The caller's array is returned as given.
            return codeBuf;
        }


        /*用于热电偶热电阻计算电阻*/
        private static int[] Pt1000TableT = new int[43] 
        {
            -200, -175, -150, -125, -100, -75, -50, -25, 0, 25, 50, 75, 100, 125, 150, 175, 200, 225, 250, 275, 
            300, 325, 350, 375, 400, 425, 450, 475, 500, 525, 550, 575, 600, 625, 650, 675, 700, 725, 750, 775, 
            800, 825, 850
        };
        /* 供计算用的：Pt1000热电阻表，表中为Pt1000热电阻阻值，单位欧姆 */
        private static double[] Pt1000TableR = new double[43] { 
            185.201, 292.197, 397.232, 500.601, 602.558, 703.320, 803.063, 901.923, 1000.000, 1097.347,
            1193.971, 1289.874, 1385.055, 1479.514, 1573.251, 1666.267, 1758.560, 1850.132, 1940.981, 2031.109,
            2120.515, 2209.199, 2297.161, 2384.402, 2470.920, 2556.717, 2641.791, 2726.144, 2809.775, 2892.684,
            2974.871, 3056.337, 3137.080, 3217.102, 3296.401, 3374.979, 3452.835, 3529.969, 3606.381, 3682.072,
            3757.040, 3831.287, 3904.811
        };

    }
}
