using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using CoTime.ServiceContracts;
using CoTime.ServiceImpl;

namespace CoTime.DataAccess
{
    public class Repository<T>
    {
        private readonly string _file;              // path of persisted data file
        private readonly List<T> _items;            // items in memory
        private static readonly ILogger logger = new Logger();

        /// <summary>
        /// Avoid paramter less constructor
        /// </summary>
        private Repository()
        {
        }

        /// <summary>
        /// Constructor with file path parameter
        /// </summary>
        public Repository(string file) : this()
        {
            _file = file;
            // Loading runs in the constructor, so a missing file is created here and a non-empty
            // file that fails to parse throws here.
            _items = LoadItems();
        }

        // item added event       
        public event EventHandler<ItemAddedEventArgs<T>> ItemAdded;

        // add an new item to repository
        public void AddItem(T item)
        {
            if (item == null)
            {
                throw new ArgumentNullException("item");
            }

            // Duplicates are found with Equals; ItemAdded fires only after a new item is stored.
            if (!_items.Contains(item))
            {
                _items.Add(item);
                if (ItemAdded != null)
                {
                    ItemAdded(this, new ItemAddedEventArgs<T>(item));
                }
            }
            else
            {
                throw new ArgumentException("duplicate note");
            }
        }

        // replace all items with the given ones
        public void SetItem(List<T> items)
        {
            // Replaces everything without duplicate checks and raises no ItemAdded.
            _items.Clear();
            _items.AddRange(items);
        }

        // return all items as list copy
        public List<T> GetItems()
        {
            // A copy, so callers cannot change the stored list, though the items themselves are
            // shared.
            return new List<T>(_items);
        }

        /// <summary>
        /// Serialize the notes to xml file
        /// </summary>
        public void Save()
        {
            using (TextWriter textWriter = new StreamWriter(_file))
            {
                XmlSerializer xmlSerializer = new XmlSerializer(typeof(List<T>));
                xmlSerializer.Serialize(textWriter, _items);
            }
        }

        /// <summary>
        /// Deserialize the notes from file
        /// </summary>
        private List<T> LoadItems()
        {
            List<T> result;

            // OpenOrCreate creates an empty file on first use, and the handlers below turn that
            // into an empty list.
            using (FileStream reader = new FileStream(_file, FileMode.OpenOrCreate))
            {
                // Only a zero-length file is forgiven; parse errors on a non-empty file propagate.
                try
                {
                    XmlSerializer xmlSerializer = new XmlSerializer(typeof(List<T>));
                    result = xmlSerializer.Deserialize(reader) as List<T>;
                }
                catch (InvalidOperationException invalid) when (reader.Length == 0)
                {
                    result = new List<T>();
                    logger.Log(invalid.Message);
                }
                catch (XmlException xmlException) when (reader.Length == 0)
                {
                    result = new List<T>();
                    logger.Log(xmlException.Message);
                }
            }

            return result;
        }
    }
}
