/*
 * Holds output range and alarm settings, which ReadOutxPara and WriteOutxPara convert to and from
 * signed register thousandths.
 */
namespace 调试软件.PassiveTransmitter {
	public class OutParaModel {
		public ushort OutType { get; set; }

		public ushort Reserve { get; set; }

		public double OutLow { get; set; }

		public double OutHig { get; set; }

		public double AlmOutD { get; set; }

		public double AlmOutU { get; set; }

		public double AlmOutS { get; set; }

        public double AlmOutB { get; set; }
   }
}
