/*
 * Grid row identified by record type, substream and component, with a one-slot unit store:
 * PushUnit overwrites it, and PopUnit returns it and clears it, so a second PopUnit gives null.
 */
using BelneLia.Engineering.GridControls;

namespace BelneLia.LanroVex.MMForms.GridForms.StreamReport.Batch
{
	public class BrdtDataRow : DataRow
	{
		private string _stackedUnit;

		public BrdtRecordType RecordType { get; }

		public string Substream { get; }

		public string Component { get; }

		public string NumberFormat { get; set; }

		public string Key
		{
			get
			{
				// A null substream or component shows as empty text, for example
				// "RecordType=TotalStream,Substream=,Component=".
				return $"RecordType={RecordType},Substream={Substream},Component={Component}";
			}
		}

		public int UnitRow
		{
			get
			{
				// The values match the UnitRowOf* constants of BatchAccumulationInfo for mass,
				// mole, enthalpy and volume. Grouping rows such as TotalStream and Substream fall
				// to 0, and UpdateRows skips rows with 0.
				switch (RecordType)
				{
					case BrdtRecordType.TotalMass:
						return 18;
					case BrdtRecordType.ComponentMass:
						return 18;
					case BrdtRecordType.TotalMole:
						return 51;
					case BrdtRecordType.ComponentMole:
						return 51;
					case BrdtRecordType.TotalEnergy:
						return 53;
					case BrdtRecordType.TotalVolumn:
						return 27;
					default:
						return 0;
				}
			}
		}

		public BrdtDataRow(BatchResultDataTable table, BrdtRecordType recordType, string substream, string component = null)
			: base(table)
		{
			RecordType = recordType;
			Substream = substream;
			Component = component;
		}

		public void PushUnit(string unit)
		{
			_stackedUnit = unit;
		}

		public string PopUnit()
		{
			var result = _stackedUnit;
			_stackedUnit = null;
			return result;
		}
	}
}
