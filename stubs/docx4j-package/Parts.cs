// Stand-in for docx4j's parts (org.docx4j.openpackaging.parts and parts.WordprocessingML): each part
// of the class that its content type and relationship type call for, XML parts bound on load.
using System;
using System.IO;
using System.Text;
using System.Xml;
using OpenMcdf;
using org.docx4j.openpackaging.packages;
using org.docx4j.openpackaging.parts.WordprocessingML;
using org.docx4j.openpackaging.parts.relationships;

namespace org.docx4j.openpackaging.parts
{
	public class PartName : java.lang.Object
	{
		private readonly string name;

		public PartName(string name) { this.name = name; }

		public string getName() { return name; }
		public override string toString() { return name; }
		public override bool equals(object obj) { return obj is PartName other && other.name == name; }
		public override int hashCode() { return java.lang.String.instancehelper_hashCode(name); }
	}

	public class Parts : java.lang.Object
	{
		private readonly java.util.HashMap parts = new java.util.HashMap();

		public Part get(PartName name) { return (Part)parts.get(name); }

		internal void put(Part part) { parts.put(part.getPartName(), part); }
	}

	public abstract class Part : java.lang.Object
	{
		private readonly PartName partName;
		private readonly string contentType;
		private readonly java.util.List sourceRelationships = new java.util.ArrayList();
		internal OpcPackage package;
		internal RelationshipsPart relationshipsPart;

		protected Part(PartName partName, string contentType)
		{
			this.partName = partName;
			this.contentType = contentType;
		}

		public PartName getPartName() { return partName; }
		public string getContentType() { return contentType; }
		public java.util.List getSourceRelationships() { return sourceRelationships; }
		public OpcPackage getPackage() { return package; }

		public RelationshipsPart getRelationshipsPart(bool create)
		{
			if (relationshipsPart == null && create)
			{
				relationshipsPart = new RelationshipsPart(partName.getName(), null);
				relationshipsPart.package = package;
			}
			return relationshipsPart;
		}

		internal virtual void read(byte[] bytes) { }

		internal static XmlDocument parse(byte[] bytes)
		{
			XmlDocument document = new XmlDocument { XmlResolver = null };
			document.Load(new MemoryStream(bytes));
			return document;
		}

		internal static Part create(PartName name, string type, string relationshipType)
		{
			string t = type ?? "";
			if (relationshipType == EmbeddedPackagePart.RelationshipType) return new EmbeddedPackagePart(name, type);
			if (relationshipType == AlternativeFormatInputPart.RelationshipType) return new AlternativeFormatInputPart(name, type);
			if (MainDocumentPart.isMainType(t)) return new MainDocumentPart(name, type);
			if (sameType(t, DocPropsCorePart.Type)) return new DocPropsCorePart(name, type);
			if (sameType(t, "image/png")) return new ImagePngPart(name, type);
			if (sameType(t, "image/jpeg")) return new ImageJpegPart(name, type);
			if (sameType(t, "image/gif")) return new ImageGifPart(name, type);
			if (sameType(t, OleObjectBinaryPart.Type)) return new OleObjectBinaryPart(name, type);
			// Parts with no class of their own here, such as styles, settings or numbering, become
			// a DefaultXmlPart in this stub, while docx4j gives them their own classes, such as
			// StyleDefinitionsPart and DocumentSettingsPart.
			if (t.EndsWith("+xml", StringComparison.OrdinalIgnoreCase) || sameType(t, "application/xml") || sameType(t, "text/xml")) return new DefaultXmlPart(name, type);
			return new BinaryPart(name, type);
		}

		internal static bool sameType(string type, string other) { return string.Equals(type, other, StringComparison.OrdinalIgnoreCase); }
	}

	public abstract class JaxbXmlPart : Part
	{
		private object jaxbElement;

		protected JaxbXmlPart(PartName partName, string contentType) : base(partName, contentType) { }

		internal override void read(byte[] bytes) { jaxbElement = org.docx4j.jaxb.XmlBinding.unmarshal(parse(bytes)); }

		public object getJaxbElement() { return jaxbElement; }
		/// <summary>
		/// This stub returns the same context for every part, DocPropsCorePart included; docx4j
		/// binds the core properties part with a separate context of its own.
		/// </summary>
		public javax.xml.bind.JAXBContext getJAXBContext() { return org.docx4j.jaxb.Context.jc; }
	}

	public abstract class JaxbXmlPartXPathAware : JaxbXmlPart
	{
		protected JaxbXmlPartXPathAware(PartName partName, string contentType) : base(partName, contentType) { }

		/// <summary>
		/// The refresh flag is ignored in this stub. In docx4j, true makes the part write its bound
		/// objects back to XML before the XPath runs, so edits made since loading are found.
		/// </summary>
		public java.util.List getJAXBAssociationsForXPath(string xpath, bool refresh)
		{
			return org.docx4j.jaxb.XmlBinding.getAssociations(getJaxbElement(), xpath);
		}
	}

	// Any XML part with no class of its own (styles, settings, app properties, ...).
	public class DefaultXmlPart : JaxbXmlPartXPathAware
	{
		internal DefaultXmlPart(PartName partName, string contentType) : base(partName, contentType) { }
	}

	public class DocPropsCorePart : JaxbXmlPart
	{
		internal const string Type = "application/vnd.openxmlformats-package.core-properties+xml";

		internal DocPropsCorePart(PartName partName, string contentType) : base(partName, contentType) { }
	}
}

namespace org.docx4j.openpackaging.parts.WordprocessingML
{
	public class MainDocumentPart : JaxbXmlPartXPathAware
	{
		private static readonly string[] types = {
			"application/vnd.openxmlformats-officedocument.wordprocessingml.document.main+xml",
			"application/vnd.ms-word.document.macroEnabled.main+xml",
			"application/vnd.openxmlformats-officedocument.wordprocessingml.template.main+xml",
			"application/vnd.ms-word.template.macroEnabledTemplate.main+xml" };

		internal MainDocumentPart(PartName partName, string contentType) : base(partName, contentType) { }

		internal static bool isMainType(string type) { return Array.Exists(types, t => Part.sameType(t, type)); }
	}

	public class BinaryPart : Part
	{
		private byte[] bytes;

		internal BinaryPart(PartName partName, string contentType) : base(partName, contentType) { }

		internal override void read(byte[] bytes) { this.bytes = bytes; }

		public java.nio.ByteBuffer getBuffer() { return java.nio.ByteBuffer.wrap(bytes); }
	}

	public abstract class BinaryPartAbstractImage : BinaryPart
	{
		internal BinaryPartAbstractImage(PartName partName, string contentType) : base(partName, contentType) { }
	}

	public class ImagePngPart : BinaryPartAbstractImage
	{
		internal ImagePngPart(PartName partName, string contentType) : base(partName, contentType) { }
	}

	public class ImageJpegPart : BinaryPartAbstractImage
	{
		internal ImageJpegPart(PartName partName, string contentType) : base(partName, contentType) { }
	}

	public class ImageGifPart : BinaryPartAbstractImage
	{
		internal ImageGifPart(PartName partName, string contentType) : base(partName, contentType) { }
	}

	public class OleObjectBinaryPart : BinaryPart
	{
		internal const string Type = "application/vnd.openxmlformats-officedocument.oleObject";

		private RootStorage fileSystem;

		internal OleObjectBinaryPart(PartName partName, string contentType) : base(partName, contentType) { }

		public void initPOIFSFileSystem()
		{
			try
			{
				fileSystem = RootStorage.Open(new MemoryStream(getBuffer().array(), false), StorageModeFlags.None);
			}
			catch (FileFormatException e)
			{
				throw new java.io.IOException(getPartName() + " is not a compound file: " + e.Message, e);
			}
		}

		// Writes the storages and streams of the compound file, one a line, with stream sizes if verbose.
		public void viewFile(java.io.OutputStream os, bool verbose)
		{
			if (fileSystem == null) initPOIFSFileSystem();
			StringBuilder sb = new StringBuilder();
			view(fileSystem, "", sb, verbose);
			os.write(Encoding.UTF8.GetBytes(sb.ToString()));
			os.flush();
		}

		private static void view(Storage storage, string indent, StringBuilder sb, bool verbose)
		{
			sb.Append(indent).Append("Storage ").Append(storage.EntryInfo.Name).Append('\n');
			foreach (EntryInfo entry in storage.EnumerateEntries())
			{
				if (entry.Type == EntryType.Storage)
				{
					view(storage.OpenStorage(entry.Name), indent + "  ", sb, verbose);
					continue;
				}
				sb.Append(indent).Append("  Stream ").Append(entry.Name);
				if (verbose) sb.Append(", ").Append(entry.Length).Append(" bytes");
				sb.Append('\n');
			}
		}
	}

	// A package embedded as a part (relationship type package).
	public class EmbeddedPackagePart : BinaryPart
	{
		internal const string RelationshipType = "http://schemas.openxmlformats.org/officeDocument/2006/relationships/package";

		internal EmbeddedPackagePart(PartName partName, string contentType) : base(partName, contentType) { }

		public OpcPackage extractPackage()
		{
			return OpcPackage.load(new java.io.ByteArrayInputStream(getBuffer().array()));
		}
	}

	public class AlternativeFormatInputPart : BinaryPart
	{
		internal const string RelationshipType = "http://schemas.openxmlformats.org/officeDocument/2006/relationships/aFChunk";

		internal AlternativeFormatInputPart(PartName partName, string contentType) : base(partName, contentType) { }

		public AltChunkType getAltChunkType() { return AltChunkType.forContentType(getContentType()); }
	}

	public sealed class AltChunkType : java.lang.Enum
	{
		public static readonly AltChunkType Xhtml = new AltChunkType("Xhtml", 0, "application/xhtml+xml");
		public static readonly AltChunkType Mht = new AltChunkType("Mht", 1, "message/rfc822", "multipart/related");
		public static readonly AltChunkType Xml = new AltChunkType("Xml", 2, "application/xml", "text/xml");
		public static readonly AltChunkType TextPlain = new AltChunkType("TextPlain", 3, "text/plain");
		public static readonly AltChunkType WordprocessingML = new AltChunkType("WordprocessingML", 4, "application/vnd.openxmlformats-officedocument.wordprocessingml.document", "application/vnd.openxmlformats-officedocument.wordprocessingml.document.main+xml");
		public static readonly AltChunkType OfficeWordMacroEnabled = new AltChunkType("OfficeWordMacroEnabled", 5, "application/vnd.ms-word.document.macroEnabled.12", "application/vnd.ms-word.document.macroEnabled.main+xml");
		public static readonly AltChunkType OfficeWordTemplate = new AltChunkType("OfficeWordTemplate", 6, "application/vnd.openxmlformats-officedocument.wordprocessingml.template", "application/vnd.openxmlformats-officedocument.wordprocessingml.template.main+xml");
		public static readonly AltChunkType OfficeWordMacroEnabledTemplate = new AltChunkType("OfficeWordMacroEnabledTemplate", 7, "application/vnd.ms-word.template.macroEnabled.12", "application/vnd.ms-word.template.macroEnabledTemplate.main+xml");
		public static readonly AltChunkType Rtf = new AltChunkType("Rtf", 8, "application/rtf", "text/rtf");
		public static readonly AltChunkType Html = new AltChunkType("Html", 9, "text/html");
		public static readonly AltChunkType Unknown = new AltChunkType("Unknown", 10);

		private static readonly AltChunkType[] all = { Xhtml, Mht, Xml, TextPlain, WordprocessingML, OfficeWordMacroEnabled, OfficeWordTemplate, OfficeWordMacroEnabledTemplate, Rtf, Html };

		private readonly string[] contentTypes;

		private AltChunkType(string name, int ordinal, params string[] contentTypes) : base(name, ordinal)
		{
			this.contentTypes = contentTypes;
		}

		internal static AltChunkType forContentType(string contentType)
		{
			foreach (AltChunkType type in all)
			{
				if (Array.Exists(type.contentTypes, t => Part.sameType(t, contentType))) return type;
			}
			return Unknown;
		}
	}
}
