// Stand-in for docx4j's package loading (org.docx4j.Docx4J, org.docx4j.openpackaging.packages,
// contenttype, exceptions, relationships): a .docx read with System.IO.Compression.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Xml;
using org.docx4j.openpackaging.contenttype;
using org.docx4j.openpackaging.exceptions;
using org.docx4j.openpackaging.parts;
using org.docx4j.openpackaging.parts.WordprocessingML;
using org.docx4j.openpackaging.parts.relationships;

namespace org.docx4j
{
	public static class Docx4J
	{
		public static org.docx4j.openpackaging.packages.WordprocessingMLPackage load(java.io.File file)
		{
			return org.docx4j.openpackaging.packages.WordprocessingMLPackage.load(file);
		}
	}
}

namespace org.docx4j.openpackaging.exceptions
{
	[Serializable]
	public class Docx4JException : java.lang.Exception
	{
		public Docx4JException(string message) : base(message) { }
		public Docx4JException(string message, System.Exception cause) : base(message, cause) { }
		protected Docx4JException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
	}
}

namespace org.docx4j.openpackaging.packages
{
	public class OpcPackage : java.lang.Object
	{
		internal const string OfficeDocument = "http://schemas.openxmlformats.org/officeDocument/2006/relationships/officeDocument";

		private readonly Parts parts = new Parts();
		private ContentTypeManager contentTypeManager;
		private RelationshipsPart relationshipsPart;

		public Parts getParts() { return parts; }
		public ContentTypeManager getContentTypeManager() { return contentTypeManager; }
		public RelationshipsPart getRelationshipsPart() { return relationshipsPart; }

		public static OpcPackage load(java.io.InputStream inputStream)
		{
			MemoryStream bytes = new MemoryStream();
			byte[] buffer = new byte[8192];
			int count;
			while ((count = inputStream.read(buffer, 0, buffer.Length)) > 0) bytes.Write(buffer, 0, count);
			return load(bytes.ToArray());
		}

		internal static OpcPackage load(byte[] bytes)
		{
			try
			{
				using (ZipArchive zip = new ZipArchive(new MemoryStream(bytes), ZipArchiveMode.Read))
				{
					ZipArchiveEntry types = zip.GetEntry("[Content_Types].xml");
					if (types == null) throw new Docx4JException("Not a package: no [Content_Types].xml");
					ContentTypeManager ctm = new ContentTypeManager(readXml(types));
					RelationshipsPart rp = readRelationships(zip, "/");
					if (rp == null) throw new Docx4JException("Not a package: no /_rels/.rels");
					string mainType = null;
					foreach (org.docx4j.relationships.Relationship r in rp.getRelationships().getRelationship())
					{
						if (r.getType() == OfficeDocument) mainType = ctm.getContentType(rp.resolve(r.getTarget()));
					}
					OpcPackage pkg = MainDocumentPart.isMainType(mainType) ? new WordprocessingMLPackage() : new OpcPackage();
					pkg.contentTypeManager = ctm;
					pkg.relationshipsPart = rp;
					rp.package = pkg;
					pkg.loadParts(zip, rp);
					return pkg;
				}
			}
			catch (Exception e) when (e is InvalidDataException || e is XmlException)
			{
				throw new Docx4JException("Not a readable package: " + e.Message, e);
			}
		}

		private void loadParts(ZipArchive zip, RelationshipsPart rp)
		{
			foreach (org.docx4j.relationships.Relationship r in rp.getRelationships().getRelationship())
			{
				if (r.getTargetMode() == "External") continue;
				string name = rp.resolve(r.getTarget());
				Part part = parts.get(new PartName(name));
				if (part == null)
				{
					ZipArchiveEntry entry = zip.GetEntry(name.Substring(1));
					if (entry == null) throw new Docx4JException("Part " + name + " is missing from the package");
					part = Part.create(new PartName(name), contentTypeManager.getContentType(name), r.getType());
					part.package = this;
					parts.put(part);
					part.read(readBytes(entry));
					part.relationshipsPart = readRelationships(zip, name);
					if (part.relationshipsPart != null)
					{
						part.relationshipsPart.package = this;
						loadParts(zip, part.relationshipsPart);
					}
				}
				part.getSourceRelationships().add(r);
			}
		}

		private static RelationshipsPart readRelationships(ZipArchive zip, string sourceName)
		{
			ZipArchiveEntry entry = zip.GetEntry(RelationshipsPart.nameFor(sourceName).Substring(1));
			return entry == null ? null : new RelationshipsPart(sourceName, readXml(entry));
		}

		private static byte[] readBytes(ZipArchiveEntry entry)
		{
			using (Stream stream = entry.Open())
			{
				MemoryStream bytes = new MemoryStream();
				stream.CopyTo(bytes);
				return bytes.ToArray();
			}
		}

		private static XmlDocument readXml(ZipArchiveEntry entry)
		{
			return Part.parse(readBytes(entry));
		}
	}

	public class WordprocessingMLPackage : OpcPackage
	{
		public static WordprocessingMLPackage load(java.io.File file)
		{
			byte[] bytes;
			try
			{
				// Only a zip package is read in this stub; docx4j's load also accepts a Flat OPC
				// XML file.
				bytes = File.ReadAllBytes(file.getPath());
			}
			catch (IOException e)
			{
				throw new Docx4JException("Couldn't load file from " + file.getPath(), e);
			}
			if (!(load(bytes) is WordprocessingMLPackage pkg)) throw new Docx4JException(file.getPath() + " is not a WordprocessingML package");
			return pkg;
		}

		public MainDocumentPart getMainDocumentPart()
		{
			foreach (org.docx4j.relationships.Relationship r in getRelationshipsPart().getRelationships().getRelationship())
			{
				if (r.getType() == OfficeDocument) return (MainDocumentPart)getRelationshipsPart().getPart(r);
			}
			return null;
		}
	}
}

namespace org.docx4j.openpackaging.contenttype
{
	public class ContentTypeManager : java.lang.Object
	{
		private const string Namespace = "http://schemas.openxmlformats.org/package/2006/content-types";

		private readonly List<KeyValuePair<string, string>> defaults = new List<KeyValuePair<string, string>>();
		private readonly List<KeyValuePair<string, string>> overrides = new List<KeyValuePair<string, string>>();

		internal ContentTypeManager(XmlDocument document)
		{
			foreach (XmlElement e in document.DocumentElement.ChildNodes.OfType<XmlElement>())
			{
				if (e.NamespaceURI != Namespace) continue;
				if (e.LocalName == "Default") defaults.Add(new KeyValuePair<string, string>(e.GetAttribute("Extension"), e.GetAttribute("ContentType")));
				else if (e.LocalName == "Override") overrides.Add(new KeyValuePair<string, string>(e.GetAttribute("PartName"), e.GetAttribute("ContentType")));
			}
		}

		internal string getContentType(string partName)
		{
			foreach (KeyValuePair<string, string> o in overrides)
			{
				if (string.Equals(o.Key, partName, StringComparison.OrdinalIgnoreCase)) return o.Value;
			}
			string extension = Path.GetExtension(partName).TrimStart('.');
			foreach (KeyValuePair<string, string> d in defaults)
			{
				if (string.Equals(d.Key, extension, StringComparison.OrdinalIgnoreCase)) return d.Value;
			}
			return null;
		}

		public override string toString()
		{
			StringBuilder sb = new StringBuilder("<Types xmlns='" + Namespace + "'>");
			foreach (KeyValuePair<string, string> d in defaults) sb.Append("<Default Extension='" + d.Key + "' ContentType='" + d.Value + "'/>");
			foreach (KeyValuePair<string, string> o in overrides) sb.Append("<Override PartName='" + o.Key + "' ContentType='" + o.Value + "'/>");
			return sb.Append("</Types>").ToString();
		}
	}
}

namespace org.docx4j.relationships
{
	public class Relationship : java.lang.Object
	{
		private readonly string id, type, target, targetMode;

		internal Relationship(string id, string type, string target, string targetMode)
		{
			this.id = id;
			this.type = type;
			this.target = target;
			this.targetMode = targetMode;
		}

		public string getId() { return id; }
		public string getType() { return type; }
		public string getTarget() { return target; }
		public string getTargetMode() { return targetMode; }
	}

	public class Relationships : java.lang.Object
	{
		private readonly java.util.List relationship = new java.util.ArrayList();

		public java.util.List getRelationship() { return relationship; }
	}
}

namespace org.docx4j.openpackaging.parts.relationships
{
	public class RelationshipsPart : Part
	{
		private const string Namespace = "http://schemas.openxmlformats.org/package/2006/relationships";

		private readonly org.docx4j.relationships.Relationships relationships = new org.docx4j.relationships.Relationships();
		private readonly string sourceName;

		internal RelationshipsPart(string sourceName, XmlDocument document)
			: base(new PartName(nameFor(sourceName)), "application/vnd.openxmlformats-package.relationships+xml")
		{
			this.sourceName = sourceName;
			if (document == null) return;
			foreach (XmlElement e in document.DocumentElement.ChildNodes.OfType<XmlElement>())
			{
				if (e.NamespaceURI != Namespace || e.LocalName != "Relationship") continue;
				string mode = e.HasAttribute("TargetMode") ? e.GetAttribute("TargetMode") : null;
				relationships.getRelationship().add(new org.docx4j.relationships.Relationship(e.GetAttribute("Id"), e.GetAttribute("Type"), e.GetAttribute("Target"), mode));
			}
		}

		public org.docx4j.relationships.Relationships getRelationships() { return relationships; }

		public Part getPart(org.docx4j.relationships.Relationship relationship)
		{
			return getPackage().getParts().get(new PartName(resolve(relationship.getTarget())));
		}

		internal static string nameFor(string sourceName)
		{
			int slash = sourceName.LastIndexOf('/');
			return sourceName.Substring(0, slash + 1) + "_rels/" + sourceName.Substring(slash + 1) + ".rels";
		}

		internal string resolve(string target)
		{
			return Uri.UnescapeDataString(new Uri(new Uri("http://package" + sourceName), target).AbsolutePath);
		}
	}
}
