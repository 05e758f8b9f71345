/*
 * Describes one io entry of a .NET configuration section: a numeric id, a type name and a size.
 * Each value is kept in the base element's property bag. The id serves as the entry's key in
 * IOElementCollection.
 */
using System.Configuration;

namespace FM11YXConfigurator.Common
{
    public class IOElement : ConfigurationElement
    {
       public IOElement(int id, string type, int size)
        {
            Id = id;
            Type = type;
            Size = size;
        }

       /// <summary>
       /// The collection creates elements through this constructor when it reads io entries from a
       /// file.
       /// </summary>
       public IOElement()
       {

       }

       /// <summary>
       /// Both integer properties are limited to 0 through 255 by their validators.
       /// </summary>
       [ConfigurationProperty("id", DefaultValue = 0, IsRequired = true, IsKey = true)]
       [IntegerValidator(ExcludeRange = false, MaxValue = 255, MinValue = 0)]
       public int Id
       {
           get { return (int)this["id"]; }
           set { this["id"] = value; }
       }

       [ConfigurationProperty("type", DefaultValue = "Reserved", IsRequired = true)]
       public string Type
       {
           get { return (string)this["type"]; }
           set { this["type"] = value; }
       }

       [ConfigurationProperty("size", DefaultValue = 4, IsRequired = true)]
       [IntegerValidator(ExcludeRange = false, MaxValue = 255, MinValue = 0)]
       public int Size
       {
           get { return (int)this["size"]; }
           set { this["size"] = value; }
       }

      
    }
}
