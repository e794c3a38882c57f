// Stand-in for PowerPoint, which needs Windows and Office: Open reads the .pptx and counts its slides.
using System.IO.Compression;
using System.Linq;
using System.Xml.Linq;

namespace Microsoft.Office.Core
{
    public enum MsoTriState { msoTrue = -1, msoFalse = 0 }
}

namespace Microsoft.Office.Interop.PowerPoint
{
    using Microsoft.Office.Core;

    public class Application
    {
        public Presentations Presentations { get; } = new Presentations();
        public void Quit() { }
    }

    public class Presentations
    {
        /// <summary>
        /// Ignores readOnly, untitled and withWindow, which PowerPoint honors; it only counts sldId
        /// entries in ppt/presentation.xml.
        /// </summary>
        public Presentation Open(string fileName, MsoTriState readOnly, MsoTriState untitled, MsoTriState withWindow)
        {
            using var zip = ZipFile.OpenRead(fileName);
            XNamespace p = "http://schemas.openxmlformats.org/presentationml/2006/main";
            var root = XDocument.Load(zip.GetEntry("ppt/presentation.xml").Open()).Root;
            return new Presentation { Slides = new Slides { Count = root.Elements(p + "sldIdLst").Elements(p + "sldId").Count() } };
        }
    }

    public class Presentation
    {
        public Slides Slides { get; init; }
        public void Close() { }
    }

    public class Slides
    {
        public int Count { get; init; }
    }
}
