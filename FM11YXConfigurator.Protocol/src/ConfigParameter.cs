/*
 * Holds one configuration setting as a profile number, parameter number, text value and kind, and
 * converts between that form and one combined identifier. The int-and-value constructors split the
 * identifier and ConfigurationId joins the parts again, so 12005 split as Can gives back 12005.
 * Equality and hashing cover all four fields.
 */
using System;
using System.Globalization;
using System.Xml.Serialization;
namespace FM11YXConfigurator.Protocol
{
  /// <summary>
  /// Description of ConfigParameter.
  /// </summary>
  [Serializable]
  [XmlRoot("ConfigParameter")]
  [XmlInclude(typeof(ConfigParameter))]
  public sealed class ConfigParameter : IEquatable<ConfigParameter>
  {
    private int _id;
    private int _profile;
    private string _value;
    private ParameterType _type;

    /// <summary>
    /// XmlSerializer needs a parameterless constructor; this one gives profile 0, parameter 0, an
    /// empty value and the Unknown kind.
    /// </summary>
    public ConfigParameter()
      : this(0, 0, string.Empty, ParameterType.Unknown)
    {
    }

    /// <summary>
    /// Splits a combined identifier. Five or more digits means Can: 12005 gives profile 1,
    /// parameter 2005. Four digits means Profile: 3005 gives profile 3, parameter 5. Below 1000 means
    /// Global with profile 0 and the identifier as the parameter.
    /// </summary>
    public ConfigParameter(int id, string value)
      : this(id / 10000 != 0 ? id / 10000 : id / 1000, id % (id / 10000 != 0 ? 10000 : 1000), value, id / 10000 != 0 ? ParameterType.Can : id / 1000 != 0 ? ParameterType.Profile :  ParameterType.Global)
    {
    }

    /// <summary>
    /// The identifier is split the same way, and the value then goes through the object overload,
    /// which turns it into invariant-culture text.
    /// </summary>
    public ConfigParameter(int id, object value)
      : this(id / 10000 != 0 ? id / 10000 : id / 1000, id % (id / 10000 != 0 ? 10000 : 1000), value, id / 10000 != 0 ? ParameterType.Can : id / 1000 != 0 ? ParameterType.Profile :  ParameterType.Global)
    {
    }

    public ConfigParameter(int profile, int id, string value, ParameterType type = ParameterType.Unknown)
    {
      _profile = profile;
      _id = id;
      _value = value;
      _type = type;
    }

    /// <summary>
    /// The invariant culture keeps a number such as 1.5 written with a dot, whatever the machine's
    /// locale.
    /// </summary>
    public ConfigParameter(int profile, int id, object value, ParameterType type = ParameterType.Unknown)
      : this(profile, id, string.Format(CultureInfo.InvariantCulture, "{0}", value), type)
    {
    }

    public int Id
    {
      get
      {
        return _id;
      }
      set
      {
        _id = value;
      }
    }

    public int Profile
    {
      get
      {
        return _profile;
      }
      set
      {
        _profile = value;
      }
    }

    public string Value
    {
      get
      {
        // A null value set through the setter or the string constructor reads back as empty.
        return _value ?? string.Empty;
      }
      set
      {
        _value = value;
      }
    }

    public ParameterType Type
    {
      get
      {
        return _type;
      }
      set
      {
        _type = value;
      }
    }

    public int ConfigurationId
    {
      get
      {
        // Only Can uses four parameter digits. Profile, Global and Unknown use three, so Global
        // parameter 42 with profile 0 gives 42.
        if (Type == ParameterType.Can)
        {
          return (Profile * 10000) + Id;
        }
        return (Profile * 1000) + Id;
      }
    }

    public override bool Equals(object obj)
    {
      return Equals(obj as ConfigParameter);
    }

    public bool Equals(ConfigParameter other)
    {
      if (ReferenceEquals(null, other))
      {
        return false;
      }
      if (ReferenceEquals(this, other))
      {
        return true;
      }
      // The raw field is compared, so a null value and an empty value are unequal here.
      return _id == other._id && _profile == other._profile && _value == other._value && _type == other._type;
    }

    public override int GetHashCode()
    {
      unchecked
      {
        var hashCode = _id;
        hashCode = (hashCode * 397) ^ _profile;
        // Value is never null, so a null field hashes like an empty string.
        hashCode = (hashCode * 397) ^ (Value != null ? Value.GetHashCode() : 0);
        hashCode = (hashCode * 397) ^ (int)_type;
        return hashCode;
      }
    }

    public static bool operator ==(ConfigParameter left, ConfigParameter right)
    {
      // Static object.Equals treats two nulls as equal and one null as unequal.
      return Equals(left, right);
    }

    public static bool operator !=(ConfigParameter left, ConfigParameter right)
    {
      return !Equals(left, right);
    }

    public override string ToString()
    {
      return string.Format(CultureInfo.InvariantCulture, "{0}:{1}", ConfigurationId,Value);
    }
  }
}
