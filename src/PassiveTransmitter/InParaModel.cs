/*
 * Holds one set of input settings for the device: ReadInxPara fills it from two register blocks,
 * and WriteInxPara sends it back after rejecting an InType of 21 or more or a ColdMode above 3.
 */
using System;

namespace 调试软件.PassiveTransmitter
{
    public class InParaModel
    {
        public UInt16 InType { get; set; }

        public UInt16 Damping { get; set; }

        public UInt16 ColdMode { get; set; }

        public double RangeLow { get; set; }

        public double RangeHig { get; set; }

        public double Scale { get; set; }

        public double Offset { get; set; }

        public double ColdScale { get; set; }

        public double ColdOffset { get; set; }

        public double PTScale { get; set; }

        public double PTOffset { get; set; }

        public double PNScale { get; set; }

        public double PNOffset { get; set; }

	}
	
}
