namespace CommLayerInterface
{
    using System;
    using System.Linq;
    using System.Xml.Serialization;

    using Utility;

    /// <summary>
    /// The item value.
    /// </summary>
    public sealed partial class ItemValue : IEquatable<ItemValue>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ItemValue"/> class.
        /// </summary>
        public ItemValue()
        {
            // These defaults match the DefaultValue attributes on the properties, so change them
            // together.
            this.IsValid = true;
            this.MaxValue = ushort.MaxValue;
            this.MinValue = 0;
        }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the value.
        /// </summary>
        public string Value { get; set; }

        /// <summary>
        /// Gets or sets the type of the item.
        /// </summary>
        [XmlIgnore]
        public SettingsType ItemType { get; set; }

        /// <summary>
        /// Gets or sets the chosen value.
        /// </summary>
        [XmlIgnore]
        public ItemValue ChosenValue { get; set; }

        /// <summary>
        /// Gets or sets the items.
        /// </summary>
        [XmlIgnore]
        public ItemValue[] Items { get; set; }

        /// <summary>
        /// Gets or sets the maximum value.
        /// </summary>
        [XmlIgnore]
        [System.ComponentModel.DefaultValue(ushort.MaxValue)]
        public int MaxValue { get; set; }

        /// <summary>
        /// Gets or sets the minimum value.
        /// </summary>
        [XmlIgnore]
        [System.ComponentModel.DefaultValue(0)]
        public int MinValue { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is valid.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is valid; otherwise, <c>false</c>.
        /// </value>
        [XmlIgnore]
        [System.ComponentModel.DefaultValue(true)]
        public bool IsValid { get; set; }

        /// <summary>
        /// Gets or sets the XML items.
        /// </summary>
        /// <value>
        /// The XML items.
        /// </value>
        public ItemValue[] XmlItems
        {
            get
            {
                // A chosen value is written as a one-element array instead of the full Items list,
                // so the XML holds either the choice or all the items, never both.
                return this.ChosenValue != null
                           ? new[] { this.ChosenValue }
                           : this.Items;
            }

            set
            {
                // A one-element array is always read back as ChosenValue, so a list of exactly one
                // item never reaches Items. A null array throws NullReferenceException.
                if (value.Length == 1)
                {
                    this.ChosenValue = value[0];
                }
                else
                {
                    this.Items = value;
                }
            }
        }

        /// <summary>
        /// Indicates whether the current object is equal to another object of the same
        /// type.
        /// </summary>
        /// <param name="other"> An object to compare with this object. </param>
        /// <returns> true if the current object is equal to the <paramref name="other"/> parameter; otherwise, false. </returns>
        public bool Equals(ItemValue other)
        {
            if (other == null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // Items compare element by element, while ChosenValue compares recursively through
            // this method. IsValid, MinValue and MaxValue take part even though they are not
            // serialized.
            return this.Name == other.Name
                   && this.Value == other.Value
                   && this.ItemType == other.ItemType
                   && Equals(this.ChosenValue, other.ChosenValue)
                   && (this.Items == other.Items || (this.Items != null && other.Items != null && this.Items.SequenceEqual(other.Items)))
                   && this.MaxValue == other.MaxValue
                   && this.MinValue == other.MinValue
                   && this.IsValid == other.IsValid;
        }

        /// <summary>
        /// Determines whether the specified <see cref="object"/> is equal to this instance.
        /// </summary>
        /// <param name="obj">The <see cref="object"/> to compare with this instance.</param>
        /// <returns>
        ///   <c>true</c> if the specified <see cref="object"/> is equal to this instance; otherwise, <c>false</c>.
        /// </returns>
        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            if (obj.GetType() != this.GetType())
            {
                return false;
            }

            return Equals((ItemValue)obj);
        }

        /// <summary>
        /// Serves as a hash function for a particular type.
        /// </summary>
        /// <returns>
        /// A hash code for the current <see cref="object"/>.
        /// </returns>
        public override int GetHashCode()
        {
            // unchecked lets the repeated multiply by 397 wrap on overflow instead of throwing in
            // a checked build. Items adds its array reference, not its contents.
            unchecked
            {
                var hashCode = this.Name?.GetHashCode() ?? 0;
                hashCode = (hashCode * 397) ^ (this.Value?.GetHashCode() ?? 0);
                hashCode = (hashCode * 397) ^ (int)this.ItemType;
                hashCode = (hashCode * 397) ^ (this.ChosenValue?.GetHashCode() ?? 0);
                hashCode = (hashCode * 397) ^ (this.Items?.GetHashCode() ?? 0);
                hashCode = (hashCode * 397) ^ this.MaxValue;
                hashCode = (hashCode * 397) ^ this.MinValue;
                hashCode = (hashCode * 397) ^ this.IsValid.GetHashCode();
                return hashCode;
            }
        }

        /// <summary>
        /// Loads the value.
        /// </summary>
        /// <param name="val">The value.</param>
        public void LoadValue(ItemValue val)
        {
            // Nothing is loaded unless the names match exactly. Value is copied before any nested
            // items.
            if (val.Name == this.Name)
            {
                this.Value = val.Value;
                if (val.XmlItems != null)
                {
                    // A single loaded item marks the choice: the local item with the same Value
                    // becomes ChosenValue and takes its nested data. If several local items share
                    // that Value, the last one wins. Items must be non-null here.
                    if (val.XmlItems.Length == 1)
                    {
                        for (int i = 0; i < this.Items.Length; i++)
                        {
                            ItemValue item = this.Items[i];
                            if (item.Value == val.XmlItems[0].Value)
                            {
                                this.ChosenValue = item;
                                item.LoadValue(val.XmlItems[0]);
                            }
                        }
                    }
                    else if (this.Items.Length == val.XmlItems.Length)
                    {
                        // With equal counts, items load by position. If the counts differ and more
                        // than one item was loaded, only Value is taken.
                        for (int i = 0; i < this.Items.Length; i++)
                        {
                            ItemValue item = this.Items[i];
                            item.LoadValue(val.XmlItems[i]);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns a string that represents the current object.
        /// </summary>
        /// <returns>
        /// A string that represents the current object.
        /// </returns>
        public override string ToString()
        {
            return this.Name;
        }
    }
}
