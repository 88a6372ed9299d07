/*
 * These handlers read and write device settings over Modbus at DevAddr: a 32-bit output safe-value
 * mask shown on 32 labels, a range code for each input and output channel, and a two-register
 * control command for each channel. Every read or write treats a null result or a false return as
 * failure, shows an error in Chinese or English according to _isChinese, and stops. The only state
 * linking reading and writing the safe values is label colour: reading paints the labels, and
 * writing turns their colours back into bits. The unify checkboxes force channel 0 and lock its
 * combo, so that a range write covers every channel starting at the first register.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using 配置软件.BaseClass;

namespace 配置软件.DataAcquisition
{
    public partial class Frm390X : Form
    {
        // 读取安全值
        private void btnReadSafe_Click(object sender, EventArgs e)
        {
            // Two registers starting at 0xF1 together hold one 32-bit mask, with the first
            // register as the high word.
            ushort[] usData = Modbus.ReadReg(DevAddr, 0xF1, 2);
            if (usData == null)
            {
                MsgBoxHelper.Error(_isChinese ? "读取输出安全值失败！" : "Failed to read the output safe value!");
                return;
            }
            Label[] lblSafe = new Label[] { lblSafe0, lblSafe1, lblSafe2, lblSafe3, lblSafe4, lblSafe5, lblSafe6, lblSafe7, lblSafe8, lblSafe9, lblSafe10, lblSafe11, lblSafe12, lblSafe13, lblSafe14, lblSafe15, lblSafe16, lblSafe17, lblSafe18, lblSafe19, lblSafe20, lblSafe21, lblSafe22, lblSafe23, lblSafe24, lblSafe25, lblSafe26, lblSafe27, lblSafe28, lblSafe29, lblSafe30, lblSafe31 };
            // The high word is shifted left 16 and OR'd with the low word. For example, {0x0001,
            // 0x8000} gives 0x00018000, which sets bits 15 and 16, so lblSafe15 and lblSafe16 turn
            // red.
            int iResult = ((int)usData[0] << 16) | usData[1];
            for (int i = 0; i < 32; i++)
            {
                // Bit i drives lblSafe[i]. For i = 31, 1 << i is int.MinValue, and the test still
                // isolates the top bit.
                if ((iResult & (1 << i)) != 0)
                {
                    lblSafe[i].ForeColor = Color.Red;
                }
                else
                {
                    // Clear bits use a light grey. Any colour other than Color.Red reads back as a
                    // clear bit when writing.
                    lblSafe[i].ForeColor = Color.FromArgb(0xE0, 0xE0, 0xE0);
                }
            }
        }

        // 设置安全值
        private void btnWriteSafe_Click(object sender, EventArgs e)
        {
            Label[] lblSafe = new Label[] { lblSafe0, lblSafe1, lblSafe2, lblSafe3, lblSafe4, lblSafe5, lblSafe6, lblSafe7, lblSafe8, lblSafe9, lblSafe10, lblSafe11, lblSafe12, lblSafe13, lblSafe14, lblSafe15, lblSafe16, lblSafe17, lblSafe18, lblSafe19, lblSafe20, lblSafe21, lblSafe22, lblSafe23, lblSafe24, lblSafe25, lblSafe26, lblSafe27, lblSafe28, lblSafe29, lblSafe30, lblSafe31 };
            int iSetValue = 0;
            for (int i = 0; i < 32; i++)
            {
                // Only labels painted with Color.Red itself count as set. A Color built by
                // FromArgb from the same red values does not compare equal to the named colour.
                if (lblSafe[i].ForeColor == Color.Red)
                {
                    iSetValue |= (1 << i);
                }
            }
            // The split keeps the high word first, matching the read order. If only bit 31 is set,
            // iSetValue is negative; the arithmetic shift still yields 0x8000 for the first word
            // and 0x0000 for the second.
            ushort[] usData = new ushort[2] { (ushort)(iSetValue >> 16), (ushort)(iSetValue) };
            if (!Modbus.WriteReg(DevAddr, 0xF1, usData))
            {
                MsgBoxHelper.Error(_isChinese ? "设置输出安全值失败！" : "Failed to set the output safe value!");
                return;
            }
            MsgBoxHelper.Show(_isChinese ? "设置输出安全值成功！" : "Setting the output safe value succeeded!");
        }

        // 输入通道选择
        private void ckInputUnify_CheckedChanged(object sender, EventArgs e)
        {
            // Forcing index 0 makes later range writes start at the first channel's register. If
            // the index actually changes, this also raises SelectedIndexChanged, which reads that
            // channel's range.
            if (ckInputUnify.Checked)
            {
                cboInputChannel.SelectedIndex = 0;
                cboInputChannel.Enabled = false;
            }
            else
            {
                cboInputChannel.Enabled = true;
            }
        }

        // 输入通道选择改变
        private void cboInputChannel_SelectedIndexChanged(object sender, EventArgs e)
        {
            // While the input tab page has no parent, a selection change sends no request and
            // leaves cboInputType unchanged.
            if (tpInputConfig.Parent == null)
            {
                return;
            }
            // Each channel has its own range register, 0x64 plus the channel index, the layout the
            // unified write fills.
            ushort[] usData = Modbus.ReadReg(DevAddr, 0x64 + cboInputChannel.SelectedIndex, 1);
            if (usData == null)
            {
                MsgBoxHelper.Error(_isChinese ? "获取输入量程失败！" : "Failed to get the input range!");
                return;
            }
            // Device code 97 maps to type item 0 and 98 to item 1. btnInputType_Click writes the
            // same pairing in reverse, so the combo's item order must stay in step with both.
            if (usData[0] == 97)
            {
                cboInputType.SelectedIndex = 0;
            }
            else if (usData[0] == 98)
            {
                cboInputType.SelectedIndex = 1;
            }
            else
            {
                // Clearing the selection means a write is refused until the user picks a valid
                // type.
                cboInputType.SelectedIndex = -1;
                MsgBoxHelper.Error(_isChinese ? "输入量程无效，请重新设置！" : "The input range is invalid, please reset it!");
            }
        }

        // 设置输入通道量程
        private void btnInputType_Click(object sender, EventArgs e)
        {
            ushort[] usData;
            if (ckInputUnify.Checked)
            {
                // In unified mode one value is written for each channel item, all starting at 0x64
                // because the channel index was forced to 0. With 8 items, registers 0x64 to 0x6B
                // all receive the same code.
                usData = new ushort[cboInputChannel.Items.Count];
            }
            else
            {
                usData = new ushort[1];
            }
            if (cboInputType.SelectedIndex == 0)
            {
                for (int i = 0; i < usData.Length; i++)
                {
                    usData[i] = 97;
                }
            }
            else if (cboInputType.SelectedIndex == 1)
            {
                for (int i = 0; i < usData.Length; i++)
                {
                    usData[i] = 98;
                }
            }
            else
            {
                MsgBoxHelper.Error(_isChinese ? "请选择正确的量程" : "Please select the correct range");
                return;
            }
            // The start register follows the same 0x64-plus-index layout that the channel read
            // uses.
            if (!Modbus.WriteReg(DevAddr, 0x64 + cboInputChannel.SelectedIndex, usData))
            {
                MsgBoxHelper.Error(_isChinese ? "设置输入通道量程失败！" : "Failed to set the input channel range!");
                return;
            }
            MsgBoxHelper.Show(_isChinese ? "设置输入通道量程成功！" : "Set the input channel range successfully!");
        }

        // 输出统一设置
        private void ckOutputUnify_CheckedChanged(object sender, EventArgs e)
        {
            if (ckOutputUnify.Checked)
            {
                // This has the same effect as input unification: channel 0 is forced and locked,
                // so output range writes start at 0x84.
                cboOutputChannel.SelectedIndex = 0;
                cboOutputChannel.Enabled = false;
            }
            else
            {
                cboOutputChannel.Enabled = true;
            }
        }

        // 输出通道改变
        private void cboOutputChannel_SelectedIndexChanged(object sender, EventArgs e)
        {
            // While the output tab page has no parent, a selection change sends no request.
            if (tpOutputConfig.Parent == null)
            {
                return;
            }
            // The selected channel's range register is 0x84 plus the channel index.
            ushort[] usData = Modbus.ReadReg(DevAddr, 0x84 + cboOutputChannel.SelectedIndex, 1);
            if (usData == null)
            {
                MsgBoxHelper.Error(_isChinese ? "获取输出量程失败！" : "Failed to get output range!");
                return;
            }
            // Codes 112, 113 and 114 map to type items 0, 1 and 2, the inverse of the values
            // written by btnOutputType_Click.
            if (usData[0] == 112)
            {
                cboOutputType.SelectedIndex = 0;
            }
            else if (usData[0] == 113)
            {
                cboOutputType.SelectedIndex = 1;
            }
            else if (usData[0] == 114)
            {
                cboOutputType.SelectedIndex = 2;
            }
            else
            {
                cboOutputType.SelectedIndex = -1;
                MsgBoxHelper.Error(_isChinese ? "输出量程无效，请重新设置！" : "Output range is invalid, please reset!");
            }
        }

        // 输出量程设置
        private void btnOutputType_Click(object sender, EventArgs e)
        {
            ushort[] usData;
            if (ckOutputUnify.Checked)
            {
                // In unified mode each output channel receives the same code, filling registers
                // 0x84 onward; with 4 items that is 0x84 to 0x87.
                usData = new ushort[cboOutputChannel.Items.Count];
            }
            else
            {
                usData = new ushort[1];
            }
            if (cboOutputType.SelectedIndex == 0)
            {
                for (int i = 0; i < usData.Length; i++)
                {
                    usData[i] = 112;
                }
            }
            else if (cboOutputType.SelectedIndex == 1)
            {
                for (int i = 0; i < usData.Length; i++)
                {
                    usData[i] = 113;
                }
            }
            else if (cboOutputType.SelectedIndex == 2)
            {
                for (int i = 0; i < usData.Length; i++)
                {
                    usData[i] = 114;
                }
            }
            else
            {
                MsgBoxHelper.Error(_isChinese ? "请选择正确的量程" : "Please select the correct range");
                return;
            }
            if (!Modbus.WriteReg(DevAddr, 0x84 + cboOutputChannel.SelectedIndex, usData))
            {
                MsgBoxHelper.Error(_isChinese ? "设置输出通道量程失败！" : "Failed to set output channel range!");
                return;
            }
            MsgBoxHelper.Show(_isChinese ? "设置输出通道量程成功！" : "Setting output channel range successful!");
        }

        // 发送控制指令
        private void btnSendCmd_Click(object sender, EventArgs e)
        {
            // Both combos must have a selection, because their indices become the register offset
            // and the command code.
            if (cboCmdChannel.SelectedIndex < 0)
            {
                MsgBoxHelper.Error(_isChinese ? "请选择通道号！" : "Please select Channel number!");
                return;
            }
            if (cboCmd.SelectedIndex < 0)
            {
                MsgBoxHelper.Error(_isChinese ? "请选择控制指令！" : "Please select control command!");
                return;
            }
            int iPara = 0;
            try
            {
                // ToUInt16 throws on empty or non-numeric text and on values outside 0 to 65535.
                // The catch turns any of these into an input error before anything is sent.
                iPara = Convert.ToUInt16(txtPara.Text);
            }
            catch
            {
                MsgBoxHelper.Error(_isChinese ? "请输入正确的参数！" : "Please enter the correct parameters!");
                return;
            }
            ushort[] usData = new ushort[2];
            // Command codes are one-based, so the first item in cboCmd sends 1.
            usData[0] = (ushort)(cboCmd.SelectedIndex + 1);
            usData[1] = (ushort)iPara;
            // Each channel owns two consecutive registers starting at decimal 500, holding the
            // command and then its parameter. Channel 0 uses 500 and 501; channel 3 uses 506 and
            // 507.
            if (!Modbus.WriteReg(DevAddr, 500 + cboCmdChannel.SelectedIndex * 2, usData))
            {
                MsgBoxHelper.Error(_isChinese ? "发送控制指令失败！" : "Sending control command failed!");
                return;
            }
            MsgBoxHelper.Show(_isChinese ? "发送控制指令成功！" : "Send control command successful!");
        }

        #region 释放资源

        // 释放资源
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components container is released only on an explicit dispose, not from a
            // finalizer. The base class is disposed in either case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
