/*
 * Declares the fields of a Windows Forms window and the little state it keeps; the constructor
 * only calls InitializeComponent, so all layout and event wiring live in that method. The controls
 * come in four groups of 32 button/label pairs, suffixed 0 to 31 (Do, On, Safe, Di), plus
 * read/write button pairs, a register grid, configuration combo boxes and a command box. Beside
 * the controls, the form holds a public Modbus reference, a device address, a language flag and a
 * private counter, none of which the shown code reads.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace 配置软件.DataAcquisition {
    public partial class Frm390X : Form {

        /// <summary>
        /// A Windows Forms Timer raises Tick on the UI thread, so any handler bound to it can
        /// update these labels and buttons without marshalling; a handler that blocks also freezes
        /// the window for that time.
        /// </summary>
        private Timer timRead;
        private TabControl tabControl2;
        private TabPage tpOutput;
        /// <summary>
        /// The Do controls come in pairs, btnDoN with lblDoN, for N from 0 to 31 (32 pairs); code
        /// that loops over channels must keep the same suffix for a button and its label, or one
        /// channel's state will show beside another.
        /// </summary>
        private Button btnDo1;
        private Button btnDo0;
        private Label label33;
        private Button btnReadTime;
        private Button btnWriteTime;
        /// <summary>
        /// NumericUpDown.Value is a decimal bounded by the control's Minimum and Maximum, so code
        /// that sends it as an integer must convert it and relies on those bounds to keep the
        /// number in range.
        /// </summary>
        private NumericUpDown numTime;
        private Label label304;
        private Label lblDo1;
        private Label lblDo0;
        private Label lblDo7;
        private Label lblDo6;
        private Button btnDo7;
        private Button btnDo6;
        private Label lblDo5;
        private Label lblDo4;
        private Button btnDo5;
        private Button btnDo4;
        private Label lblDo3;
        private Label lblDo2;
        private Button btnDo3;
        private Button btnDo2;
        private Label lblDo31;
        private Label lblDo30;
        private Button btnDo31;
        private Button btnDo30;
        private Label lblDo29;
        private Label lblDo28;
        private Button btnDo29;
        private Button btnDo28;
        private Label lblDo27;
        private Label lblDo26;
        private Button btnDo27;
        private Button btnDo26;
        private Label lblDo25;
        private Label lblDo24;
        private Button btnDo25;
        private Button btnDo24;
        private Label lblDo23;
        private Label lblDo22;
        private Button btnDo23;
        private Button btnDo22;
        private Label lblDo21;
        private Label lblDo20;
        private Button btnDo21;
        private Button btnDo20;
        private Label lblDo19;
        private Label lblDo18;
        private Button btnDo19;
        private Button btnDo18;
        private Label lblDo17;
        private Label lblDo16;
        private Button btnDo17;
        private Button btnDo16;
        private Label lblDo15;
        private Label lblDo14;
        private Button btnDo15;
        private Button btnDo14;
        private Label lblDo13;
        private Label lblDo12;
        private Button btnDo13;
        private Button btnDo12;
        private Label lblDo11;
        private Label lblDo10;
        private Button btnDo11;
        private Button btnDo10;
        private Label lblDo9;
        private Label lblDo8;
        private Button btnDo9;
        private Button btnDo8;
        /// <summary>
        /// This second TabControl is separate from tabControl2, so a tab page in one is not reached
        /// through the other's TabPages collection.
        /// </summary>
        private TabControl tabControl1;
        private TabPage tpInputConfig;
        private TabPage tpOutputConfig;
        private TabPage tpPowerOn;
        private TabPage tpSafe;
        /// <summary>
        /// The On group repeats the Do layout, btnOnN with lblOnN for N from 0 to 31, with
        /// btnReadOn and btnWriteOn as its read and write pair.
        /// </summary>
        private Label lblOn31;
        private Label lblOn30;
        private Button btnOn31;
        private Button btnOn30;
        private Label lblOn29;
        private Label lblOn28;
        private Button btnOn29;
        private Button btnOn28;
        private Label lblOn27;
        private Label lblOn26;
        private Button btnOn27;
        private Button btnOn26;
        private Label lblOn25;
        private Label lblOn24;
        private Button btnOn25;
        private Button btnOn24;
        private Label lblOn23;
        private Label lblOn22;
        private Button btnOn23;
        private Button btnOn22;
        private Label lblOn21;
        private Label lblOn20;
        private Button btnOn21;
        private Button btnOn20;
        private Label lblOn19;
        private Label lblOn18;
        private Button btnOn19;
        private Button btnOn18;
        private Label lblOn17;
        private Label lblOn16;
        private Button btnOn17;
        private Button btnOn16;
        private Label lblOn15;
        private Label lblOn14;
        private Button btnOn15;
        private Button btnOn14;
        private Label lblOn13;
        private Label lblOn12;
        private Button btnOn13;
        private Button btnOn12;
        private Label lblOn11;
        private Label lblOn10;
        private Button btnOn11;
        private Button btnOn10;
        private Label lblOn9;
        private Label lblOn8;
        private Button btnOn9;
        private Button btnOn8;
        private Label lblOn7;
        private Label lblOn6;
        private Button btnOn7;
        private Button btnOn6;
        private Label lblOn5;
        private Label lblOn4;
        private Button btnOn5;
        private Button btnOn4;
        private Label lblOn3;
        private Label lblOn2;
        private Button btnOn3;
        private Button btnOn2;
        private Label lblOn1;
        private Label lblOn0;
        private Button btnOn1;
        private Button btnOn0;
        /// <summary>
        /// btnReadOn and btnWriteOn are declared as one pair for the whole On group rather than per
        /// channel, so one click covers all 32 pairs together.
        /// </summary>
        private Button btnReadOn;
        private Button btnWriteOn;
        private Label label801;
        private Label label802;
        private Label label902;
        private Label label901;
        /// <summary>
        /// The Safe group follows the same 32-pair pattern as On, with btnReadSafe and btnWriteSafe
        /// as its read and write pair.
        /// </summary>
        private Button btnWriteSafe;
        private Button btnReadSafe;
        private Label lblSafe31;
        private Label lblSafe30;
        private Button btnSafe31;
        private Button btnSafe30;
        private Label lblSafe29;
        private Label lblSafe28;
        private Button btnSafe29;
        private Button btnSafe28;
        private Label lblSafe27;
        private Label lblSafe26;
        private Button btnSafe27;
        private Button btnSafe26;
        private Label lblSafe25;
        private Label lblSafe24;
        private Button btnSafe25;
        private Button btnSafe24;
        private Label lblSafe23;
        private Label lblSafe22;
        private Button btnSafe23;
        private Button btnSafe22;
        private Label lblSafe21;
        private Label lblSafe20;
        private Button btnSafe21;
        private Button btnSafe20;
        private Label lblSafe19;
        private Label lblSafe18;
        private Button btnSafe19;
        private Button btnSafe18;
        private Label lblSafe17;
        private Label lblSafe16;
        private Button btnSafe17;
        private Button btnSafe16;
        private Label lblSafe15;
        private Label lblSafe14;
        private Button btnSafe15;
        private Button btnSafe14;
        private Label lblSafe13;
        private Label lblSafe12;
        private Button btnSafe13;
        private Button btnSafe12;
        private Label lblSafe11;
        private Label lblSafe10;
        private Button btnSafe11;
        private Button btnSafe10;
        private Label lblSafe9;
        private Label lblSafe8;
        private Button btnSafe9;
        private Button btnSafe8;
        private Label lblSafe7;
        private Label lblSafe6;
        private Button btnSafe7;
        private Button btnSafe6;
        private Label lblSafe5;
        private Label lblSafe4;
        private Button btnSafe5;
        private Button btnSafe4;
        private Label lblSafe3;
        private Label lblSafe2;
        private Button btnSafe3;
        private Button btnSafe2;
        private Label lblSafe1;
        private Label lblSafe0;
        private Button btnSafe1;
        private Button btnSafe0;
        private Label label702;
        private Label label701;
        private TabPage tpInput;
        /// <summary>
        /// The Di group has the same 0 to 31 button/label pairs as Do but has no read or write
        /// button declared beside it, unlike On and Safe.
        /// </summary>
        private Label lblDi31;
        private Label lblDi30;
        private Button btnDi31;
        private Button btnDi30;
        private Label lblDi29;
        private Label lblDi28;
        private Button btnDi29;
        private Button btnDi28;
        private Label lblDi27;
        private Label lblDi26;
        private Button btnDi27;
        private Button btnDi26;
        private Label lblDi25;
        private Label lblDi24;
        private Button btnDi25;
        private Button btnDi24;
        private Label lblDi23;
        private Label lblDi22;
        private Button btnDi23;
        private Button btnDi22;
        private Label lblDi21;
        private Label lblDi20;
        private Button btnDi21;
        private Button btnDi20;
        private Label lblDi19;
        private Label lblDi18;
        private Button btnDi19;
        private Button btnDi18;
        private Label lblDi17;
        private Label lblDi16;
        private Button btnDi17;
        private Button btnDi16;
        private Label lblDi15;
        private Label lblDi14;
        private Button btnDi15;
        private Button btnDi14;
        private Label lblDi13;
        private Label lblDi12;
        private Button btnDi13;
        private Button btnDi12;
        private Label lblDi11;
        private Label lblDi10;
        private Button btnDi11;
        private Button btnDi10;
        private Label lblDi9;
        private Label lblDi8;
        private Button btnDi9;
        private Button btnDi8;
        private Label lblDi7;
        private Label lblDi6;
        private Button btnDi7;
        private Button btnDi6;
        private Label lblDi5;
        private Label lblDi4;
        private Button btnDi5;
        private Button btnDi4;
        private Label lblDi3;
        private Label lblDi2;
        private Button btnDi3;
        private Button btnDi2;
        private Label lblDi1;
        private Label lblDi0;
        private Button btnDi1;
        private Button btnDi0;
        private Label label501;
        private TabPage tpCount;
        /// <summary>
        /// dgvCount has five text columns, declared next; a row written by index must follow their
        /// order (name, type, decimal, hex, relation), or values land under the wrong heading.
        /// </summary>
        private DataGridView dgvCount;
        private DataGridViewTextBoxColumn RegName;
        private DataGridViewTextBoxColumn RegType;
        /// <summary>
        /// DecValue and HexValue are plain text columns, so the grid does not keep the two in step;
        /// code that changes one number must write both strings, for example 255 and FF.
        /// </summary>
        private DataGridViewTextBoxColumn DecValue;
        private DataGridViewTextBoxColumn HexValue;
        private DataGridViewTextBoxColumn RegRelate;
        /// <summary>
        /// ComboBox.SelectedIndex is -1 when nothing is picked, so code that indexes a list of
        /// types or channels with it must handle that case first.
        /// </summary>
        private ComboBox cboInputType;
        private Label label102;
        private Button btnInputType;
        private ComboBox cboInputChannel;
        private Label label101;
        /// <summary>
        /// ckInputUnify and ckOutputUnify are plain CheckBox fields; nothing shown ties their
        /// Checked state to the channel combo boxes, so that link, if any, belongs to event
        /// handlers.
        /// </summary>
        private CheckBox ckInputUnify;
        private Label label202;
        private Label label201;
        private Button btnOutputType;
        private CheckBox ckOutputUnify;
        private TabPage tpTimeConfig;
        /// <summary>
        /// cboCmd and cboCmdChannel pick a command and a channel, and txtPara holds its parameter
        /// as free text, so anything read from txtPara must be parsed and may fail on empty or
        /// non-numeric input.
        /// </summary>
        private ComboBox cboCmd;
        private ComboBox cboCmdChannel;
        private Label label301;
        private Button btnSendCmd;
        private TextBox txtPara;
        private Label label303;
        private Label label302;
        private ComboBox cboOutputChannel;
        private ComboBox cboOutputType;

        /// <summary>
        /// The designer-pattern container is null until something assigns it, so any disposal code
        /// must check it for null before calling Dispose.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Modbus starts as null and nothing in the constructor sets it, so code that sends through
        /// it needs it assigned first or it will throw a NullReferenceException.
        /// </summary>
        public 配置软件.BaseClass.MODBUS Modbus = null;
        /// <summary>
        /// DevAddr is a public field with a default of 1, read at the time of each use, so changing
        /// it after the form opens affects later requests only.
        /// </summary>
        public int DevAddr = 1;

        /// <summary>
        /// The constructor takes no arguments, so Modbus and DevAddr can only be set on the
        /// instance after construction.
        /// </summary>
        public Frm390X() {
            InitializeComponent();
        }

        /// <summary>
        /// The backing field starts true, so the form reports Chinese until a caller sets IsChinese
        /// to false.
        /// </summary>
        private bool _isChinese = true;
        /// <summary>
        /// The setter only stores the flag; it raises no event and relabels nothing, so text
        /// already on screen keeps its language until some other code redraws it.
        /// </summary>
        public bool IsChinese {
            get { return _isChinese; }
            set { _isChinese = value; }
        }

        /// <summary>
        /// ErrCnt is private and starts at zero; no shown code raises, resets or reads it.
        /// </summary>
        private int ErrCnt = 0;
    }
}
