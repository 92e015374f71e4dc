/*
 * Checks that FDEProperties, given a folder with no properties file, leaves one there holding four
 * defaults under a FLCDataExtractor root element. It then checks that a later instance reads a
 * value edited in that file and puts a deleted property back in the file.
 */
using System.IO;
using System.Xml;
using Xunit;

namespace ZALDETIA.FDE.Licensing.Tests
{
    public class FDEPropertiesTests
    {
        [Fact]
        public void propertiesFileIsCreatedReadAndRestored()
        {
            string folder = FormOptionsTests.newFolder();
            string fileName = Path.Combine(folder, "FLCDataExtractorProperties.xml");

            // A fresh temp folder has no properties file, so this first read must create it; the
            // assertions below load it from disk.
            Assert.Equal("7", new FDEProperties(folder).getProperty("UpdateTimeout"));
            var document = new XmlDocument();
            document.Load(fileName);
            Assert.Equal("FLCDataExtractor", document.DocumentElement.Name);
            Assert.Equal("http://updates.example/FLCDataExtractUtil/", document.DocumentElement["UpdateURL"].InnerText);
            Assert.Equal("licenses.example", document.DocumentElement["licenseServer"].InnerText);
            Assert.Equal("true", document.DocumentElement["UpdateEnabled"].InnerText);
            // The count pins the defaults to exactly these four elements, so adding or dropping a
            // default fails here.
            Assert.Equal(4, document.DocumentElement.ChildNodes.Count);

            // A value edited in the file comes back; a property deleted from it gets its default.
            document.DocumentElement["UpdateTimeout"].InnerText = "30";
            document.DocumentElement.RemoveChild(document.DocumentElement["licenseServer"]);
            document.Save(fileName);
            // A new instance reads the edited file rather than anything the first instance holds.
            var properties = new FDEProperties(folder);
            Assert.Equal("30", properties.getProperty("UpdateTimeout"));
            Assert.Equal("licenses.example", properties.getProperty("licenseServer"));
            // Reloading shows the restored default was written back to the file, not only
            // returned.
            document.Load(fileName);
            Assert.Equal("licenses.example", document.DocumentElement["licenseServer"].InnerText);
        }
    }
}
