// Stands in for the Google.KML library (an outside library that cannot be had here). Written from
// the project's callers (ZALBEZO/frmKmlTree.cs, the ns1 files) and the public KML 2.2 format.
using System;

namespace Google.KML
{
	/// <summary>
	/// This class limits the value between -180 and +180 (a longitude).
	/// </summary>
	public struct geAngle180
	{
		private double _value;

		public geAngle180(double value)
		{
			_value = value;

			setValue(value);
		}

		public double Value
		{
			get { return _value; }
			set { setValue(value); }
		}

		private void setValue(double newValue)
		{
			// NaN fails both comparisons of the negated test and is rejected too.
			if (!(newValue >= -180.0) || newValue > 180.0)
				throw new System.Exception("Value must be >= -180 and <= 180.");

			_value = newValue;
		}

		public override string ToString()
		{
			return Value.ToString(System.Globalization.CultureInfo.InvariantCulture);
		}
	}
}
