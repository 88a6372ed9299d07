/*
 * Lets a user view and configure a multi-channel analog input device through the MODBUS object at
 * device address DevAddr. On load it reads the channel-enable mask (register 220) and the range
 * codes (registers 200 and up). It then sizes both grids to a channel count taken from the form
 * caption and starts a once-per-second poll. Each poll reads status coils and 24 registers, and
 * DisplayData turns them into raw, signed and scaled readings. The settings group writes range
 * codes, engineering low/high limits (registers 100 and up) and the enable mask, either for the
 * selected channel or, in unified mode, for every channel at once.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using 配置软件.BaseClass;
namespace 配置软件.DataAcquisition
{
	public class Frm3300P1 : Form
	{
		private GroupBox groupBox3;
		private Label AnalogPeak1Label;
		private Label AnalogPeak0Label;
		private Button btnSetRange;
		private TextBox txtRangeHi;
		private Label AnalogRange1Label;
		private TextBox txtRangeLo;
		private Label AnalogRange0Label;
		private CheckBox ckUnify;
		private Button btnSetType;
		private Label label24;
		private Label label25;
		private ComboBox cboChannel;
		private ComboBox cboType;
		private TabControl tcAnalog;
		private TabPage tp1;
		private TabPage tp2;
		private Timer timRead;
		private Button btnSetEnable;
		private DataGridView dgvData;
		private DataGridView dgvEnable;
		private DataGridViewTextBoxColumn RegName;
		private DataGridViewTextBoxColumn RegType;
		private DataGridViewTextBoxColumn DecValue;
		private DataGridViewTextBoxColumn HexValue;
		private DataGridViewTextBoxColumn RegRelate;
		private DataGridViewTextBoxColumn ChannelIndex;
		private DataGridViewCheckBoxColumn ChannelEnable;
		private DataGridViewTextBoxColumn ChannelValue;
		private DataGridViewTextBoxColumn ChannelType;
		private bool _isChinese = true;
		/// <summary>
		/// Must be assigned, together with DevAddr, before the form loads, because Frm33XXC_Load
		/// reads the device straight away.
		/// </summary>
		public MODBUS Modbus = null;
		public int DevAddr = 1;
		/// <summary>
		/// Bitmask of channel enables last read from or written to register 220; bit i is channel
		/// i.
		/// </summary>
		private int EnableVal = 0;
		/// <summary>
		/// Number of channels shown; every loop bound and every row-block offset in the grids
		/// depends on it.
		/// </summary>
		private int Channel = 0;
		/// <summary>
		/// Counts consecutive failed polls and is reset by any successful poll.
		/// </summary>
		private int ErrCnt = 0;
		private IContainer components = null;
		/// <summary>
		/// Captions and headers are applied only once in Frm33XXC_Load, so set this before the form
		/// loads; message boxes read it each time they are shown.
		/// </summary>
		public bool IsChinese
		{
			get
			{
				return this._isChinese;
			}
			set
			{
				this._isChinese = value;
			}
		}
		/// <summary>
		/// Turns a range code read from registers 200 and up into the label shown in the grid.
		/// DisplayData picks its scaling by matching these exact strings, so any edit must be made
		/// in both places.
		/// </summary>
		private string RangeToString(int index)
		{
			switch (index)
			{
			case 80:
				return "PT100 -200~850℃";
			case 82:
				return "CU50 -50~150℃";
			case 83:
				return "CU100 -50~150℃";
			case 89:
				return "R400 0~400Ω";
			default:
				return "量程异常";
			}
		}
		/// <summary>
		/// RangeToIndex and IndexToRange are inverse maps between range codes and cboType positions
		/// (PT100, CU50, CU100, R400); -1 marks an unknown value in either direction.
		/// </summary>
		private int RangeToIndex(int range)
		{
			switch (range)
			{
			case 80:
				return 0;
			case 82:
				return 1;
			case 83:
				return 2;
			case 89:
				return 3;
			default:
				return -1;
			}
		}
		private int IndexToRange(int index)
		{
			switch (index)
			{
			case 0:
				return 80;
			case 1:
				return 82;
			case 2:
				return 83;
			case 3:
				return 89;
			default:
				return -1;
			}
		}
		public Frm3300P1()
		{
			this.InitializeComponent();
		}
		/// <summary>
		/// Applies the UI text for the chosen language, then reads the enable mask and four range
		/// codes. If either read fails it stops there, leaving the grids empty and polling off.
		/// </summary>
		private void Frm33XXC_Load(object sender, EventArgs e)
		{
			this.groupBox3.Text = (this._isChinese ? "设置：" : "Setting:");
			this.tp1.Text = (this._isChinese ? "通道使能配置" : "Configuring channel enablement");
			this.tp2.Text = (this._isChinese ? "数据" : "Data");
			this.label24.Text = (this._isChinese ? "通道：" : "Access:");
			this.label25.Text = (this._isChinese ? "量程：" : "Range:");
			this.ckUnify.Text = (this._isChinese ? "统一设置" : "Unified setting");
			this.btnSetType.Text = (this._isChinese ? "设置量程" : "Set range");
			this.AnalogRange0Label.Text = (this._isChinese ? "工程值下限：" : "Minimum engineering value:");
			this.AnalogRange1Label.Text = (this._isChinese ? "工程值上限：" : "Maximum engineering value:");
			this.btnSetRange.Text = (this._isChinese ? "设置上下限" : "Set upper and lower limits");
			this.btnSetEnable.Text = (this._isChinese ? "设置使能" : "Set enable");
			this.dgvEnable.Columns[0].HeaderText = (this._isChinese ? "通道" : "Channel");
			this.dgvEnable.Columns[1].HeaderText = (this._isChinese ? "使能" : "Enable");
			this.dgvEnable.Columns[2].HeaderText = (this._isChinese ? "数据" : "Data");
			this.dgvEnable.Columns[3].HeaderText = (this._isChinese ? "量程" : "Range");
			this.dgvData.Columns[0].HeaderText = (this._isChinese ? "寄存器" : "Register");
			this.dgvData.Columns[1].HeaderText = (this._isChinese ? "属性" : "Stats");
			this.dgvData.Columns[2].HeaderText = (this._isChinese ? "值（十进制）" : "Value (decimal)");
			this.dgvData.Columns[3].HeaderText = (this._isChinese ? "值（十六进制）" : "Value (hexadecimal)");
			this.dgvData.Columns[4].HeaderText = (this._isChinese ? "说明" : "Instructions");
			ushort[] data = this.Modbus.ReadReg(this.DevAddr, 220, 1);
			if (data == null)
			{
				MsgBoxHelper.Error(this._isChinese ? "获取使能状态失败！" : "Failed to obtain the enable status!");
			}
			else
			{
				this.EnableVal = data[0];
				data = this.Modbus.ReadReg(this.DevAddr, 200, 4);
				if (data == null)
				{
					MsgBoxHelper.Error(this._isChinese ? "获取通道量程失败！" : "Failed to obtain channel range!");
				}
				else
				{
					// Channel count comes from characters 2–3 of the form caption: "01", "02" and
					// "04" give 1, 2 and 4, and any other text leaves Channel unchanged.
					string channelText = this.Text.Substring(2, 2);
					if (channelText != null)
					{
						if (!(channelText == "01"))
						{
							if (!(channelText == "02"))
							{
								if (channelText == "04")
								{
									this.Channel = 4;
								}
							}
							else
							{
								this.Channel = 2;
							}
						}
						else
						{
							this.Channel = 1;
						}
					}
					for (int i = 0; i < this.Channel; i++)
					{
						this.dgvEnable.Rows.Add();
						this.dgvEnable.Rows[i].Cells[0].Value = i;
						if ((this.EnableVal & 1 << i) == 0)
						{
							this.dgvEnable.Rows[i].Cells["ChannelEnable"].Value = false;
						}
						else
						{
							this.dgvEnable.Rows[i].Cells["ChannelEnable"].Value = true;
						}
						// data holds four range codes, so this indexing assumes Channel is at
						// most 4.
						this.dgvEnable.Rows[i].Cells["ChannelType"].Value = this.RangeToString(data[i]);
					}
					// dgvData holds three blocks of Channel rows, matching the offsets DisplayData
					// writes to. With Channel = 2, rows 0–1 are 40001–40002, rows 2–3 are
					// 40009–40010 and rows 4–5 are 40017–40018.
					for (int j = 0; j < this.Channel; j++)
					{
						this.dgvData.Rows.Add();
						this.dgvData.Rows[j].Cells["RegRelate"].Value = (this._isChinese ? string.Format("通道 {0} 数码值", j) : string.Format("Channel {0} numeric value", j));
						this.dgvData.Rows[j].Cells["RegName"].Value = (40001 + j).ToString();
						this.dgvData.Rows[j].Cells["RegType"].Value = (this._isChinese ? "16位无符号" : "16 bit unsigned");
					}
					for (int k = 0; k < this.Channel; k++)
					{
						this.dgvData.Rows.Add();
						this.dgvData.Rows[this.Channel + k].Cells["RegRelate"].Value = (this._isChinese ? string.Format("通道 {0} 原始值", k) : string.Format("Channel {0} physical value", k));
						this.dgvData.Rows[this.Channel + k].Cells["RegName"].Value = (40009 + k).ToString();
						this.dgvData.Rows[this.Channel + k].Cells["RegType"].Value = (this._isChinese ? "16位有符号" : "16 bit are signed");
						this.dgvData.Rows[this.Channel + k].DefaultCellStyle.ForeColor = Color.Blue;
					}
					for (int l = 0; l < this.Channel; l++)
					{
						this.dgvData.Rows.Add();
						this.dgvData.Rows[this.Channel * 2 + l].Cells["RegRelate"].Value = (this._isChinese ? string.Format("通道 {0} 工程值", l) : string.Format("Channel {0} Project value", l));
						this.dgvData.Rows[this.Channel * 2 + l].Cells["RegName"].Value = (40017 + l).ToString();
						this.dgvData.Rows[this.Channel * 2 + l].Cells["RegType"].Value = (this._isChinese ? "16位有符号" : "16 bit are signed");
					}
					this.cboChannel.Items.Clear();
					for (int m = 0; m < this.Channel; m++)
					{
						this.cboChannel.Items.Add(m.ToString());
					}
					// Changing the selection to channel 0 raises SelectedIndexChanged, which loads
					// that channel's range and limits before polling starts.
					this.cboChannel.SelectedIndex = 0;
					this.timRead.Enabled = true;
				}
			}
		}
		/// <summary>
		/// Writes the selected range code either to one register at 200 + channel or, in unified
		/// mode, to Channel consecutive registers from 200. The grid is updated only after the
		/// write succeeds.
		/// </summary>
		private void btnSetType_Click(object sender, EventArgs e)
		{
			if (this.cboChannel.SelectedIndex < 0)
			{
				MsgBoxHelper.Error(this._isChinese ? "请选择通道号！" : "Please select Channel number!");
			}
			else
			{
				int range = this.IndexToRange(this.cboType.SelectedIndex);
				if (range < 0)
				{
					MsgBoxHelper.Error(this._isChinese ? "请选择正确的量程" : "Please select the correct range");
				}
				else if (this.ckUnify.Checked)
				{
					ushort[] buffer = new ushort[this.Channel];
					for (int i = 0; i < this.Channel; i++)
					{
						buffer[i] = (ushort)range;
					}
					if (!this.Modbus.WriteReg(this.DevAddr, 200, buffer))
					{
						MsgBoxHelper.Error(this._isChinese ? "统一设置量程失败！" : "Unified range setup failed!");
					}
					else
					{
						for (int j = 0; j < this.Channel; j++)
						{
							this.dgvEnable.Rows[j].Cells["ChannelType"].Value = this.RangeToString(buffer[j]);
						}
						MsgBoxHelper.Show(this._isChinese ? "统一设置量程成功！" : "Unified range setting success!");
					}
				}
				else
				{
					ushort[] buffer = new ushort[1];
					buffer[0] = (ushort)range;
					if (!this.Modbus.WriteReg(this.DevAddr, 200 + this.cboChannel.SelectedIndex, buffer))
					{
						MsgBoxHelper.Error(this._isChinese ? "设置量程失败！" : "Failed to set the range!");
					}
					else
					{
						this.dgvEnable.Rows[this.cboChannel.SelectedIndex].Cells["ChannelType"].Value = this.RangeToString(buffer[0]);
						MsgBoxHelper.Show(this._isChinese ? "设置量程成功！" : "Set the range successfully!");
					}
				}
			}
		}
		/// <summary>
		/// Limits are stored as a low/high pair per channel at 100 + 2·channel. Negative entries
		/// keep their bit pattern through the ushort cast: -50 is written as 65486 and read back as
		/// -50 by cboChannel_SelectedIndexChanged.
		/// </summary>
		private void btnSetRange_Click(object sender, EventArgs e)
		{
			short hi = 0;
			short lo = 0;
			// Convert.ToInt16 rejects text that is not a whole number in -32768..32767, the range
			// shown beside the boxes.
			try
			{
				hi = Convert.ToInt16(this.txtRangeHi.Text);
				lo = Convert.ToInt16(this.txtRangeLo.Text);
			}
			catch
			{
				MsgBoxHelper.Error(this._isChinese ? "请输入正确的工程值上下限！" : "Please enter the correct project value online!");
				return;
			}
			if (this.ckUnify.Checked)
			{
				// Unified mode interleaves the pair for each channel: Channel = 2, lo = -50 and hi
				// = 150 give [65486, 150, 65486, 150], written from register 100.
				ushort[] limits = new ushort[this.Channel * 2];
				for (int i = 0; i < this.Channel; i++)
				{
					limits[i * 2] = (ushort)lo;
					limits[i * 2 + 1] = (ushort)hi;
				}
				if (!this.Modbus.WriteReg(this.DevAddr, 100, limits))
				{
					MsgBoxHelper.Error(this._isChinese ? "统一设置工程值上下限失败！" : "Failed to set the upper and lower limits of project values uniformly!");
				}
				else
				{
					MsgBoxHelper.Show(this._isChinese ? "统一设置工程值上下限成功！" : "Unified set the upper and lower limits of project values successfully!");
				}
			}
			else
			{
				ushort[] limits = new ushort[2];
				limits[0] = (ushort)lo;
				limits[1] = (ushort)hi;
				if (!this.Modbus.WriteReg(this.DevAddr, 100 + this.cboChannel.SelectedIndex * 2, limits))
				{
					MsgBoxHelper.Error(this._isChinese ? "设置工程值上下限失败！" : "Failed to set the upper and lower limits of project values!");
				}
				else
				{
					MsgBoxHelper.Show(this._isChinese ? "设置工程值上下限成功！" : "The upper and lower limits of project values are set successfully!");
				}
			}
		}
		/// <summary>
		/// The grid is read-only, so the enable checkbox is flipped here by hand. The change stays
		/// local until btnSetEnable writes it.
		/// </summary>
		private void dgvEnable_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
			{
				if (e.ColumnIndex == this.dgvEnable.Columns["ChannelEnable"].Index)
				{
					if ((bool)this.dgvEnable.Rows[e.RowIndex].Cells["ChannelEnable"].Value)
					{
						this.dgvEnable.Rows[e.RowIndex].Cells["ChannelEnable"].Value = false;
					}
					else
					{
						this.dgvEnable.Rows[e.RowIndex].Cells["ChannelEnable"].Value = true;
					}
				}
				this.dgvEnable.ClearSelection();
			}
		}
		/// <summary>
		/// Reads back the selected channel's range code and shows it in cboType; the limit pair is
		/// read only when that code is a known one.
		/// </summary>
		private void cboChannel_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.cboChannel.SelectedIndex < 0)
			{
				MsgBoxHelper.Error(this._isChinese ? "请选择通道号！" : "Please select Channel number!");
			}
			else
			{
				ushort[] data = this.Modbus.ReadReg(this.DevAddr, 200 + this.cboChannel.SelectedIndex, 1);
				if (data == null)
				{
					MsgBoxHelper.Error(this._isChinese ? "读取量程失败！" : "Reading range failed!");
				}
				else
				{
					this.cboType.SelectedIndex = this.RangeToIndex(data[0]);
					if (this.cboType.SelectedIndex < 0)
					{
						MsgBoxHelper.Error(this._isChinese ? "量程索引超限！" : "Range index out of limit!");
						this.cboType.SelectedIndex = -1;
					}
					else
					{
						data = this.Modbus.ReadReg(this.DevAddr, 100 + this.cboChannel.SelectedIndex * 2, 2);
						if (data == null)
						{
							MsgBoxHelper.Error(this._isChinese ? "读取上下限失败！" : "Failed to read the upper and lower limits!");
						}
						else
						{
							this.txtRangeLo.Text = ((short)data[0]).ToString();
							this.txtRangeHi.Text = ((short)data[1]).ToString();
						}
					}
				}
			}
		}
		/// <summary>
		/// Unified writes always start at channel 0, so the selector is pinned there and locked.
		/// </summary>
		private void ckUnify_CheckedChanged(object sender, EventArgs e)
		{
			if (this.ckUnify.Checked)
			{
				this.cboChannel.SelectedIndex = 0;
				this.cboChannel.Enabled = false;
			}
			else
			{
				this.cboChannel.Enabled = true;
			}
		}
		/// <summary>
		/// Builds the enable bitmask from the grid rows, where row i maps to bit i. Polling is
		/// paused during the write.
		/// </summary>
		private void btnSetEnable_Click(object sender, EventArgs e)
		{
			this.timRead.Enabled = false;
			ushort enableValue = 0;
			for (int i = 0; i < this.dgvEnable.Rows.Count; i++)
			{
				if ((bool)this.dgvEnable.Rows[i].Cells["ChannelEnable"].Value)
				{
					enableValue |= (ushort)(1 << i);
				}
			}
			if (!this.Modbus.WriteReg(this.DevAddr, 220, enableValue))
			{
				MsgBoxHelper.Error(this._isChinese ? "设置通道使能失败！" : "Failed to set channel enable!");
				this.timRead.Enabled = true;
			}
			else
			{
				MsgBoxHelper.Show(this._isChinese ? "设置通道使能成功！" : "Setting channel enabled successfully!");
				// Stored only after a successful write, so the Disabled check in DisplayData
				// follows what the device holds.
				this.EnableVal = enableValue;
				this.timRead.Enabled = true;
			}
		}
		/// <summary>
		/// Fills both grids from one poll: regBuf offsets 0, 8 and 16 hold each channel's numeric,
		/// physical and engineering words, and coilBuf[i] flags a disconnection on channel i. The
		/// enable grid shows Disabled first, then Disconnection, and only otherwise a scaled
		/// reading.
		/// </summary>
		private void DisplayData(bool[] coilBuf, ushort[] regBuf)
		{
			if (this.dgvData != null && this.dgvData.Rows.Count > 0)
			{
				for (int i = 0; i < this.Channel; i++)
				{
					this.dgvData.Rows[i].Cells["DecValue"].Value = regBuf[i].ToString();
					this.dgvData.Rows[i].Cells["HexValue"].Value = regBuf[i].ToString("X4");
					// Physical and engineering words are signed, so they are cast to short for the
					// decimal column; the hex column keeps the raw 16 bits.
					this.dgvData.Rows[this.Channel + i].Cells["DecValue"].Value = ((short)regBuf[8 + i]).ToString();
					this.dgvData.Rows[this.Channel + i].Cells["HexValue"].Value = regBuf[8 + i].ToString("X4");
					this.dgvData.Rows[this.Channel * 2 + i].Cells["DecValue"].Value = ((short)regBuf[16 + i]).ToString();
					this.dgvData.Rows[this.Channel * 2 + i].Cells["HexValue"].Value = regBuf[16 + i].ToString("X4");
					if ((this.EnableVal & 1 << i) == 0)
					{
						this.dgvEnable.Rows[i].Cells["ChannelValue"].Value = (this._isChinese ? "已禁用" : "Disabled");
					}
					else if (coilBuf[i])
					{
						this.dgvEnable.Rows[i].Cells["ChannelValue"].Value = (this._isChinese ? "断线" : "Disconnection");
					}
					else
					{
						// Scaling maps the raw word 0..4095 across the range span. For PT100, 2048
						// gives 2048/4095·1050 − 200 ≈ 325.1℃, and 4095 gives 850.0℃.
						switch (this.dgvEnable.Rows[i].Cells["ChannelType"].Value.ToString())
						{
						case "PT100 -200~850℃":
						{
							this.dgvEnable.Rows[i].Cells["ChannelValue"].Value = (regBuf[i] / 4095.0 * 1050.0 - 200.0).ToString("f1") + "℃";
							break;
						}
						case "CU50 -50~150℃":
						{
							this.dgvEnable.Rows[i].Cells["ChannelValue"].Value = (regBuf[i] / 4095.0 * 200.0 - 50.0).ToString("f1") + "℃";
							break;
						}
						case "CU100 -50~150℃":
						{
							this.dgvEnable.Rows[i].Cells["ChannelValue"].Value = (regBuf[i] / 4095.0 * 200.0 - 50.0).ToString("f1") + "℃";
							break;
						}
						case "R400 0~400Ω":
						{
							this.dgvEnable.Rows[i].Cells["ChannelValue"].Value = (regBuf[i] / 4095.0 * 400.0).ToString("f1") + "Ω";
							break;
						}
						default:
							this.dgvEnable.Rows[i].Cells["ChannelValue"].Value = (this._isChinese ? "量程异常" : "Range anomaly");
							break;
						}
					}
				}
			}
		}
		private void btnCurve_Click(object sender, EventArgs e)
		{
		}
		/// <summary>
		/// The timer is switched off while the reads run, so no tick starts during them or during a
		/// message box. It is switched back on at the end unless five failures in a row have
		/// occurred, which ends polling until btnSetEnable turns it on again.
		/// </summary>
		private void timRead_Tick(object sender, EventArgs e)
		{
			this.timRead.Enabled = false;
			// Reads 8 coils from 200 and 24 registers from 0, covering the three 8-register blocks
			// DisplayData indexes.
			bool[] coilBuf = this.Modbus.ReadCoil(this.DevAddr, 200, 8);
			ushort[] regBuf = this.Modbus.ReadReg(this.DevAddr, 0, 24);
			if (coilBuf != null && regBuf != null)
			{
				this.ErrCnt = 0;
				this.DisplayData(coilBuf, regBuf);
			}
			else
			{
				this.ErrCnt++;
				if (this.ErrCnt >= 5)
				{
					MsgBoxHelper.Error(this._isChinese ? "连续读取5次失败，停止采集！" : "After 5 consecutive reading failures, stop collecting!");
					return;
				}
			}
			this.timRead.Enabled = true;
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Builds the controls and wires their event handlers; cboType is filled in the order
		/// IndexToRange expects, and timRead ticks every 1000 ms.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
			this.groupBox3 = new GroupBox();
			this.AnalogPeak1Label = new Label();
			this.AnalogPeak0Label = new Label();
			this.btnSetRange = new Button();
			this.txtRangeHi = new TextBox();
			this.AnalogRange1Label = new Label();
			this.txtRangeLo = new TextBox();
			this.AnalogRange0Label = new Label();
			this.ckUnify = new CheckBox();
			this.btnSetType = new Button();
			this.label24 = new Label();
			this.label25 = new Label();
			this.cboChannel = new ComboBox();
			this.cboType = new ComboBox();
			this.tcAnalog = new TabControl();
			this.tp1 = new TabPage();
			this.dgvEnable = new DataGridView();
			this.ChannelIndex = new DataGridViewTextBoxColumn();
			this.ChannelEnable = new DataGridViewCheckBoxColumn();
			this.ChannelValue = new DataGridViewTextBoxColumn();
			this.ChannelType = new DataGridViewTextBoxColumn();
			this.btnSetEnable = new Button();
			this.tp2 = new TabPage();
			this.dgvData = new DataGridView();
			this.RegName = new DataGridViewTextBoxColumn();
			this.RegType = new DataGridViewTextBoxColumn();
			this.DecValue = new DataGridViewTextBoxColumn();
			this.HexValue = new DataGridViewTextBoxColumn();
			this.RegRelate = new DataGridViewTextBoxColumn();
			this.timRead = new Timer(this.components);
			this.groupBox3.SuspendLayout();
			this.tcAnalog.SuspendLayout();
			this.tp1.SuspendLayout();
			((ISupportInitialize)this.dgvEnable).BeginInit();
			this.tp2.SuspendLayout();
			((ISupportInitialize)this.dgvData).BeginInit();
			base.SuspendLayout();
			this.groupBox3.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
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
			this.groupBox3.Size = new System.Drawing.Size(601, 128);
			this.groupBox3.TabIndex = 20;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "设置";
			this.AnalogPeak1Label.AutoSize = true;
			this.AnalogPeak1Label.Location = new System.Drawing.Point(238, 104);
			this.AnalogPeak1Label.Name = "AnalogPeak1Label";
			this.AnalogPeak1Label.Size = new System.Drawing.Size(89, 12);
			this.AnalogPeak1Label.TabIndex = 25;
			this.AnalogPeak1Label.Text = "(-32768~32767)";
			this.AnalogPeak0Label.AutoSize = true;
			this.AnalogPeak0Label.Location = new System.Drawing.Point(238, 76);
			this.AnalogPeak0Label.Name = "AnalogPeak0Label";
			this.AnalogPeak0Label.Size = new System.Drawing.Size(89, 12);
			this.AnalogPeak0Label.TabIndex = 25;
			this.AnalogPeak0Label.Text = "(-32768~32767)";
			this.btnSetRange.Location = new System.Drawing.Point(360, 100);
			this.btnSetRange.Name = "btnSetRange";
			this.btnSetRange.Size = new System.Drawing.Size(132, 20);
			this.btnSetRange.TabIndex = 24;
			this.btnSetRange.Text = "设置上下限";
			this.btnSetRange.UseVisualStyleBackColor = true;
			this.btnSetRange.Click += new EventHandler(this.btnSetRange_Click);
			this.txtRangeHi.Location = new System.Drawing.Point(171, 99);
			this.txtRangeHi.Name = "txtRangeHi";
			this.txtRangeHi.Size = new System.Drawing.Size(61, 21);
			this.txtRangeHi.TabIndex = 23;
			this.AnalogRange1Label.AutoSize = true;
			this.AnalogRange1Label.Location = new System.Drawing.Point(6, 101);
			this.AnalogRange1Label.Name = "AnalogRange1Label";
			this.AnalogRange1Label.Size = new System.Drawing.Size(71, 12);
			this.AnalogRange1Label.TabIndex = 22;
			this.AnalogRange1Label.Text = "工程值上限:";
			this.txtRangeLo.Location = new System.Drawing.Point(171, 72);
			this.txtRangeLo.Name = "txtRangeLo";
			this.txtRangeLo.Size = new System.Drawing.Size(61, 21);
			this.txtRangeLo.TabIndex = 21;
			this.AnalogRange0Label.AutoSize = true;
			this.AnalogRange0Label.Location = new System.Drawing.Point(5, 73);
			this.AnalogRange0Label.Name = "AnalogRange0Label";
			this.AnalogRange0Label.Size = new System.Drawing.Size(71, 12);
			this.AnalogRange0Label.TabIndex = 20;
			this.AnalogRange0Label.Text = "工程值下限:";
			this.ckUnify.AutoSize = true;
			this.ckUnify.Location = new System.Drawing.Point(362, 20);
			this.ckUnify.Name = "ckUnify";
			this.ckUnify.Size = new System.Drawing.Size(72, 16);
			this.ckUnify.TabIndex = 19;
			this.ckUnify.Text = "统一设置";
			this.ckUnify.UseVisualStyleBackColor = true;
			this.ckUnify.CheckedChanged += new EventHandler(this.ckUnify_CheckedChanged);
			this.btnSetType.Location = new System.Drawing.Point(360, 45);
			this.btnSetType.Name = "btnSetType";
			this.btnSetType.Size = new System.Drawing.Size(87, 20);
			this.btnSetType.TabIndex = 18;
			this.btnSetType.Text = "设置量程";
			this.btnSetType.UseVisualStyleBackColor = true;
			this.btnSetType.Click += new EventHandler(this.btnSetType_Click);
			this.label24.AutoSize = true;
			this.label24.Location = new System.Drawing.Point(5, 19);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(35, 12);
			this.label24.TabIndex = 16;
			this.label24.Text = "通道:";
			this.label25.AutoSize = true;
			this.label25.Location = new System.Drawing.Point(6, 47);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(35, 12);
			this.label25.TabIndex = 17;
			this.label25.Text = "量程:";
			this.cboChannel.DropDownHeight = 100;
			this.cboChannel.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cboChannel.FormattingEnabled = true;
			this.cboChannel.IntegralHeight = false;
			this.cboChannel.Items.AddRange(new object[]
			{
				"0",
				"1",
				"2",
				"3"
			});
			this.cboChannel.Location = new System.Drawing.Point(171, 17);
			this.cboChannel.Name = "cboChannel";
			this.cboChannel.Size = new System.Drawing.Size(153, 20);
			this.cboChannel.TabIndex = 15;
			this.cboChannel.SelectedIndexChanged += new EventHandler(this.cboChannel_SelectedIndexChanged);
			this.cboType.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cboType.FormattingEnabled = true;
			this.cboType.IntegralHeight = false;
			this.cboType.Items.AddRange(new object[]
			{
				"PT100",
				"CU50",
				"CU100",
				"R400"
			});
			this.cboType.Location = new System.Drawing.Point(171, 45);
			this.cboType.Name = "cboType";
			this.cboType.Size = new System.Drawing.Size(151, 20);
			this.cboType.TabIndex = 14;
			this.tcAnalog.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.tcAnalog.Controls.Add(this.tp1);
			this.tcAnalog.Controls.Add(this.tp2);
			this.tcAnalog.Location = new System.Drawing.Point(10, 159);
			this.tcAnalog.Name = "tcAnalog";
			this.tcAnalog.SelectedIndex = 0;
			this.tcAnalog.Size = new System.Drawing.Size(751, 260);
			this.tcAnalog.TabIndex = 21;
			this.tp1.Controls.Add(this.dgvEnable);
			this.tp1.Controls.Add(this.btnSetEnable);
			this.tp1.Location = new System.Drawing.Point(4, 22);
			this.tp1.Name = "tp1";
			this.tp1.Padding = new Padding(3);
			this.tp1.Size = new System.Drawing.Size(743, 234);
			this.tp1.TabIndex = 0;
			this.tp1.Text = "通道使能配置";
			this.tp1.UseVisualStyleBackColor = true;
			this.dgvEnable.AllowUserToAddRows = false;
			this.dgvEnable.AllowUserToResizeColumns = false;
			this.dgvEnable.AllowUserToResizeRows = false;
			this.dgvEnable.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.dgvEnable.BackgroundColor = Color.White;
			this.dgvEnable.ColumnHeadersHeight = 25;
			this.dgvEnable.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.dgvEnable.Columns.AddRange(new DataGridViewColumn[]
			{
				this.ChannelIndex,
				this.ChannelEnable,
				this.ChannelValue,
				this.ChannelType
			});
			this.dgvEnable.Location = new System.Drawing.Point(13, 17);
			this.dgvEnable.Margin = new Padding(17, 17, 3, 3);
			this.dgvEnable.Name = "dgvEnable";
			this.dgvEnable.ReadOnly = true;
			this.dgvEnable.RowHeadersVisible = false;
			this.dgvEnable.RowTemplate.Height = 23;
			this.dgvEnable.Size = new System.Drawing.Size(585, 202);
			this.dgvEnable.TabIndex = 72;
			this.dgvEnable.CellClick += new DataGridViewCellEventHandler(this.dgvEnable_CellClick);
			dataGridViewCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
			this.ChannelIndex.DefaultCellStyle = dataGridViewCellStyle;
			this.ChannelIndex.HeaderText = "通道";
			this.ChannelIndex.Name = "ChannelIndex";
			this.ChannelIndex.ReadOnly = true;
			this.ChannelIndex.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.ChannelIndex.Width = 60;
			this.ChannelEnable.HeaderText = "使能";
			this.ChannelEnable.Name = "ChannelEnable";
			this.ChannelEnable.ReadOnly = true;
			this.ChannelEnable.Resizable = DataGridViewTriState.True;
			this.ChannelEnable.Width = 80;
			this.ChannelValue.HeaderText = "数值";
			this.ChannelValue.Name = "ChannelValue";
			this.ChannelValue.ReadOnly = true;
			this.ChannelValue.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.ChannelValue.Width = 80;
			this.ChannelType.HeaderText = "量程";
			this.ChannelType.Name = "ChannelType";
			this.ChannelType.ReadOnly = true;
			this.ChannelType.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.ChannelType.Width = 120;
			this.btnSetEnable.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.btnSetEnable.Location = new System.Drawing.Point(641, 41);
			this.btnSetEnable.Name = "btnSetEnable";
			this.btnSetEnable.Size = new System.Drawing.Size(87, 20);
			this.btnSetEnable.TabIndex = 27;
			this.btnSetEnable.Text = "设置使能";
			this.btnSetEnable.UseVisualStyleBackColor = true;
			this.btnSetEnable.Click += new EventHandler(this.btnSetEnable_Click);
			this.tp2.Controls.Add(this.dgvData);
			this.tp2.Location = new System.Drawing.Point(4, 26);
			this.tp2.Name = "tp2";
			this.tp2.Padding = new Padding(3);
			this.tp2.Size = new System.Drawing.Size(743, 230);
			this.tp2.TabIndex = 1;
			this.tp2.Text = "数据";
			this.tp2.UseVisualStyleBackColor = true;
			this.dgvData.AllowUserToAddRows = false;
			this.dgvData.AllowUserToResizeColumns = false;
			this.dgvData.AllowUserToResizeRows = false;
			this.dgvData.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.dgvData.BackgroundColor = Color.White;
			this.dgvData.ColumnHeadersHeight = 25;
			this.dgvData.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.dgvData.Columns.AddRange(new DataGridViewColumn[]
			{
				this.RegName,
				this.RegType,
				this.DecValue,
				this.HexValue,
				this.RegRelate
			});
			this.dgvData.Location = new System.Drawing.Point(11, 17);
			this.dgvData.Margin = new Padding(17, 17, 3, 3);
			this.dgvData.Name = "dgvData";
			this.dgvData.ReadOnly = true;
			this.dgvData.RowHeadersVisible = false;
			this.dgvData.RowTemplate.Height = 23;
			this.dgvData.Size = new System.Drawing.Size(504, 200);
			this.dgvData.TabIndex = 71;
			this.RegName.HeaderText = "寄存器";
			this.RegName.Name = "RegName";
			this.RegName.ReadOnly = true;
			this.RegName.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.RegName.Width = 70;
			this.RegType.HeaderText = "属性";
			this.RegType.Name = "RegType";
			this.RegType.ReadOnly = true;
			this.RegType.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.RegType.Width = 80;
			this.DecValue.HeaderText = "值(十进制)";
			this.DecValue.Name = "DecValue";
			this.DecValue.ReadOnly = true;
			this.DecValue.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.DecValue.Width = 90;
			this.HexValue.HeaderText = "值(十六进制)";
			this.HexValue.Name = "HexValue";
			this.HexValue.ReadOnly = true;
			this.HexValue.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.RegRelate.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			this.RegRelate.HeaderText = "说明";
			this.RegRelate.Name = "RegRelate";
			this.RegRelate.ReadOnly = true;
			this.RegRelate.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.timRead.Interval = 1000;
			this.timRead.Tick += new EventHandler(this.timRead_Tick);
			base.AutoScaleDimensions = new SizeF(6f, 12f);
			base.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = SystemColors.Window;
			base.ClientSize = new Size(771, 428);
			base.Controls.Add(this.tcAnalog);
			base.Controls.Add(this.groupBox3);
			base.FormBorderStyle = FormBorderStyle.None;
			base.Name = "Frm3300P1";
			this.Text = "FrmAnalog";
			base.Load += new EventHandler(this.Frm33XXC_Load);
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.tcAnalog.ResumeLayout(false);
			this.tp1.ResumeLayout(false);
			((ISupportInitialize)this.dgvEnable).EndInit();
			this.tp2.ResumeLayout(false);
			((ISupportInitialize)this.dgvData).EndInit();
			base.ResumeLayout(false);
		}
	}
}
