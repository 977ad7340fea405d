/*
 * Holds one pumparound's name, its draw, return and vapor-return stage numbers (each null until
 * assigned), and two boolean flags.
 */
using System;

namespace BelneLia.ColumnAnalysis.UserInterfaces.Controls
{
	public class PumparoundStageInfo
	{
		public String PumparoundName
		{
			get;
			set;
		}

		public Int32? DrawStage
		{
			get;
			set;
		}

		public Int32? ReturnStage
		{
			get;
			set;
		}

		public Int32? VaporReturnStage
		{
			get;
			set;
		}

		public Boolean NotDrawReturnStage
		{
			get;
			set;
		}

		public Boolean NotDrawVaporReturnStage
		{
			get;
			set;
		}
	}
}
