/*
 * Holds a configuration section's io entries as a BasicMap keyed by each element's Id. An empty
 * IOElement is created for every io entry read. The indexer reads and replaces elements by
 * position, and Add passes new elements to the base class.
 */
using System.Configuration;


namespace FM11YXConfigurator.Common
{
    [ConfigurationCollection(typeof(IOElement), AddItemName = "io", CollectionType = ConfigurationElementCollectionType.BasicMap)]
    public class IOElementCollection : ConfigurationElementCollection
    {
        private static ConfigurationPropertyCollection _configurationPropertyCollection;

        public IOElementCollection() : base()
        {
            // The static property collection is replaced by each new instance, so all instances
            // share the most recent empty one.
            _configurationPropertyCollection = new ConfigurationPropertyCollection();
        }

        protected override ConfigurationPropertyCollection Properties
        {
            get { return _configurationPropertyCollection; }
        }

        public IOElement this[int index]
        {
            get 
            {
                return (IOElement)this.BaseGet(index); 
            }
            set
            {
                // The old element is removed before inserting, so the new one takes its position
                // and the count stays the same.
                if (BaseGet(index) != null)
                {
                    BaseRemoveAt(index);
                }
                BaseAdd(index, value);
            }
        }
        protected override ConfigurationElement CreateNewElement()
        {
            return new IOElement();
        }

        /// <summary>
        /// Keys go by Id rather than by position, so the base class matches and looks up elements
        /// by their id attribute.
        /// </summary>
        protected override object GetElementKey(ConfigurationElement element)
        {
            return ((IOElement)element).Id;
        }

        public override ConfigurationElementCollectionType CollectionType
        {
            get
            {
                return ConfigurationElementCollectionType.BasicMap;
            }
        }

        protected override string ElementName
        {
            get
            {
                return "io";
            }
        }
        public void Add(IOElement element)
        {
            BaseAdd(element);
        }
    }
}
