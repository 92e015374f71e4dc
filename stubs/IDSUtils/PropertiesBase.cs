// Stand-in for the vendor's IDSUtils library, which can't be had: an XML properties file with only
// the members that ZALDETIA.FDE.Licensing calls.
using System.IO;
using System.Xml;

namespace IDSUtils.General
{
    public abstract class PropertiesBase
    {
        protected string propertiesFileName;
        protected string rootTag;

        private string _folder;
        private XmlDocument _document;

        /// <summary>
        /// Touches no file: the subclass sets propertiesFileName and rootTag after this runs.
        /// </summary>
        protected PropertiesBase(string folder)
        {
            this._folder = folder;
        }

        public abstract void setupAllProperties();

        protected abstract void initializeProperty(string propertyName);

        /// <summary>
        /// Loads the file on first use; a missing file starts as a new document with all the
        /// properties at their defaults. A property the file lacks gets its default.
        /// </summary>
        public string getProperty(string propertyName)
        {
            if (this._document == null)
            {
                this._document = new XmlDocument();
                if (File.Exists(this.filePath()))
                {
                    this._document.Load(this.filePath());
                }
                else
                {
                    this._document.AppendChild(this._document.CreateElement(this.rootTag));
                    this.setupAllProperties();
                }
            }
            if (this._document.DocumentElement[propertyName] == null)
            {
                this.initializeProperty(propertyName);
            }
            XmlElement node = this._document.DocumentElement[propertyName];
            return node == null ? null : node.InnerText;
        }

        protected void addPropertyNode(string propertyName, string value)
        {
            this._document.DocumentElement.AppendChild(this._document.CreateElement(propertyName)).InnerText = value;
        }

        protected void saveProperties()
        {
            this._document.Save(this.filePath());
        }

        private string filePath()
        {
            return Path.Combine(this._folder, this.propertiesFileName);
        }
    }
}
