using System;

namespace Elvizo.ESD.PlugIn.GeoStan
{
    [Serializable()] 
    public class LegalValue
    {
        private string label;
        private string value;

        /// <summary>
        /// Leaves Label and Value null until a setter or SetLegalValue assigns them.
        /// </summary>
        public LegalValue()
        {
        }

        /// <summary>
        /// Initializes the object and sets its values.
        /// </summary>
        /// <param name="label">The label.</param>
        /// <param name="value">The value.</param>
        public LegalValue(string label, string value)
        {
            this.value = value;
            this.label = label;
        }

        /// <summary>
        /// Sets the label and value.
        /// </summary>
        /// <param name="label">The label.</param>
        /// <param name="value">The value.</param>
        public void SetLegalValue(string label, string value)
        {
            // Overwrites both fields in one call and accepts null for either.
            this.value = value;
            this.label = label;
        }

        /// <summary>
        /// Gets or sets the value.
        /// </summary>
        /// <value>The value.</value>
        public string Value
        {
            get
            {
                return value;
            }
            set
            {
                this.value = value;
            }
        }

        /// <summary>
        /// Gets or sets the label.
        /// </summary>
        /// <value>The label.</value>
        public string Label
        {
            get
            {
                return label;
            }
            set
            {
                this.label = value;
            }
        }
    }
}
