// Stand-in for the document SDK's scroll bar state (Obretec.Core.Viewer): the range and position the
// viewer engine keeps for each axis; it tells when a value changes.
using System;

namespace Obretec.Core.Viewer
{
    public abstract class ScrollBarInfo
    {
        private float value, minimum, maximum, largeChange, smallChange;
        private bool enabled;

        public event EventHandler<PropertyChangedEventArgs> PropertyChanged;

        public float Value { get { return value; } set { Set(ref this.value, value, "Value"); } }

        public float Minimum { get { return minimum; } set { Set(ref minimum, value, "Minimum"); } }

        public float Maximum { get { return maximum; } set { Set(ref maximum, value, "Maximum"); } }

        public float LargeChange { get { return largeChange; } set { Set(ref largeChange, value, "LargeChange"); } }

        public float SmallChange { get { return smallChange; } set { Set(ref smallChange, value, "SmallChange"); } }

        public bool Enabled
        {
            get { return enabled; }
            set
            {
                if (enabled == value)
                    return;
                enabled = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Enabled"));
            }
        }

        private void Set(ref float field, float newValue, string name)
        {
            if (field == newValue)
                return;
            field = newValue;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }
    }

    public class HScrollBarInfo : ScrollBarInfo
    {
    }

    public class VScrollBarInfo : ScrollBarInfo
    {
    }
}
