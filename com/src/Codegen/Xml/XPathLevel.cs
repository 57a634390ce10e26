/*
 * Builds one step of an XPath-style location path for one level of an XML tree. addChild is called
 * once for each child element that opens at this level. It counts children by qualified name and
 * remembers the latest child together with its 1-based position among same-named siblings.
 * appendTo then writes that child as "/name[n]". For example, after children b, c and b, the level
 * holds name "b" with index 2 and appends "/b[2]".
 */
namespace Codegen.Xml {
    using System;
    
    
    public sealed class XPathLevel : java.lang.Object {
        
        private static org.slf4j.Logger logger;
        
        /// <summary>
        /// Maps each child's QName to an Integer count of how many children with that name have
        /// been added so far at this level.
        /// </summary>
        private global::java.util.Map childCounts;
        
        /// <summary>
        /// Stays null until the first addChild, so a level with no children contributes nothing to
        /// the path.
        /// </summary>
        private string currentName;
        
        private int currentIndex;
        
        private static string[] strings;
        
        public static bool countWalks;
        
        public XPathLevel() {
            this.childCounts = new global::java.util.HashMap();
        }
        
        public void addChild(string uri, string localName, string qName) {
            global::javax.xml.@namespace.QName name;
            // Elements whose namespace URI equals strings[0] get a QName with the fixed prefix
            // "s", and the printed name is rebuilt as "s:" plus the local part, whatever prefix
            // the document used.
            if (global::System.String.Equals(uri, strings[0])) {
                name = new global::javax.xml.@namespace.QName(uri, localName, "s");
                qName = new java.lang.StringBuilder().append(name.getPrefix()).append(":").append(name.getLocalPart()).toString();
                if (!global::System.String.Equals(name.getPrefix(), "s")) {
                    logger.debug(strings[1]);
                }
            }
            else {
                name = new global::javax.xml.@namespace.QName(uri, localName);
            }
            // QName equality compares namespace URI and local part but not prefix, so same-named
            // siblings written with different prefixes share one count.
            java.lang.Integer count = (java.lang.Integer)this.childCounts.get(name);
            // First sighting of a name starts at 1, so positions are 1-based as in XPath.
            if (count == null) {
                count = java.lang.Integer.valueOf(1);
            }
            else {
                count = java.lang.Integer.valueOf(count.intValue() + 1);
            }
            this.childCounts.put(name, count);
            // The printed name is the qName, possibly rewritten above, while counting goes by the
            // QName key.
            this.currentName = qName;
            this.currentIndex = count.intValue();
        }
        
        public void appendTo(java.lang.StringBuilder sb) {
            if (this.currentName == null) {
                return;
            }
            sb.append('/');
            sb.append(this.currentName);
            sb.append('[');
            sb.append(this.currentIndex);
            sb.append(']');
        }
        
        /// <summary>
        /// XORs each character with a mask chosen by its index modulo 7, so index 8 uses the same
        /// mask as index 1, and interns the result.
        /// </summary>
        private static string Decode(string text) {
            char[] chars = text.ToCharArray();
            int index = 0;
            do {
                int mask;
                switch (index % 7) {
                    case 0:
                        mask = 125;
                        break;
                    case 1:
                        mask = 24;
                        break;
                    case 2:
                        mask = 126;
                        break;
                    case 3:
                        mask = 120;
                        break;
                    case 4:
                        mask = 18;
                        break;
                    case 5:
                        mask = 122;
                        break;
                    default:
                        mask = 145;
                        break;
                }
                chars[index] = (char)(chars[index] ^ mask);
                index++;
            } while (index < chars.Length);
            return global::System.String.Intern(new string(chars));
        }
        
        /// <summary>
        /// Splits the packed text into chunks and decodes each chunk into strings. The first chunk
        /// starts at 0 and is 57 characters long. After each chunk, the character at the next
        /// position gives the next chunk's length, and the increment at the top of the loop skips
        /// that length character.
        /// </summary>
        static XPathLevel() {
            string packed = "\u0015l\u000A\u0008(U\u00BE\u000E{\u0016\u001D\u007F\u001B\u00E2Sw\u000E\u001D|\u0002\u00FC\u0011~\u0011\u000A\u007F\u001B\u00E5\u000E6\u0011\u000AuU\u00E2\u000Dj\u001B\u0019v\u0009\u00F9\u0018}\u000A\u0015~U\u00A3M(HW\u007F\u001B\u00F8\u0013$\u000Dj\u001B\u001E{\u0002\u00B1\u000E8\u001B\u0000b\u001F\u00F2\u0009}\u001AXt\u0015\u00E3]l\u0016\u0011aZ\u00FF\u001Cu\u001B\u000Bb\u001B\u00F2\u0018";
            string[] decoded = new string[2];
            int count = 0;
            int length = packed.Length;
            int chunkLength = 57;
            int position = -1;
            while (true) {
                position++;
                decoded[count++] = Decode(packed.Substring(position, chunkLength));
                position += chunkLength;
                if (position >= length) {
                    break;
                }
                chunkLength = packed[position];
            }
            strings = decoded;
            // The logger is created only after strings is filled.
            logger = org.slf4j.LoggerFactory.getLogger(ikvm.@internal.ClassLiteral<XPathLevel>.Value);
        }
    }
}
