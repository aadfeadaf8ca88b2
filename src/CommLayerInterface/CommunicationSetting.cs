namespace CommLayerInterface
{
    using System;
    using System.Linq;

    /// <summary> The communication setting. </summary>
    public sealed class CommunicationSetting : IEquatable<CommunicationSetting>
    {
        /// <summary>
        /// Gets or sets the groups.
        /// </summary>
        public SettingsGroup[] Groups { get; set; } = new SettingsGroup[0];

        /// <summary>
        /// Indicates whether the current object is equal to another object of the same
        /// type.
        /// </summary>
        /// <param name="other"> An object to compare with this object. </param>
        /// <returns> true if the current object is equal to the <paramref name="other"/> parameter; otherwise, false. </returns>
        public bool Equals(CommunicationSetting other)
        {
            if (other == null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // Groups compare in order using SettingsGroup.Equals, so the same groups in another
            // order are unequal. A null Groups array on either side throws ArgumentNullException.
            return Groups.SequenceEqual(other.Groups);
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

            // This is an exact type check. The class is sealed, so it only rules out objects of
            // other types.
            if (obj.GetType() != this.GetType())
            {
                return false;
            }

            return Equals((CommunicationSetting)obj);
        }

        /// <summary>
        /// Serves as a hash function for a particular type.
        /// </summary>
        /// <returns>
        /// A hash code for the current <see cref="object"/>.
        /// </returns>
        public override int GetHashCode()
        {
            return Groups?.GetHashCode() ?? 0;
        }

        /// <summary> Load settings. </summary>
        /// <param name="s"> The CommunicationSetting. </param>
        /// <returns> True if it succeeds, false if it fails. </returns>
        public bool LoadSettings(CommunicationSetting s)
        {
            // Any exception makes the load return false, for example a null s or a loaded group
            // with more values than the matching local group. Values copied before the failure are
            // kept.
            try
            {
                // Groups are matched by Name and values by position: value j goes to local value
                // j, and LoadValue skips it if the names differ. Loaded groups with no local match
                // are ignored.
                foreach (SettingsGroup group in s.Groups)
                {
                    // The loop does not stop at the first match, so every local group with that
                    // name receives the values.
                    for (int i = 0; i < Groups.Count(); i++)
                    {
                        if (group.Name == this.Groups[i].Name)
                        {
                            ItemValue[] values = group.Values;
                            for (int j = 0; j < values.Length; j++)
                            {
                                ItemValue value = values[j];
                                Groups[i].Values[j].LoadValue(value);
                            }
                        }
                    }
                }
            }
            catch
            {
                return false;
            }

            return true;
        }
    }

    /// <summary> A settings group. </summary>
    public sealed partial class SettingsGroup : IEquatable<SettingsGroup>
    {
        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the values.
        /// </summary>
        public ItemValue[] Values { get; set; }

        /// <summary>
        /// Indicates whether the current object is equal to another object of the same
        /// type.
        /// </summary>
        /// <param name="other"> An object to compare with this object. </param>
        /// <returns> true if the current object is equal to the <paramref name="other"/> parameter; otherwise, false. </returns>
        public bool Equals(SettingsGroup other)
        {
            if (other == null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // Values compare element by element in order. Two null arrays count as equal, while
            // one null and one non-null never do.
            return Name == other.Name
                   && (Values == other.Values || (Values != null && other.Values != null && Values.SequenceEqual(other.Values)));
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

            return Equals((SettingsGroup)obj);
        }

        /// <summary>
        /// Serves as a hash function for a particular type.
        /// </summary>
        /// <returns>
        /// A hash code for the current <see cref="object"/>.
        /// </returns>
        public override int GetHashCode()
        {
            // The Values part uses the array reference, not its contents, and is combined with the
            // name hash by multiplying by 397 and XOR-ing.
            return ((Name?.GetHashCode() ?? 0) * 397) ^ (Values?.GetHashCode() ?? 0);
        }
    }
}
