/*
 * A double restricted to the range -90 to 90. The constructor and the Value setter both go through
 * setValue, which throws for anything outside that range.
 */
using System;

namespace Google.KML
{
	/// <summary>
	/// This class limits the value between -90 and +90.
	/// </summary>
	public struct geAngle90
	{
		private double _value;

		public geAngle90(double value)
		{
			_value = value;

			setValue(value);
		}

		public double Value
		{
			get { return _value;}
			set { setValue(value);}
		}

		private void setValue(double newValue)
		{
			// The negated comparison also rejects NaN.
			if(!(newValue >= -90.0) || newValue > 90.0)
				throw new System.Exception("Value must be >= -90 and <= 90.");

			_value = newValue;
		}

		public override string ToString()
		{
			return Value.ToString(System.Globalization.CultureInfo.InvariantCulture);
		}
	}
}
