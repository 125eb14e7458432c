// Stand-in for Aspose.Words (a paid licence, not used here): reads a .docx with
// DocumentFormat.OpenXml into sections, paragraphs and their pictures. A .doc is first turned into
// .docx by LibreOffice (soffice); its pictures are then Shape nodes, those of a .docx DrawingML.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Aspose.Words.Drawing;
using DocumentFormat.OpenXml.Packaging;
using A = DocumentFormat.OpenXml.Drawing;
using W = DocumentFormat.OpenXml.Wordprocessing;

namespace Aspose.Words
{
    public enum NodeType
    {
        Shape,
        DrawingML
    }

    public abstract class Node
    {
        public abstract NodeType NodeType { get; }
    }

    public class NodeCollection : IEnumerable
    {
        private readonly List<Node> nodes;

        public NodeCollection(IEnumerable<Node> nodes)
        {
            this.nodes = nodes.ToList();
        }

        public int Count { get { return nodes.Count; } }

        public Node this[int index] { get { return nodes[index]; } }

        public IEnumerator GetEnumerator()
        {
            return nodes.GetEnumerator();
        }
    }

    public class Range
    {
        public string Text { get; internal set; }
    }

    public class Paragraph
    {
        public Range Range { get; internal set; }
        public NodeCollection ChildNodes { get; internal set; }
    }

    public class Body
    {
        public List<Paragraph> Paragraphs { get; } = new List<Paragraph>();
    }

    public class Section
    {
        public Body Body { get; } = new Body();
    }

    public class Document
    {
        public List<Section> Sections { get; } = new List<Section>();

        public Document(string fileName)
        {
            bool doc = Path.GetExtension(fileName).ToLower() == ".doc";
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            string path = fileName;
            if (doc)
            {
                ProcessStartInfo start = new ProcessStartInfo("soffice",
                    "--headless --convert-to docx --outdir \"" + folder + "\" \"" + Path.GetFullPath(fileName) + "\"");
                start.UseShellExecute = false;
                Process.Start(start).WaitForExit();
                path = Path.Combine(folder, Path.GetFileNameWithoutExtension(fileName) + ".docx");
            }
            try
            {
                Load(path, doc);
            }
            finally
            {
                if (Directory.Exists(folder)) Directory.Delete(folder, true);
            }
        }

        /// <summary>Each body paragraph with its text and its pictures in document order; a
        /// paragraph that holds section properties ends its section.</summary>
        private void Load(string path, bool doc)
        {
            using (WordprocessingDocument word = WordprocessingDocument.Open(path, false))
            {
                MainDocumentPart main = word.MainDocumentPart;
                Section section = new Section();
                Sections.Add(section);
                foreach (W.Paragraph p in main.Document.Body.Elements<W.Paragraph>())
                {
                    List<Node> pictures = new List<Node>();
                    foreach (A.Blip blip in p.Descendants<A.Blip>())
                    {
                        ImageData image = new ImageData(main.GetPartById(blip.Embed.Value));
                        pictures.Add(doc ? (Node)new Shape(image) : new DrawingML(image));
                    }
                    // Range.Text here is the paragraph's inner text with no paragraph-break
                    // character. In Aspose.Words, Range.Text ends with \r.
                    section.Body.Paragraphs.Add(new Paragraph { Range = new Range { Text = p.InnerText }, ChildNodes = new NodeCollection(pictures) });
                    if (p.ParagraphProperties?.SectionProperties != null)
                    {
                        section = new Section();
                        Sections.Add(section);
                    }
                }
            }
        }

        /// <summary>
        /// isDeep is ignored, so every picture of every paragraph is returned. Aspose.Words returns
        /// only immediate children when it is false.
        /// </summary>
        public NodeCollection GetChildNodes(NodeType nodeType, bool isDeep)
        {
            return new NodeCollection(Sections.SelectMany(s => s.Body.Paragraphs)
                .SelectMany(p => p.ChildNodes.Cast<Node>()).Where(n => n.NodeType == nodeType));
        }
    }
}

namespace Aspose.Words.Drawing
{
    public class ImageData
    {
        private readonly byte[] bytes;

        internal ImageData(OpenXmlPart part)
        {
            using (Stream stream = part.GetStream())
            using (MemoryStream copy = new MemoryStream())
            {
                stream.CopyTo(copy);
                bytes = copy.ToArray();
            }
        }

        public System.Drawing.Image ToImage()
        {
            return System.Drawing.Image.FromStream(new MemoryStream(bytes));
        }
    }

    /// <summary>A picture node; its node type tells which kind it is.</summary>
    public abstract class Picture : Node
    {
        protected Picture(ImageData imageData)
        {
            ImageData = imageData;
        }

        public ImageData ImageData { get; private set; }
    }

    public class Shape : Picture
    {
        public Shape(ImageData imageData) : base(imageData) { }

        public override NodeType NodeType { get { return NodeType.Shape; } }
    }

    public class DrawingML : Picture
    {
        public DrawingML(ImageData imageData) : base(imageData) { }

        public override NodeType NodeType { get { return NodeType.DrawingML; } }
    }
}
