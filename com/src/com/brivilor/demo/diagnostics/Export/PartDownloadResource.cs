/*
 * Serves one part of an Office package held in the caller's session over an HTTP GET, choosing the
 * response by the part's type. The package is read from a session attribute and the part is looked
 * up by the `name` query parameter. XML parts are rendered to a page and remembered in the
 * session. Images, OLE objects and alternative-format chunks are streamed through the nested
 * `StreamingOutput` classes. Embedded Word packages replace the session's package, so later
 * requests resolve names inside the nested package. The static constructor fills the `literals`
 * table before any request reads it.
 */
using System;
using System.Collections.Generic;
using ikvm.extensions;
using javax.ws.rs;
using javax.ws.rs.core;
using java.io;
using java.nio;
using javax.servlet;
using javax.servlet.http;
using org.docx4j.openpackaging.packages;
using org.docx4j.openpackaging.parts;
using org.docx4j.openpackaging.parts.WordprocessingML;
using com.brivilor.office;

using Exception = System.Exception;

namespace com.brivilor.demo.diagnostics.Export
{
    [Path("/part")]
    public class PartDownloadResource : java.lang.Object
    {
        /// <summary>
        /// Repeating XOR key for `DecodeLiteral`: character i is combined with entry i % 7, so
        /// index 8 uses entry 1.
        /// </summary>
        private static readonly int[] LiteralKey = { 124, 120, 206, 171, 237, 35, 248 };

        private static java.util.logging.Logger startupLog;

        protected internal static org.slf4j.Logger Log;

        /// <summary>
        /// Decoded strings indexed by position; requests read up to index 9, so both decode calls
        /// together must yield at least ten entries.
        /// </summary>
        private static string[] literals;

        /// <summary>
        /// Literals are decoded before the loggers are created because the startup message at the
        /// end reads `literals[1]`.
        /// </summary>
        static PartDownloadResource()
        {
            List<string> decoded = new List<string>(10);
            DecodeLiterals(decoded, "\u001F\u000D\u00BC\u00D9\u0088M\u008C,\u0019\u00BC\u00DF\u001C,\u0019\u00BC\u00DF\u00CDG\u0097\u000B\u0016\u00A2\u00C4\u008CG\u00D8\u000E\u001D\u00BD\u00C4\u0098Q\u009B\u0019X\u00BC\u00CE\u008CG\u0081 \u005C\u0011\u00BD\u008B\u0083L\u008C\u005C\u0019\u00EE\u00DB\u008CQ\u008C\u005C\u000C\u00A6\u00CA\u0099\u0003\u009B\u001D\u0016\u00EE\u00C9\u0088\u0003\u008B\u0014\u0017\u00B9\u00C5\u0000\u0009\u0008\u001D\u00B6\u00DF\u00C2K\u008C\u0011\u0014\u0010,\u0019\u00BC\u00DF\u00CDQ\u009D\u000D\u000D\u00AB\u00D8\u0099F\u009CFX \u005C\u0011\u00BD\u008B\u008CM\u00D8\u001D\u0014\u00BA\u00E8\u0085V\u0096\u0017X\u00A1\u00CD\u00CD@\u0097\u0012\u000C\u00AB\u00C5\u0099\u0003\u008C\u0005\u0008\u00AB\u008B\u000A\u0008\u001D\u00B6\u00DF\u00C2S\u0094\u001D\u0011\u00A0\u000E2\u0017\u00EE\u00DB\u008CQ\u008C\u005C\u0016\u00AF\u00C6\u0088G\u00D8", 11);
            DecodeLiterals(decoded, "2\u0017\u00EE\u00DB\u008CQ\u008C\u005C\u0016\u00AF\u00C6\u0088\u0003\u009F\u0015\u000E\u00AB\u00C5\u00C3", 19);
            literals = decoded.ToArray();

            // Turns the CLR type into its Java class so both logging frameworks name their logger
            // after this resource.
            java.lang.Class resourceClass = ikvm.runtime.Util.getClassFromTypeHandle(typeof(PartDownloadResource).TypeHandle);
            startupLog = java.util.logging.Logger.getLogger(resourceClass.getName());
            Log = org.slf4j.LoggerFactory.getLogger(resourceClass);
            startupLog.info(literals[1]);
        }

        /// <summary>
        /// Splits one packed string into several literals. The first segment's length is the
        /// argument; each later segment is preceded by one character holding its length. With
        /// `firstLength` 11, characters 0–10 form the first literal, character 11 gives the next
        /// length n, and characters 12 to 11+n follow. Every length must fit within the remaining
        /// text, or `Substring` throws.
        /// </summary>
        private static void DecodeLiterals(List<string> target, string encoded, int firstLength)
        {
            int length = firstLength;
            int start = 0;
            while (true)
            {
                target.Add(DecodeLiteral(encoded.Substring(start, length)));
                start += length;
                if (start >= encoded.Length)
                {
                    break;
                }
                length = encoded[start];
                start++;
            }
        }

        /// <summary>
        /// XOR is its own inverse, so applying the key again restores the original characters.
        /// </summary>
        private static string DecodeLiteral(string encoded)
        {
            char[] chars = encoded.ToCharArray();
            for (int i = 0; i < chars.Length; i++)
            {
                chars[i] = (char)(chars[i] ^ LiteralKey[i % LiteralKey.Length]);
            }
            return new string(chars);
        }

        [GET]
        public virtual Response DownloadPart([Context] HttpServletRequest hsr, [Context] ServletContext sc, [QueryParam("name")] string name)
        {
            // A blank name is answered with a 200 status before the session is checked, so no
            // package is needed for this case.
            if (name == null || name.Trim().Equals(""))
            {
                return Response.ok(literals[9], literals[7]).build();
            }

            // This check is outside the try block, so the 404 reaches the client unchanged instead
            // of being turned into a 500.
            if (SimpleSession.getSession().getAttribute(Server.getPackageAttribute()) == null)
            {
                throw new WebApplicationException(Response.Status.NOT_FOUND);
            }

            try
            {
                SimpleSession session = SimpleSession.getSession();
                OpcPackage opcPackage = (OpcPackage)session.getAttribute(Server.getPackageAttribute());
                Log.info(literals[5] + name);
                Part part = opcPackage.getParts().get(new PartName(name));
                if (part == null)
                {
                    return Isolated(Response.ok(literals[8] + name, literals[7])).build();
                }

                if (part is JaxbXmlPart)
                {
                    // The XML part is kept under `literals[0]` so later requests in the same
                    // session can reach it.
                    SimpleSession.getSession().setAttribute(literals[0], part);
                    return Response.ok(com.brivilor.demo.diagnostics.content.GenQuery.genQuery((JaxbXmlPart)part), literals[4]).build();
                }

                if (part is BinaryPartAbstractImage)
                {
                    BinaryPartAbstractImage binaryPartAbstractImage = (BinaryPartAbstractImage)part;
                    Response.ResponseBuilder responseBuilder = Response.ok(new BinaryImageStream(binaryPartAbstractImage));
                    responseBuilder.type(binaryPartAbstractImage.getContentType());
                    return Isolated(responseBuilder).build();
                }

                if (part is OleObjectBinaryPart)
                {
                    OleObjectBinaryPart oleObjectBinaryPart = (OleObjectBinaryPart)part;
                    // Initialising here keeps this failure inside the try block. The stream's
                    // `write` runs only after this method returns, outside the catch.
                    oleObjectBinaryPart.initPOIFSFileSystem();
                    Response.ResponseBuilder responseBuilder = Response.ok(new OleObjectStream(oleObjectBinaryPart));
                    responseBuilder.type(literals[7]);
                    return Isolated(responseBuilder).build();
                }

                if (part is EmbeddedPackagePart)
                {
                    return RenderEmbeddedPackage(part);
                }

                if (part is AlternativeFormatInputPart)
                {
                    AlternativeFormatInputPart altChunk = (AlternativeFormatInputPart)part;
                    AltChunkType chunkType = altChunk.getAltChunkType();

                    // These chunk types are sent back as their raw bytes, labelled with the part's
                    // own content type.
                    if (chunkType.equals(AltChunkType.Xhtml)
                        || chunkType.equals(AltChunkType.Mht)
                        || chunkType.equals(AltChunkType.Xml)
                        || chunkType.equals(AltChunkType.TextPlain)
                        || chunkType.equals(AltChunkType.Rtf)
                        || chunkType.equals(AltChunkType.Html))
                    {
                        Response.ResponseBuilder responseBuilder = Response.ok(new AltChunkStream(altChunk));
                        responseBuilder.type(altChunk.getContentType());
                        return Isolated(responseBuilder).build();
                    }

                    // Word package chunks are opened as nested packages rather than sent back as
                    // bytes.
                    if (chunkType.equals(AltChunkType.WordprocessingML)
                        || chunkType.equals(AltChunkType.OfficeWordMacroEnabled)
                        || chunkType.equals(AltChunkType.OfficeWordTemplate)
                        || chunkType.equals(AltChunkType.OfficeWordMacroEnabledTemplate))
                    {
                        return RenderEmbeddedPackage(part);
                    }

                    // Any other chunk type gets a text reply naming the part and its content type.
                    return Isolated(Response.ok(name + literals[6] + altChunk.getContentType(), literals[7])).build();
                }

                return Isolated(Response.ok(name + literals[2], literals[7])).build();
            }
            catch (Exception ex)
            {
                ex.printStackTrace();
                java.lang.System.@out.println(ex.getMessage());
                throw new WebApplicationException(ex, Response.Status.INTERNAL_SERVER_ERROR);
            }
        }

        /// <summary>
        /// `sandbox` makes browsers render the body in a unique origin with scripts disabled.
        /// `nosniff` stops them guessing a different type from the declared one.
        /// </summary>
        private static Response.ResponseBuilder Isolated(Response.ResponseBuilder builder)
        {
            return builder
                .header("Content-Security-Policy", "sandbox")
                .header("X-Content-Type-Options", "nosniff");
        }

        /// <summary>
        /// Replaces the session package with the nested one, so later part names resolve inside it.
        /// An `EmbeddedPackagePart` extracts itself; any other part is treated as a `BinaryPart`,
        /// and its whole backing array is loaded as a package.
        /// </summary>
        private Response RenderEmbeddedPackage(Part part)
        {
            OpcPackage opcPackage = part is EmbeddedPackagePart ? ((EmbeddedPackagePart)part).extractPackage() : OpcPackage.load(new ByteArrayInputStream(((BinaryPart)part).getBuffer().array()));
            SimpleSession.getSession().setAttribute(Server.getPackageAttribute(), opcPackage);
            string name = part.getPartName().getName();
            string html = com.brivilor.demo.diagnostics.a.PkgStructure.getPkgStructureFilter(opcPackage, name);
            return Response.ok(html, literals[4]).build();
        }

        internal class BinaryImageStream : java.lang.Object, StreamingOutput
        {
            internal BinaryPartAbstractImage image;

            internal BinaryImageStream(BinaryPartAbstractImage image)
            {
                this.image = image;
            }

            /// <summary>
            /// Copies `limit()` bytes with a relative get, so the buffer must be at position zero.
            /// The get also advances the position, so a second `write` on the same buffer would not
            /// find the bytes again.
            /// </summary>
            public virtual void write(OutputStream outputStream)
            {
                ByteBuffer buffer = image.getBuffer();
                byte[] array = new byte[buffer.limit()];
                buffer.get(array);
                outputStream.write(array);
            }
        }

        internal class OleObjectStream : java.lang.Object, StreamingOutput
        {
            internal OleObjectBinaryPart oleObject;

            internal OleObjectStream(OleObjectBinaryPart oleObject)
            {
                this.oleObject = oleObject;
            }

            public virtual void write(OutputStream outputStream)
            {
                // Delegates writing to the part itself; `initPOIFSFileSystem` was called on it
                // before this stream was built.
                oleObject.viewFile(outputStream, true);
            }
        }

        internal class AltChunkStream : java.lang.Object, StreamingOutput
        {
            internal AlternativeFormatInputPart altChunkPart;

            internal AltChunkStream(AlternativeFormatInputPart altChunkPart)
            {
                this.altChunkPart = altChunkPart;
            }

            public virtual void write(OutputStream outputStream)
            {
                // Same copy as `BinaryImageStream`, with the same need for the buffer to start at
                // position zero.
                ByteBuffer buffer = altChunkPart.getBuffer();
                byte[] array = new byte[buffer.limit()];
                buffer.get(array);
                outputStream.write(array);
            }
        }
    }
}
