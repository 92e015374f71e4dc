using System;
using System.IO;
using IDSUtils.General;

namespace ZALDETIA.FDE.Licensing
{
	public class FDEProperties : PropertiesBase
    {
        /// <summary>
        /// Declared before Properties so it is set when the private constructor passes it to the
        /// base; static initializers run in text order, and swapping these two lines would hand the
        /// base a null path.
        /// </summary>
        public static readonly string WorkingPath = InitWorkingPath();
        public static readonly FDEProperties Properties = new FDEProperties();

        public static string InitWorkingPath()
        {
            string path = Path.Combine(Environment.GetFolderPath(
               Environment.SpecialFolder.ApplicationData), "FLCDataExtractUtil");
            // Creates the per-user folder on first use so the properties file can be written
            // there.
            if (!Directory.Exists(path)) { Directory.CreateDirectory(path); }
            return path;
        }

        private FDEProperties() : base(WorkingPath)
        {
            // Set after the base constructor has run, so the base constructor itself cannot rely
            // on this file name or root tag.
            this.propertiesFileName = "FLCDataExtractorProperties.xml";
            this.rootTag = "FLCDataExtractor";
        }

        public FDEProperties(string propertiesFilePath) :
            base(propertiesFilePath)
        {
            this.propertiesFileName = "FLCDataExtractorProperties.xml";
            this.rootTag = "FLCDataExtractor";
        }

        /// <summary>
        /// Used to create all the properties with default values in the file
        /// whenever the system cannot find the properties file
        /// </summary>
        public override void setupAllProperties()
        {
            this.initializeProperty("UpdateURL");
            this.initializeProperty("UpdateTimeout");
            this.initializeProperty("licenseServer");
            this.initializeProperty("UpdateEnabled");
        }

        /// <summary>
        /// Used to initialize the vallue of a property to its default state
        /// if it cannot find it in the current file.
        /// </summary>
        /// <param name="propertyName">The name of the property.</param>
        protected override void initializeProperty(string propertyName)
        {
            if (propertyName.Equals("UpdateURL"))
            {
                this.addPropertyNode("UpdateURL", "http://updates.example/FLCDataExtractUtil/");
            }
            else if (propertyName.Equals("UpdateTimeout"))
            {
                this.addPropertyNode("UpdateTimeout", "7");
            }
            else if (propertyName.Equals("licenseServer"))
            {
                this.addPropertyNode("licenseServer", "licenses.example");
            }
            else if (propertyName.Equals("UpdateEnabled"))
            {
                this.addPropertyNode("UpdateEnabled", "true");
            }

            // Saves once per call, so setupAllProperties writes the file four times, and a name
            // matching none of the four still saves.
            this.saveProperties();
        }
    }
}
