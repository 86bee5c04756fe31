/*
 * Maps float settings onto the base TrackBar's integer ticks: tick 0 is Minimum, each tick adds
 * Precision, and the last tick is the span divided by Precision, rounded. Setting Minimum, Maximum
 * or Precision reads the old float Value, rebuilds the tick range, then writes that float back.
 */
using System;
using System.Windows.Forms;

namespace TorvaRix.WindowsClient
{
    /// <summary>
    /// A track bar over float values: each tick is one Precision step above Minimum. While
    /// Minimum is above Maximum (as the designer sets them one by one) the range waits.
    /// </summary>
    public class FloatTrackBar : TrackBar
    {
        private float minimum = 0F;
        private float maximum = 10F;
        private float precision = 1F;
        private float largeChange = 5F;
        private float smallChange = 1F;

        public new float Minimum
        {
            get { return minimum; }
            set
            {
                // Read under the old settings, so the thumb keeps its float value rather than its
                // tick index.
                float current = Value;
                minimum = value;
                UpdateRange(current);
            }
        }

        public new float Maximum
        {
            get { return maximum; }
            set
            {
                float current = Value;
                maximum = value;
                UpdateRange(current);
            }
        }

        /// <summary>
        /// The step between two ticks.
        /// </summary>
        public float Precision
        {
            get { return precision; }
            set
            {
                float current = Value;
                precision = value;
                UpdateRange(current);
                // Re-applied so the tick counts of both steps follow the new Precision.
                LargeChange = largeChange;
                SmallChange = smallChange;
            }
        }

        public new float LargeChange
        {
            get { return largeChange; }
            set
            {
                largeChange = value;
                // At least one tick, so a step below half a Precision still moves the thumb.
                base.LargeChange = Math.Max(1, ToTicks(value));
            }
        }

        public new float SmallChange
        {
            get { return smallChange; }
            set
            {
                smallChange = value;
                base.SmallChange = Math.Max(1, ToTicks(value));
            }
        }

        public new float Value
        {
            get { return (float)((decimal)minimum + base.Value * (decimal)precision); }
            // Example: with Minimum 0 and Precision 0.5, a value of 2.3 gives 4.6, which rounds to
            // tick 5 and reads back as 2.5. Values outside the range clamp to the first or last
            // tick.
            set { base.Value = Math.Min(base.Maximum, Math.Max(0, ToTicks(value - minimum))); }
        }

        private int ToTicks(float value)
        {
            // Decimal keeps float error out of the division. Math.Round rounds halves to even, so
            // 4.5 ticks become 4.
            return (int)Math.Round((decimal)value / (decimal)precision);
        }

        private void UpdateRange(float current)
        {
            if (maximum < minimum)
            {
                return;
            }

            SetRange(0, ToTicks(maximum - minimum));
            Value = current;
        }
    }
}
