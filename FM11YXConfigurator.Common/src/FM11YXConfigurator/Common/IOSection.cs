/*
 * Defines a configuration section whose default collection, ioElements, holds the io entries. IOs
 * reads that collection from the base property bag.
 */
using System.Configuration;

namespace FM11YXConfigurator.Common
{
    public class IOSection : ConfigurationSection
    {
        private static readonly ConfigurationProperty ConfigurationProperty;
        private static readonly ConfigurationPropertyCollection ConfigPropCollection;
        
        /// <summary>
        /// The property is built once per type, and Properties returns a collection holding only
        /// it, so the section knows no other properties.
        /// </summary>
        static IOSection()
        {
            ConfigurationProperty = new ConfigurationProperty("ioElements",
                typeof (IOElementCollection), null, ConfigurationPropertyOptions.IsDefaultCollection);
            ConfigPropCollection = new ConfigurationPropertyCollection { ConfigurationProperty };
        }

        protected override ConfigurationPropertyCollection Properties
        {
            get { return ConfigPropCollection; }
        }

        [ConfigurationProperty("ioElements", IsDefaultCollection = false)]
        public IOElementCollection IOs
        {
            get { return (IOElementCollection)base[ConfigurationProperty]; }
        }
    }
}
