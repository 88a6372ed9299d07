/*
 * Configures and monitors an eight-channel analog acquisition device over MODBUS, using the public
 * Modbus object and DevAddr; Modbus must be assigned before the form loads, because Load reads the
 * device at once. Load checks the model registers, reads the enable mask and the sample rate,
 * reads each channel's range code, builds both grids, and only then starts timRead. Every later
 * handler can therefore assume eight rows in dgvEnable and 24 in dgvData. The button handlers
 * write range codes, engineering limits, the enable mask and the sample rate. Each tick reads 24
 * registers, and DisplayData scales the first eight using the range text in dgvEnable and the
 * shared EnableVal mask.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ComWin = System.Windows.Forms;
using 配置软件.BaseClass;

namespace 配置软件.DataAcquisition
{
	/// <summary>
	/// 4117数据采集模块
	/// </summary>
	public class Frm4117 : System.Windows.Forms.Form
	{
		private System.Windows.Forms.GroupBox groupBox3;
		/// <summary>
		/// Fixed hint text showing the signed 16-bit range that the limit boxes accept.
		/// </summary>
		private System.Windows.Forms.Label AnalogPeak1Label;
		private System.Windows.Forms.Label AnalogPeak0Label;
		private System.Windows.Forms.Button btnSetRange;
		private System.Windows.Forms.TextBox txtRangeHi;
		private System.Windows.Forms.Label AnalogRange1Label;
		private System.Windows.Forms.TextBox txtRangeLo;
		private System.Windows.Forms.Label AnalogRange0Label;
		/// <summary>
		/// When checked, range and limit writes go to all eight channels, and cboChannel is locked
		/// to channel 0.
		/// </summary>
		private System.Windows.Forms.CheckBox ckUnify;
		private System.Windows.Forms.Button btnSetType;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.Label label25;
		/// <summary>
		/// Items are the channel numbers 0-7, so SelectedIndex equals the channel number used in
		/// the register offsets.
		/// </summary>
		private System.Windows.Forms.ComboBox cboChannel;
		/// <summary>
		/// Item order must match TypeIndexToCboIndex and CboIndexToTypeIndex, which map list
		/// positions to device range codes.
		/// </summary>
		private System.Windows.Forms.ComboBox cboType;
		private System.Windows.Forms.TabControl tcAnalog;
		private System.Windows.Forms.TabPage tp1;
		private System.Windows.Forms.TabPage tp2;
		/// <summary>
		/// Polls the device every 500 ms, as set in InitializeComponent; it is first enabled only
		/// at the end of Load.
		/// </summary>
		private System.Windows.Forms.Timer timRead;
		private System.Windows.Forms.Button btnSetEnable;
		/// <summary>
		/// Holds 24 rows built in Load; rows 0-7, 8-15 and 16-23 show registers 0-7, 8-15 and 16-23
		/// of each poll.
		/// </summary>
		private System.Windows.Forms.DataGridView dgvData;
		/// <summary>
		/// One row per channel 0-7; its ChannelType text is also the key DisplayData uses to choose
		/// a scaling formula.
		/// </summary>
		private System.Windows.Forms.DataGridView dgvEnable;
		private System.Windows.Forms.DataGridViewTextBoxColumn RegName;
		private System.Windows.Forms.DataGridViewTextBoxColumn RegType;
		private System.Windows.Forms.DataGridViewTextBoxColumn DecValue;
		private System.Windows.Forms.DataGridViewTextBoxColumn HexValue;
		private System.Windows.Forms.DataGridViewTextBoxColumn RegRelate;
		private System.Windows.Forms.DataGridViewTextBoxColumn ChannelIndex;
		private System.Windows.Forms.DataGridViewCheckBoxColumn ChannelEnable;
		private System.Windows.Forms.DataGridViewTextBoxColumn ChannelValue;
		private System.Windows.Forms.DataGridViewTextBoxColumn ChannelType;
		private System.Windows.Forms.Button btnRate;
		/// <summary>
		/// The item index 0-2 is the value stored in register 221.
		/// </summary>
		private System.Windows.Forms.ComboBox cboRate;
		private System.Windows.Forms.Label lblRate1;
		#region 窗体变量
		/// <summary>
		/// 标记是用英文还是中文
		/// </summary>
		private bool _isChinese=true;
		/// <summary>
		/// 英文还是中文
		/// </summary>
		public bool IsChinese
		{
			// Load reads this to choose control texts and list items, so it must be set before the
			// form loads; a later change does not relabel controls already shown.
			set{_isChinese=value;}
			get{return _isChinese;}
		}
		/// <summary>
		/// MODBUS类
		/// </summary>
		public BaseClass.MODBUS Modbus=null;
		/// <summary>
		/// 设备地址
		/// </summary>
		public int DevAddr=1;
		/// <summary>
		/// 通道使能值
		/// </summary>
		private int EnableVal=0;
		/// <summary>
		/// 读数错误计数
		/// </summary>
		private int ErrCnt=0;
		#endregion
		/// <summary>
		/// Owns timRead, which InitializeComponent creates with this container; Dispose releases
		/// it.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public Frm4117()
		{
			// Creates the controls with fixed texts; Load later replaces those texts and list
			// items according to _isChinese.
			InitializeComponent();
		}

		#region 自定义函数
		/// <summary>
		/// 量程索引 转 量程说明
		/// </summary>
		/// <param name="index"></param>
		/// <returns></returns>
		private string TypeIndexToString(int index)
		{
			// Turns a device range code into the exact text that DisplayData matches in its
			// switch, so the two sets of strings must stay identical; an unlisted code such as 0
			// yields the anomaly text, which DisplayData also reports as an anomaly.
			switch(index)
			{
				case 7:
					return "4~20mA";
				case 8:
					return "+/-10V";
				case 9:
					return "+/-5V";
				case 10:
					return "+/-1V";
				case 11:
					return "+/-500mV";
				case 12:
					return "+/-150mV";
				case 13:
					return "+/-20mA";
				case 21:
					return "+/-15V";
				case 72:
					return "0~10V";
				case 73:
					return "0~5V";
				case 74:
					return "0~1V";
				case 75:
					return "0~500mV";
				case 76:
					return "0~150mV";
				case 77:
					return "0~20mA";
				case 85:
					return "0~15V";
				default:
					return _isChinese?"量程异常":"Range anomaly";
			}
		}
		/// <summary>
		/// 量程 转 列表索引
		/// </summary>
		/// <param name="index"></param>
		/// <returns></returns>
		private int TypeIndexToCboIndex(int index)
		{
			// Maps a device range code to its position in cboType: 7-13 go to 0-6, 21 to 7, 72-77
			// to 8-13 (74 gives 10) and 85 to 14; anything else gives -1, which clears the
			// selection.
			if(index>=7 && index<=13)
			{
				return index-7;
			}
			else if(index==21)
			{
				return 7;
			}
			else if(index>=72 && index<=77)
			{
				return index-64;
			}
			else if(index==85)
			{
				return 14;
			}
			else
			{
				return -1;
			}
		}
		/// <summary>
		/// 列表索引 转 量程
		/// </summary>
		/// <param name="index"></param>
		/// <returns></returns>
		private int CboIndexToTypeIndex(int index)
		{
			// Inverse of TypeIndexToCboIndex, so position 9 gives 73 and position 7 gives 21; no
			// selection (-1) or any position past 14 gives -1, which btnSetType_Click rejects.
			if(index>=0 && index<=6)
			{
				return index+7;
			}
			else if(index==7)
			{
				return 21;
			}
			else if(index>=8 && index<=13)
			{
				return index+64;
			}
			else if(index==14)
			{
				return 85;
			}
			else
			{
				return -1;
			}
		}

		#endregion

		#region 界面事件响应
		/// <summary>
		/// 窗体载入
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Frm4117_Load(object sender, System.EventArgs e)
		{
			#region 界面初始化
			// Replaces the texts set in InitializeComponent with the language chosen by
			// _isChinese.
			groupBox3.Text=_isChinese?"设置：":"Setting:";
			tp1.Text=_isChinese?"通道使能配置":"Configuring channel enablement";
			tp2.Text=_isChinese?"数据":"Data";
			lblRate1.Text=_isChinese?"采样率设置：":"Sample rate setting:";
			btnRate.Text=_isChinese?"设置采样率":"Setting sample rate";
			label24.Text=_isChinese?"通道：":"Access:";
			label25.Text=_isChinese?"量程：":"Range:";
			ckUnify.Text=_isChinese?"统一设置":"Unified setting";
			btnSetType.Text=_isChinese?"设置量程":"Set range";
			AnalogRange0Label.Text=_isChinese?"工程值下限：":"Minimum engineering value:";
			AnalogRange1Label.Text=_isChinese?"工程值上限：":"Maximum engineering value:";
			btnSetRange.Text=_isChinese?"设置上下限":"Set upper and lower limits";
			btnSetEnable.Text=_isChinese?"设置使能":"Set enable";
			// 通道使能
			dgvEnable.Columns[0].HeaderText=_isChinese?"通道":"Channel";
			dgvEnable.Columns[1].HeaderText=_isChinese?"使能":"Enable";
			dgvEnable.Columns[2].HeaderText=_isChinese?"数据":"Data";
			dgvEnable.Columns[3].HeaderText=_isChinese?"量程":"Range";
			// 数据
			dgvData.Columns[0].HeaderText=_isChinese?"寄存器":"Register";
			dgvData.Columns[1].HeaderText=_isChinese?"属性":"Stats";
			dgvData.Columns[2].HeaderText=_isChinese?"值（十进制）":"Value (decimal)";
			dgvData.Columns[3].HeaderText=_isChinese?"值（十六进制）":"Value (hexadecimal)";
			dgvData.Columns[4].HeaderText=_isChinese?"说明":"Instructions";
			// 采样率列表
			cboRate.Items.Clear();
			cboRate.Items.Add(_isChinese?"10Hz（支持50/60工频抑制）":"10Hz (support 50/60 power frequency suppression)");
			cboRate.Items.Add(_isChinese?"50Hz（无50/60工频抑制）":"50Hz (no 50/60 power frequency suppression)");
			cboRate.Items.Add(_isChinese?"100Hz（无50/60工频抑制）":"100Hz (no 50/60 power frequency rejection)");
			// 量程列表
			cboType.Items.Clear();
			cboType.Items.Add(_isChinese?"4~20mA  (短路帽需连接)":"4~20mA (Short circuit cap needs to be connected)");
			cboType.Items.Add(_isChinese?"+/-10V  (短路帽需断开)":"+/-10V (Short circuit cap needs to be disconnected)");
			cboType.Items.Add(_isChinese?"+/-5V   (短路帽需断开)":"+/-5V (Short circuit cap needs to be disconnected)");
			cboType.Items.Add(_isChinese?"+/-1V   (短路帽需断开)":"+/-1V (Short circuit cap needs to be disconnected)");
			cboType.Items.Add(_isChinese?"+/-500mV (短路帽需断开)":"+/-500mV (Short circuit cap needs to be disconnected)");
			cboType.Items.Add(_isChinese?"+/-150mV (短路帽需断开)":"+/-150mV (Short circuit cap needs to be disconnected)");
			cboType.Items.Add(_isChinese?"+/-20mA   (短路帽需连接)":"+/-20mA (Short circuit cap needs to be connected)");
			cboType.Items.Add(_isChinese?"+/-15V  (短路帽需断开)":"+/-15V (Short circuit cap needs to be disconnected)");
			cboType.Items.Add(_isChinese?"0~10V  (短路帽需断开)":"0~10V (Short circuit cap needs to be disconnected)");
			cboType.Items.Add(_isChinese?"0~5V  (短路帽需断开)":"0~5V (Short circuit cap needs to be disconnected)");
			cboType.Items.Add(_isChinese?"0~1V  (短路帽需断开)":"0~1V (Short circuit cap needs to be disconnected)");
			cboType.Items.Add(_isChinese?"0~500mV  (短路帽需断开)":"0~500mV (Short circuit cap needs to be disconnected)");
			cboType.Items.Add(_isChinese?"0~150mV  (短路帽需断开)":"0~150mV (Short circuit cap needs to be disconnected)");
			cboType.Items.Add(_isChinese?"0~20mA  (短路帽需连接)":"0~20mA (Short circuit cap needs to be connected)");
			cboType.Items.Add(_isChinese?"0~15V  (短路帽需断开)":"0~15V (Short circuit cap needs to be disconnected)");
			#endregion

			ushort[] val;
			// 读取型号
			val=Modbus.ReadReg(DevAddr,210,4);
			if(val==null)
			{
				MsgBoxHelper.Error(_isChinese?"获取设备型号失败！":"Failed to obtain the device model!");
				return;
			}
			// The model string is the first register as four hex digits, plus each byte of the
			// second register that is an uppercase ASCII letter, high byte first; 0x4117 with
			// 0x0000 gives "4117", while a second register of 0x4100 appends "A" and fails the
			// check.
			string temp="";
			temp+=val[0].ToString("X4");
			if((val[1]/256)>='A' && (val[1]/256)<='Z')
			{
				temp+=((char)(val[1]/256)).ToString();
			}
			if((val[1]%256)>='A' && (val[1]%256)<='Z')
			{
				temp+=((char)(val[1]%256)).ToString();
			}
			if(temp!="4117") 
			{
				MsgBoxHelper.Error(_isChinese?"型号不匹配！":"The model does not match!");
				return;
			}
			// 通道使能
			val=Modbus.ReadReg(DevAddr,220,2);
			if(val==null)
			{
				MsgBoxHelper.Error(_isChinese?"获取使能状态失败！":"Failed to obtain the enable status!");
				return;
			}
			EnableVal=val[0];
			// A rate outside 0-2 is reported but does not stop loading; cboRate then stays
			// unselected after its items were cleared.
			if(val[1]==0 || val[1]==1 || val[1]==2)
			{
				cboRate.SelectedIndex=val[1];
			}
			else
			{
				MsgBoxHelper.Error(_isChinese?"采样率参数异常！":"The sample rate parameter is abnormal!");
			}
			// 量程
			val=Modbus.ReadReg(DevAddr,200,8);
			if(val==null)
			{
				MsgBoxHelper.Error(_isChinese?"获取通道量程失败！":"Failed to obtain channel range!");
				return;
			}
			
			for(int i=0;i<8;i++)
			{
				dgvEnable.Rows.Add();
				dgvEnable.Rows[i].Cells[0].Value=i;
				// Bit i of the mask enables channel i, so EnableVal 0x05 checks channels 0 and 2.
				if((EnableVal & (0x01<<i)) == 0)
				{
					dgvEnable.Rows[i].Cells["ChannelEnable"].Value=false;
				}
				else
				{
					dgvEnable.Rows[i].Cells["ChannelEnable"].Value=true;
				}
				dgvEnable.Rows[i].Cells["ChannelType"].Value=TypeIndexToString(val[i]);
			}

			// Labels use 40001-based register numbers; row i matches index i of the block that
			// timRead_Tick reads from address 0.
			for(int i=0;i<8;i++)
			{
				dgvData.Rows.Add();
				dgvData.Rows[i].Cells["RegRelate"].Value=_isChinese?$"通道 {i} 数码值":$"Channel {i} numeric value";
				dgvData.Rows[i].Cells["RegName"].Value=(40001+i).ToString();
				dgvData.Rows[i].Cells["RegType"].Value=_isChinese?"16位无符号":"16 bit unsigned";
			}
			for(int i=0;i<8;i++)
			{
				dgvData.Rows.Add();
				dgvData.Rows[8+i].Cells["RegRelate"].Value=_isChinese?$"通道 {i} 原始值":$"Channel {i} original value";
				dgvData.Rows[8+i].Cells["RegName"].Value=(40009+i).ToString();
				dgvData.Rows[8+i].Cells["RegType"].Value=_isChinese?"16位有符号":"16 bit are signed";
				dgvData.Rows[8+i].DefaultCellStyle.ForeColor=Color.Blue;
			}
			for(int i=0;i<8;i++)
			{
				dgvData.Rows.Add();
				dgvData.Rows[16+i].Cells["RegRelate"].Value=_isChinese?$"通道 {i} 工程值":$"Channel {i} Project value";
				dgvData.Rows[16+i].Cells["RegName"].Value=(40017+i).ToString();
				dgvData.Rows[16+i].Cells["RegType"].Value=_isChinese?"16位有符号":"16 bit are signed";
			}

			// Moving the index from -1 to 0 raises cboChannel_SelectedIndexChanged, which loads
			// channel 0's range and limits into the editors.
			cboChannel.SelectedIndex=0;

			// 启动
			timRead.Enabled=true;
	
			return;
		}
		/// <summary>
		/// 量程设置
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnSetType_Click(object sender, System.EventArgs e)
		{
			if(cboChannel.SelectedIndex<0)
			{
				MsgBoxHelper.Error(_isChinese?"请选择通道号！":"Please select Channel number!");
				return;
			}
			// The device code comes from the list position; -1, meaning nothing is chosen, is
			// rejected.
			int newType=CboIndexToTypeIndex(cboType.SelectedIndex);
			if(newType<0)
			{
				MsgBoxHelper.Error(_isChinese?"请选择正确的量程":"Please select the correct range");
				return;
			}
			if(ckUnify.Checked)
			{
				// Writes all eight range registers 200-207 in one call, each with the same code.
				ushort[] ach=new ushort[8];
				for(int i=0;i<8;i++)
				{
					ach[i]=(ushort)newType;
					
				}
				if(!Modbus.WriteReg(DevAddr,200,ach))
				{
					MsgBoxHelper.Error(_isChinese?"统一设置量程失败！":"Unified range setup failed!");
					return;
				}
				// The grid text changes only after a successful write, so from the next poll
				// DisplayData scales the channels by their new range.
				for(int i=0;i<8;i++)
				{
					dgvEnable.Rows[i].Cells["ChannelType"].Value=TypeIndexToString(ach[i]);
				}
				MsgBoxHelper.Show(_isChinese?"统一设置量程成功！":"Unified range setting success!");
			}
			else
			{
				ushort[] ach=new ushort[1];
				ach[0]=(ushort)newType;
				// Single-channel mode writes only register 200 plus the channel number.
				if(!Modbus.WriteReg(DevAddr,200+cboChannel.SelectedIndex,ach))
				{
					MsgBoxHelper.Error(_isChinese?"设置量程失败！":"Failed to set the range!");
					return;
				}
				dgvEnable.Rows[cboChannel.SelectedIndex].Cells["ChannelType"].Value=TypeIndexToString(ach[0]);
				MsgBoxHelper.Show(_isChinese?"设置量程成功！":"Set the range successfully!");
			}
		}
		/// <summary>
		/// 设置工程值上下限
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnSetRange_Click(object sender, System.EventArgs e)
		{
			short hi=0,lo=0;
			try
			{
				// Convert.ToInt16 throws for non-numeric text or for values outside -32768 to
				// 32767; the catch turns either case into one error message.
				hi=Convert.ToInt16(txtRangeHi.Text);
				lo=Convert.ToInt16(txtRangeLo.Text);
			}
			catch
			{
				MsgBoxHelper.Error(_isChinese?"请输入正确的工程值上下限！":"Please enter the correct project value online!");
				return;
			}
			if(ckUnify.Checked)
			{
				// Each channel has two consecutive registers from 100, low limit first: channel i
				// uses 100+2i and 101+2i, so the unified write fills 100-115.
				ushort[] ach=new ushort[8*2];
				for(int i=0;i<8;i++)
				{
					// Casting short to ushort keeps the bit pattern, so -1 is sent as 65535 and
					// read back as -1 by the short cast in cboChannel_SelectedIndexChanged.
					ach[i+i]=(ushort)lo;
					ach[i+i+1]=(ushort)hi;
				}
				if(!Modbus.WriteReg(DevAddr,100,ach))
				{
					MsgBoxHelper.Error(_isChinese?"统一设置工程值上下限失败！":"Failed to set the upper and lower limits of project values uniformly!");
					return;
				}
				MsgBoxHelper.Show(_isChinese?"统一设置工程值上下限成功！":"Unified set the upper and lower limits of project values successfully!");
			}
			else
			{
				ushort[] ach=new ushort[2];
				ach[0]=(ushort)lo;
				ach[1]=(ushort)hi;
				// For channel 3 this writes registers 106 and 107.
				if(!Modbus.WriteReg(DevAddr,100+cboChannel.SelectedIndex*2,ach))
				{
					MsgBoxHelper.Error(_isChinese?"设置工程值上下限失败！":"Failed to set the upper and lower limits of project values!");
					return;
				}
				MsgBoxHelper.Show(_isChinese?"设置工程值上下限成功！":"The upper and lower limits of project values are set successfully!");
			}
		}
		/// <summary>
		/// 单击通道使能
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void dgvEnable_CellClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{
			// Header clicks carry an index of -1 and are ignored.
			if(e.RowIndex<0 || e.ColumnIndex<0)
			{
				return;
			}
			// The grid is read-only, so the check box is toggled here in code; the change stays
			// local until btnSetEnable_Click writes the mask.
			if(e.ColumnIndex==dgvEnable.Columns["ChannelEnable"].Index)
			{
				if((bool)dgvEnable.Rows[e.RowIndex].Cells["ChannelEnable"].Value)
				{
					dgvEnable.Rows[e.RowIndex].Cells["ChannelEnable"].Value=false;
				}
				else
				{
					dgvEnable.Rows[e.RowIndex].Cells["ChannelEnable"].Value=true;
				}
			}
			dgvEnable.ClearSelection();
		}
		/// <summary>
		/// 量程选择改变
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void cboChannel_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			ushort[] val;

			if(cboChannel.SelectedIndex<0)
			{
				MsgBoxHelper.Error(_isChinese?"请选择通道号！":"Please select Channel number!");
				return;
			}

			// 读取该通道量程值
			val=Modbus.ReadReg(DevAddr,200+cboChannel.SelectedIndex,1);
			if(val==null)
			{
				MsgBoxHelper.Error(_isChinese?"读取量程失败！":"Reading range failed!");
				return;
			}
			cboType.SelectedIndex=TypeIndexToCboIndex(val[0]);
			// An unknown code leaves nothing selected and returns before the limits are read, so
			// the limit boxes keep the previous channel's values.
			if(cboType.SelectedIndex<0)
			{
				MsgBoxHelper.Error(_isChinese?"量程索引超限！":"Range index out of limit!");
				cboType.SelectedIndex=-1;
				return;
			}
			// 读取该通道上下限
			val=Modbus.ReadReg(DevAddr,100+cboChannel.SelectedIndex*2,2);
			if(val==null)
			{
				MsgBoxHelper.Error(_isChinese?"读取上下限失败！":"Failed to read the upper and lower limits!");
				return;
			}
			txtRangeLo.Text=((short)val[0]).ToString();
			txtRangeHi.Text=((short)val[1]).ToString();
		}
		/// <summary>
		/// 统一设置 改变
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void ckUnify_CheckedChanged(object sender, System.EventArgs e)
		{
			if(ckUnify.Checked)
			{
				// Moving to channel 0 raises cboChannel_SelectedIndexChanged when the index
				// actually changes, reloading that channel's settings; unchecking re-enables the
				// list and keeps the current channel.
				cboChannel.SelectedIndex=0;
				cboChannel.Enabled=false;
			}
			else
			{
				cboChannel.Enabled=true;
			}
		}
		/// <summary>
		/// 设置通道使能
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnSetEnable_Click(object sender, System.EventArgs e)
		{
			// Polling is paused during the write and its message box so no tick reads the device
			// in between; it is re-enabled on both the success and failure paths, which also
			// restarts polling that five read errors stopped.
			timRead.Enabled=false;
			ushort rv=0;
			// Builds the mask from the grid; with channels 1 and 3 checked, rv is 0x000A.
			for(int i=0;i<dgvEnable.Rows.Count;i++)
			{
				if((bool)dgvEnable.Rows[i].Cells["ChannelEnable"].Value==true)
					rv|=(ushort)(0x01<<i);
			}
			if(!Modbus.WriteReg(DevAddr,220,rv))
			{
				MsgBoxHelper.Error(_isChinese?"设置通道使能失败！":"Failed to set channel enable!");
				timRead.Enabled=true;
				return;
			}
			MsgBoxHelper.Show(_isChinese?"设置通道使能成功！":"Setting channel enabled successfully!");
			// EnableVal changes only after a successful write, so if the write fails DisplayData
			// keeps following the mask the device still holds.
			EnableVal=rv;
			timRead.Enabled=true;
		}
		/// <summary>
		/// 显示数据
		/// </summary>
		private void DisplayData(bool[] coilBuf, ushort[] regBuf)
		{
			// Returns if Load stopped before building the rows; regBuf must hold at least 24
			// values, one per data row.
			if(dgvData==null || dgvData.Rows.Count<=0)
			{
				return;
			}
			for(int i=0;i<8;i++)
			{
				dgvData.Rows[i].Cells["DecValue"].Value=regBuf[i].ToString();
				dgvData.Rows[i].Cells["HexValue"].Value=regBuf[i].ToString("X4");
				// Rows 8-23 read the same 16 bits as signed, so 0xFFFF shows as -1 in decimal and
				// FFFF in hex.
				dgvData.Rows[8+i].Cells["DecValue"].Value=((short)regBuf[8+i]).ToString();
				dgvData.Rows[8+i].Cells["HexValue"].Value=regBuf[8+i].ToString("X4");
				dgvData.Rows[16+i].Cells["DecValue"].Value=((short)regBuf[16+i]).ToString();
				dgvData.Rows[16+i].Cells["HexValue"].Value=regBuf[16+i].ToString("X4");
								
				// Only enabled channels get a scaled value; disabled ones show the disabled text
				// whatever the reading is.
				if((EnableVal & (0x01<<i))!=0)
				{
					string temp;
					// The range text that TypeIndexToString wrote into dgvEnable picks the
					// formula; register i's value 0-65535 spans the whole selected range.
					switch(dgvEnable.Rows[i].Cells["ChannelType"].Value.ToString())
					{
						case "4~20mA":
							// 65535对应20mA 0对应4mA
							temp=((double)regBuf[i]/65535.0*16.0+4.0).ToString("f3")+"mA";
							dgvEnable.Rows[i].Cells["ChannelValue"].Value=temp;
							break;
						case "+/-10V":
							// 65535对应10V -10V对应0
							temp=((double)regBuf[i]/65535.0*20.0-10).ToString("f3")+"V";
							dgvEnable.Rows[i].Cells["ChannelValue"].Value=temp;
							break;
						case "+/-5V":
							temp=((double)regBuf[i]/65535.0*10.0-5).ToString("f3")+"V";
							dgvEnable.Rows[i].Cells["ChannelValue"].Value=temp;
							break;
						case "+/-1V":
							// The 1 V ranges print four decimals and the mV ranges two.
							temp=((double)regBuf[i]/65535.0*2.0-1).ToString("f4")+"V";
							dgvEnable.Rows[i].Cells["ChannelValue"].Value=temp;
							break;
						case "+/-500mV":
							temp=((double)regBuf[i]/65535.0*1000.0-500).ToString("f2")+"mV";
							dgvEnable.Rows[i].Cells["ChannelValue"].Value=temp;
							break;
						case "+/-150mV":
							temp=((double)regBuf[i]/65535.0*300.0-150).ToString("f2")+"mV";
							dgvEnable.Rows[i].Cells["ChannelValue"].Value=temp;
							break;
						case "+/-20mA":
							// Bipolar ranges subtract half the span, so 0 gives -20.000mA.
							temp=((double)regBuf[i]/65535.0*40.0-20.0).ToString("f3")+"mA";
							dgvEnable.Rows[i].Cells["ChannelValue"].Value=temp;
							break;
						case "+/-15V":
							temp=((double)regBuf[i]/65535.0*30.0-15.0).ToString("f3")+"V";
							dgvEnable.Rows[i].Cells["ChannelValue"].Value=temp;
							break;
						case "0~10V":
							temp=((double)regBuf[i]/65535.0*10.0).ToString("f3")+"V";
							dgvEnable.Rows[i].Cells["ChannelValue"].Value=temp;
							break;
						case "0~5V":
							temp=((double)regBuf[i]/65535.0*5.0).ToString("f3")+"V";
							dgvEnable.Rows[i].Cells["ChannelValue"].Value=temp;
							break;
						case "0~1V":
							temp=((double)regBuf[i]/65535.0*1.0).ToString("f4")+"V";
							dgvEnable.Rows[i].Cells["ChannelValue"].Value=temp;
							break;
						case "0~500mV":
							temp=((double)regBuf[i]/65535.0*500.0).ToString("f2")+"mV";
							dgvEnable.Rows[i].Cells["ChannelValue"].Value=temp;
							break;
						case "0~150mV":
							temp=((double)regBuf[i]/65535.0*150.0).ToString("f2")+"mV";
							dgvEnable.Rows[i].Cells["ChannelValue"].Value=temp;
							break;
						case "0~20mA":
							temp=((double)regBuf[i]/65535.0*20.0).ToString("f3")+"mA";
							dgvEnable.Rows[i].Cells["ChannelValue"].Value=temp;
							break;
						case "0~15V":
							temp=((double)regBuf[i]/65535.0*15.0).ToString("f3")+"V";
							dgvEnable.Rows[i].Cells["ChannelValue"].Value=temp;
							break;
						default:
							dgvEnable.Rows[i].Cells["ChannelValue"].Value=_isChinese?"量程异常":"Range anomaly";
							break;
					}
				}
				else
				{
					dgvEnable.Rows[i].Cells["ChannelValue"].Value=_isChinese?"已禁用":"Disabled";
				}
			}
		}
		/// <summary>
		/// 显示曲线
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnCurve_Click(object sender, System.EventArgs e)
		{
		
		}

		/// <summary>
		/// 采集读数
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void timRead_Tick(object sender, System.EventArgs e)
		{
			// Disabling first keeps another tick from starting while this read still waits on the
			// device.
			timRead.Enabled=false;
			// 读8个 数码值 原始值 工程值
			ushort[] val=Modbus.ReadReg(DevAddr,0,24);
			if(val==null)
			{
				// 错误计数
				ErrCnt++;
				// On the fifth failure in a row, the method returns without re-enabling the timer,
				// so polling stops until btnSetEnable_Click enables it; ErrCnt stays at 5 or more,
				// so the next failure after that stops it again.
				if(ErrCnt>=5)
				{
					MsgBoxHelper.Error(_isChinese?"连续读取5次失败，停止采集！":"After 5 consecutive reading failures, stop collecting!");
					return;
				}
			}
			else
			{
				// A successful read resets the count, so only failures in an unbroken run count
				// toward the limit.
				ErrCnt=0;
				// 显示数据
				DisplayData(null,val);
			}
			// Also reached after fewer than five failures, so polling simply retries on the next
			// tick.
			timRead.Enabled=true;
		}
		/// <summary>
		/// 设置采样率
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnRate_Click(object sender, System.EventArgs e)
		{
			// Only indexes 0-2 are accepted; the index itself is written to register 221, the same
			// register Load reads the rate from.
			if(cboRate.SelectedIndex==0 || cboRate.SelectedIndex==1 || cboRate.SelectedIndex==2)
			{
				ushort[] val=new ushort[1];
				val[0]=(ushort)cboRate.SelectedIndex;
				if(!Modbus.WriteReg(DevAddr,221,val))
				{
					MsgBoxHelper.Error(_isChinese?"设置采样率失败！":"Failed to set the sampling rate!");
					return;
				}
				MsgBoxHelper.Show(_isChinese?"设置采样率成功！":"Setting the sample rate is successful!");
			}
			else
			{
				MsgBoxHelper.Error(_isChinese?"请选择正确的采样率参数！":"Please select the correct sample rate parameter!");
				return;
			}
		}
		#endregion
		#region 自动生成代码
		/// <summary>
		/// 释放所有正在使用的资源。
		/// </summary>
		/// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
		protected override void Dispose( bool disposing )
		{
			// Disposing the container also releases timRead.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		/// <summary>
		/// Builds the layout and wires the event handlers; texts and list items set here are
		/// replaced in Load, and timRead gets its 500 ms interval here.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.btnRate = new System.Windows.Forms.Button();
			this.cboRate = new System.Windows.Forms.ComboBox();
			this.lblRate1 = new System.Windows.Forms.Label();
			this.AnalogPeak1Label = new System.Windows.Forms.Label();
			this.AnalogPeak0Label = new System.Windows.Forms.Label();
			this.btnSetRange = new System.Windows.Forms.Button();
			this.txtRangeHi = new System.Windows.Forms.TextBox();
			this.AnalogRange1Label = new System.Windows.Forms.Label();
			this.txtRangeLo = new System.Windows.Forms.TextBox();
			this.AnalogRange0Label = new System.Windows.Forms.Label();
			this.ckUnify = new System.Windows.Forms.CheckBox();
			this.btnSetType = new System.Windows.Forms.Button();
			this.label24 = new System.Windows.Forms.Label();
			this.label25 = new System.Windows.Forms.Label();
			this.cboChannel = new System.Windows.Forms.ComboBox();
			this.cboType = new System.Windows.Forms.ComboBox();
			this.tcAnalog = new System.Windows.Forms.TabControl();
			this.tp1 = new System.Windows.Forms.TabPage();
			this.dgvEnable = new System.Windows.Forms.DataGridView();
			this.ChannelIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ChannelEnable = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.ChannelValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ChannelType = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.btnSetEnable = new System.Windows.Forms.Button();
			this.tp2 = new System.Windows.Forms.TabPage();
			this.dgvData = new System.Windows.Forms.DataGridView();
			this.RegName = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.RegType = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.DecValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.HexValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.RegRelate = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.timRead = new System.Windows.Forms.Timer(this.components);
			this.groupBox3.SuspendLayout();
			this.tcAnalog.SuspendLayout();
			this.tp1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvEnable)).BeginInit();
			this.tp2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvData)).BeginInit();
			this.SuspendLayout();
			// 
			// groupBox3
			// 
			this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox3.Controls.Add(this.btnRate);
			this.groupBox3.Controls.Add(this.cboRate);
			this.groupBox3.Controls.Add(this.lblRate1);
			this.groupBox3.Controls.Add(this.AnalogPeak1Label);
			this.groupBox3.Controls.Add(this.AnalogPeak0Label);
			this.groupBox3.Controls.Add(this.btnSetRange);
			this.groupBox3.Controls.Add(this.txtRangeHi);
			this.groupBox3.Controls.Add(this.AnalogRange1Label);
			this.groupBox3.Controls.Add(this.txtRangeLo);
			this.groupBox3.Controls.Add(this.AnalogRange0Label);
			this.groupBox3.Controls.Add(this.ckUnify);
			this.groupBox3.Controls.Add(this.btnSetType);
			this.groupBox3.Controls.Add(this.label24);
			this.groupBox3.Controls.Add(this.label25);
			this.groupBox3.Controls.Add(this.cboChannel);
			this.groupBox3.Controls.Add(this.cboType);
			this.groupBox3.Location = new System.Drawing.Point(10, 11);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(624, 163);
			this.groupBox3.TabIndex = 20;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "设置";
			// 
			// btnRate
			// 
			this.btnRate.Location = new System.Drawing.Point(393, 25);
			this.btnRate.Name = "btnRate";
			this.btnRate.Size = new System.Drawing.Size(87, 20);
			this.btnRate.TabIndex = 28;
			this.btnRate.Text = "设置采样率";
			this.btnRate.UseVisualStyleBackColor = true;
			this.btnRate.Click += new System.EventHandler(this.btnRate_Click);
			// 
			// cboRate
			// 
			this.cboRate.DropDownHeight = 100;
			this.cboRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboRate.DropDownWidth = 350;
			this.cboRate.FormattingEnabled = true;
			this.cboRate.IntegralHeight = false;
			this.cboRate.Items.AddRange(new object[] {
            "10Hz（支持50/60工频抑制）",
            "50Hz（无50/60工频抑制）",
            "100Hz（无50/60工频抑制）"});
			this.cboRate.Location = new System.Drawing.Point(171, 25);
			this.cboRate.Name = "cboRate";
			this.cboRate.Size = new System.Drawing.Size(206, 20);
			this.cboRate.TabIndex = 27;
			// 
			// lblRate1
			// 
			this.lblRate1.AutoSize = true;
			this.lblRate1.Location = new System.Drawing.Point(11, 28);
			this.lblRate1.Name = "lblRate1";
			this.lblRate1.Size = new System.Drawing.Size(71, 12);
			this.lblRate1.TabIndex = 26;
			this.lblRate1.Text = "采样率设置:";
			// 
			// AnalogPeak1Label
			// 
			this.AnalogPeak1Label.AutoSize = true;
			this.AnalogPeak1Label.Location = new System.Drawing.Point(239, 140);
			this.AnalogPeak1Label.Name = "AnalogPeak1Label";
			this.AnalogPeak1Label.Size = new System.Drawing.Size(89, 12);
			this.AnalogPeak1Label.TabIndex = 25;
			this.AnalogPeak1Label.Text = "(-32768~32767)";
			// 
			// AnalogPeak0Label
			// 
			this.AnalogPeak0Label.AutoSize = true;
			this.AnalogPeak0Label.Location = new System.Drawing.Point(239, 112);
			this.AnalogPeak0Label.Name = "AnalogPeak0Label";
			this.AnalogPeak0Label.Size = new System.Drawing.Size(89, 12);
			this.AnalogPeak0Label.TabIndex = 25;
			this.AnalogPeak0Label.Text = "(-32768~32767)";
			// 
			// btnSetRange
			// 
			this.btnSetRange.Location = new System.Drawing.Point(393, 133);
			this.btnSetRange.Name = "btnSetRange";
			this.btnSetRange.Size = new System.Drawing.Size(145, 20);
			this.btnSetRange.TabIndex = 24;
			this.btnSetRange.Text = "设置上下限";
			this.btnSetRange.UseVisualStyleBackColor = true;
			this.btnSetRange.Click += new System.EventHandler(this.btnSetRange_Click);
			// 
			// txtRangeHi
			// 
			this.txtRangeHi.Location = new System.Drawing.Point(172, 135);
			this.txtRangeHi.Name = "txtRangeHi";
			this.txtRangeHi.Size = new System.Drawing.Size(61, 21);
			this.txtRangeHi.TabIndex = 23;
			// 
			// AnalogRange1Label
			// 
			this.AnalogRange1Label.AutoSize = true;
			this.AnalogRange1Label.Location = new System.Drawing.Point(12, 137);
			this.AnalogRange1Label.Name = "AnalogRange1Label";
			this.AnalogRange1Label.Size = new System.Drawing.Size(71, 12);
			this.AnalogRange1Label.TabIndex = 22;
			this.AnalogRange1Label.Text = "工程值上限:";
			// 
			// txtRangeLo
			// 
			this.txtRangeLo.Location = new System.Drawing.Point(172, 108);
			this.txtRangeLo.Name = "txtRangeLo";
			this.txtRangeLo.Size = new System.Drawing.Size(61, 21);
			this.txtRangeLo.TabIndex = 21;
			// 
			// AnalogRange0Label
			// 
			this.AnalogRange0Label.AutoSize = true;
			this.AnalogRange0Label.Location = new System.Drawing.Point(11, 109);
			this.AnalogRange0Label.Name = "AnalogRange0Label";
			this.AnalogRange0Label.Size = new System.Drawing.Size(71, 12);
			this.AnalogRange0Label.TabIndex = 20;
			this.AnalogRange0Label.Text = "工程值下限:";
			// 
			// ckUnify
			// 
			this.ckUnify.AutoSize = true;
			this.ckUnify.Location = new System.Drawing.Point(242, 54);
			this.ckUnify.Name = "ckUnify";
			this.ckUnify.Size = new System.Drawing.Size(72, 16);
			this.ckUnify.TabIndex = 19;
			this.ckUnify.Text = "统一设置";
			this.ckUnify.UseVisualStyleBackColor = true;
			this.ckUnify.CheckedChanged += new System.EventHandler(this.ckUnify_CheckedChanged);
			// 
			// btnSetType
			// 
			this.btnSetType.Location = new System.Drawing.Point(393, 81);
			this.btnSetType.Name = "btnSetType";
			this.btnSetType.Size = new System.Drawing.Size(87, 20);
			this.btnSetType.TabIndex = 18;
			this.btnSetType.Text = "设置量程";
			this.btnSetType.UseVisualStyleBackColor = true;
			this.btnSetType.Click += new System.EventHandler(this.btnSetType_Click);
			// 
			// label24
			// 
			this.label24.AutoSize = true;
			this.label24.Location = new System.Drawing.Point(11, 55);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(35, 12);
			this.label24.TabIndex = 16;
			this.label24.Text = "通道:";
			// 
			// label25
			// 
			this.label25.AutoSize = true;
			this.label25.Location = new System.Drawing.Point(12, 83);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(35, 12);
			this.label25.TabIndex = 17;
			this.label25.Text = "量程:";
			// 
			// cboChannel
			// 
			this.cboChannel.DropDownHeight = 100;
			this.cboChannel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboChannel.FormattingEnabled = true;
			this.cboChannel.IntegralHeight = false;
			this.cboChannel.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7"});
			this.cboChannel.Location = new System.Drawing.Point(172, 53);
			this.cboChannel.Name = "cboChannel";
			this.cboChannel.Size = new System.Drawing.Size(61, 20);
			this.cboChannel.TabIndex = 15;
			this.cboChannel.SelectedIndexChanged += new System.EventHandler(this.cboChannel_SelectedIndexChanged);
			// 
			// cboType
			// 
			this.cboType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboType.DropDownWidth = 350;
			this.cboType.FormattingEnabled = true;
			this.cboType.IntegralHeight = false;
			this.cboType.Items.AddRange(new object[] {
            "4~20mA  (短路帽需连接)",
            "+/-10V  (短路帽需断开)",
            "+/-5V   (短路帽需断开)",
            "+/-1V   (短路帽需断开)",
            "+/-500mV (短路帽需断开)",
            "+/-150mV (短路帽需断开)",
            "+/-20mA   (短路帽需连接)",
            "+/-15V  (短路帽需断开)",
            "0~10V  (短路帽需断开)",
            "0~5V  (短路帽需断开)",
            "0~1V  (短路帽需断开)",
            "0~500mV  (短路帽需断开)",
            "0~150mV  (短路帽需断开)",
            "0~20mA  (短路帽需连接)",
            "0~15V  (短路帽需断开)"});
			this.cboType.Location = new System.Drawing.Point(172, 81);
			this.cboType.Name = "cboType";
			this.cboType.Size = new System.Drawing.Size(205, 20);
			this.cboType.TabIndex = 14;
			// 
			// tcAnalog
			// 
			this.tcAnalog.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.tcAnalog.Controls.Add(this.tp1);
			this.tcAnalog.Controls.Add(this.tp2);
			this.tcAnalog.Location = new System.Drawing.Point(10, 185);
			this.tcAnalog.Name = "tcAnalog";
			this.tcAnalog.SelectedIndex = 0;
			this.tcAnalog.Size = new System.Drawing.Size(751, 233);
			this.tcAnalog.TabIndex = 21;
			// 
			// tp1
			// 
			this.tp1.Controls.Add(this.dgvEnable);
			this.tp1.Controls.Add(this.btnSetEnable);
			this.tp1.Location = new System.Drawing.Point(4, 22);
			this.tp1.Name = "tp1";
			this.tp1.Padding = new System.Windows.Forms.Padding(3);
			this.tp1.Size = new System.Drawing.Size(743, 207);
			this.tp1.TabIndex = 0;
			this.tp1.Text = "通道使能配置";
			this.tp1.UseVisualStyleBackColor = true;
			// 
			// dgvEnable
			// 
			this.dgvEnable.AllowUserToAddRows = false;
			this.dgvEnable.AllowUserToResizeColumns = false;
			this.dgvEnable.AllowUserToResizeRows = false;
			this.dgvEnable.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.dgvEnable.BackgroundColor = System.Drawing.Color.White;
			this.dgvEnable.ColumnHeadersHeight = 25;
			this.dgvEnable.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.dgvEnable.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ChannelIndex,
            this.ChannelEnable,
            this.ChannelValue,
            this.ChannelType});
			this.dgvEnable.Location = new System.Drawing.Point(13, 8);
			this.dgvEnable.Margin = new System.Windows.Forms.Padding(17, 17, 3, 3);
			this.dgvEnable.Name = "dgvEnable";
			this.dgvEnable.ReadOnly = true;
			this.dgvEnable.RowHeadersVisible = false;
			this.dgvEnable.RowTemplate.Height = 23;
			this.dgvEnable.Size = new System.Drawing.Size(608, 199);
			this.dgvEnable.TabIndex = 72;
			this.dgvEnable.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvEnable_CellClick);
			// 
			// ChannelIndex
			// 
			dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.ChannelIndex.DefaultCellStyle = dataGridViewCellStyle7;
			this.ChannelIndex.HeaderText = "通道";
			this.ChannelIndex.Name = "ChannelIndex";
			this.ChannelIndex.ReadOnly = true;
			this.ChannelIndex.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.ChannelIndex.Width = 60;
			// 
			// ChannelEnable
			// 
			this.ChannelEnable.HeaderText = "使能";
			this.ChannelEnable.Name = "ChannelEnable";
			this.ChannelEnable.ReadOnly = true;
			this.ChannelEnable.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.ChannelEnable.Width = 80;
			// 
			// ChannelValue
			// 
			this.ChannelValue.HeaderText = "数值";
			this.ChannelValue.Name = "ChannelValue";
			this.ChannelValue.ReadOnly = true;
			this.ChannelValue.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.ChannelValue.Width = 80;
			// 
			// ChannelType
			// 
			this.ChannelType.HeaderText = "量程";
			this.ChannelType.Name = "ChannelType";
			this.ChannelType.ReadOnly = true;
			this.ChannelType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.ChannelType.Width = 120;
			// 
			// btnSetEnable
			// 
			this.btnSetEnable.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnSetEnable.Location = new System.Drawing.Point(641, 41);
			this.btnSetEnable.Name = "btnSetEnable";
			this.btnSetEnable.Size = new System.Drawing.Size(87, 20);
			this.btnSetEnable.TabIndex = 27;
			this.btnSetEnable.Text = "设置使能";
			this.btnSetEnable.UseVisualStyleBackColor = true;
			this.btnSetEnable.Click += new System.EventHandler(this.btnSetEnable_Click);
			// 
			// tp2
			// 
			this.tp2.Controls.Add(this.dgvData);
			this.tp2.Location = new System.Drawing.Point(4, 26);
			this.tp2.Name = "tp2";
			this.tp2.Padding = new System.Windows.Forms.Padding(3);
			this.tp2.Size = new System.Drawing.Size(743, 203);
			this.tp2.TabIndex = 1;
			this.tp2.Text = "数据";
			this.tp2.UseVisualStyleBackColor = true;
			// 
			// dgvData
			// 
			this.dgvData.AllowUserToAddRows = false;
			this.dgvData.AllowUserToResizeColumns = false;
			this.dgvData.AllowUserToResizeRows = false;
			this.dgvData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.dgvData.BackgroundColor = System.Drawing.Color.White;
			this.dgvData.ColumnHeadersHeight = 25;
			this.dgvData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.dgvData.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.RegName,
            this.RegType,
            this.DecValue,
            this.HexValue,
            this.RegRelate});
			this.dgvData.Location = new System.Drawing.Point(11, 17);
			this.dgvData.Margin = new System.Windows.Forms.Padding(17, 17, 3, 3);
			this.dgvData.Name = "dgvData";
			this.dgvData.ReadOnly = true;
			this.dgvData.RowHeadersVisible = false;
			this.dgvData.RowTemplate.Height = 23;
			this.dgvData.Size = new System.Drawing.Size(456, 187);
			this.dgvData.TabIndex = 71;
			// 
			// RegName
			// 
			this.RegName.HeaderText = "寄存器";
			this.RegName.Name = "RegName";
			this.RegName.ReadOnly = true;
			this.RegName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.RegName.Width = 70;
			// 
			// RegType
			// 
			this.RegType.HeaderText = "属性";
			this.RegType.Name = "RegType";
			this.RegType.ReadOnly = true;
			this.RegType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.RegType.Width = 80;
			// 
			// DecValue
			// 
			this.DecValue.HeaderText = "值(十进制)";
			this.DecValue.Name = "DecValue";
			this.DecValue.ReadOnly = true;
			this.DecValue.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.DecValue.Width = 90;
			// 
			// HexValue
			// 
			this.HexValue.HeaderText = "值(十六进制)";
			this.HexValue.Name = "HexValue";
			this.HexValue.ReadOnly = true;
			this.HexValue.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// RegRelate
			// 
			this.RegRelate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.RegRelate.HeaderText = "说明";
			this.RegRelate.Name = "RegRelate";
			this.RegRelate.ReadOnly = true;
			this.RegRelate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// timRead
			// 
			this.timRead.Interval = 500;
			this.timRead.Tick += new System.EventHandler(this.timRead_Tick);
			// 
			// Frm4117
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Window;
			this.ClientSize = new System.Drawing.Size(771, 428);
			this.Controls.Add(this.tcAnalog);
			this.Controls.Add(this.groupBox3);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "Frm4117";
			this.Text = "FrmAnalog";
			this.Load += new System.EventHandler(this.Frm4117_Load);
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.tcAnalog.ResumeLayout(false);
			this.tp1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgvEnable)).EndInit();
			this.tp2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgvData)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
